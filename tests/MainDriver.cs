using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The dialogs are found among the application's open forms, so tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sudoku.Tests
{
    /// <summary>
    /// Uses Main as a user does: its toolbar buttons, with the dialogs they open answered.
    /// </summary>
    static class MainDriver
    {
        /// <summary>
        /// Opens New on a new Main and answers Options with the given settings and OK.
        /// </summary>
        public static Main NewGame(int GridSize, int Strategy, int ThreadCount, bool PopulateSampleData)
        {
            Main main = new Main();
            using (AnswerDialog<Options>(options =>
            {
                options.GridSize = GridSize;
                options.Strategy = Strategy;
                options.ThreadCount = ThreadCount;
                options.PopulateSampleData = PopulateSampleData;
                options.AcceptButton.PerformClick();
            }))
            {
                Click(main, "New");
            }
            return main;
        }

        public static Sudoku GetSudoku(Main main)
        {
            return (Sudoku)typeof(Main).GetField("mySudoku", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// Clicks Solve and closes the message that it shows.
        /// </summary>
        public static Sudoku Solve(Main main)
        {
            using (AnswerDialog<Form>(message => message.Close(), main))
            {
                Click(main, "Solve");
            }
            return GetSudoku(main);
        }

        public static void Click(Main main, string Text)
        {
            ToolStrip toolStrip = main.Controls.OfType<ToolStrip>().Single();
            toolStrip.Items.Cast<ToolStripItem>().Single(item => item.Text == Text).PerformClick();
        }

        /// <summary>
        /// Answers the next dialog of type T, other than Except, once it is open. Dispose the
        /// timer returned once the dialog is closed, so that it can't answer another test's dialog.
        /// </summary>
        public static Timer AnswerDialog<T>(Action<T> Answer, Form Except = null) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form != Except && form.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    Answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }
    }
}
