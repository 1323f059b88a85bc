/*
 * Drives Main the way a user would, through MainDriver: each test clicks a toolbar or menu item,
 * answers the dialog it opens with a timer, then checks the grid Main holds or the text the dialog
 * showed. NewGame takes grid size, strategy index, thread count and the sample flag, in that
 * order.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sudoku.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartShowsMainWithASplashThatClosesByItself()
        {
            Main main = new Main();
            bool shown = false;
            main.Shown += (sender, e) => shown = true;
            // The splash's own timer closes it after 2000 ms, so a start of 1 to 8 seconds means
            // it closed by itself; if the 10-second guard has to close it, the time falls outside
            // that range.
            Stopwatch watch = Stopwatch.StartNew();
            // Closes a splash that stays, so that the test fails instead of hanging.
            using (Timer guard = new Timer { Interval = 10000 })
            {
                guard.Tick += (sender, e) => Application.OpenForms.OfType<AboutBox>().ToList().ForEach(about => about.Close());
                guard.Start();
                main.Show();
                // Shown is only raised while messages are pumped, and DoEvents also lets both
                // timers tick.
                while (!shown)
                    Application.DoEvents();
            }
            Assert.InRange(watch.Elapsed.TotalSeconds, 1, 8);
            Assert.NotNull(MainDriver.GetSudoku(main));
            main.Close();
        }

        [Fact]
        public void NewShowsTheSettingsAndRebuildsTheGridOnlyAfterOK()
        {
            Main main = MainDriver.NewGame(2, 3, 3, true);
            Sudoku grid = MainDriver.GetSudoku(main);
            Assert.Equal(2, grid.GridSize);
            Assert.Equal(5, grid.AllCells.Count(cell => cell.Solved));

            string shown = "";
            using (MainDriver.AnswerDialog<Options>(options =>
            {
                shown = options.GridSize + " " + options.Strategy + " " + options.ThreadCount + " " + options.PopulateSampleData;
                options.GridSize = 3;
                options.CancelButton.PerformClick();
            }))
            {
                MainDriver.Click(main, "New");
            }
            // Options must open with the settings of the grid in play (2, 3, 3 and True), and
            // Cancel must throw away the changed size, so Main keeps the very same grid object.
            Assert.Equal("2 3 3 True", shown);
            Assert.Same(grid, MainDriver.GetSudoku(main));
        }

        [Fact]
        public void ResetClearsEnteredValuesAndReloadsTheSample()
        {
            Main main = MainDriver.NewGame(2, 2, 1, true);
            // Row and column are 1-based here, so this is the cell read back below as
            // Rows[3].Cells[0].
            MainDriver.GetSudoku(main).SetFixedCellValue(4, 1, 4);
            MainDriver.Click(main, "Reset");
            Sudoku grid = MainDriver.GetSudoku(main);
            Assert.False(grid.Rows[3].Cells[0].Solved);
            Assert.Equal(5, grid.AllCells.Count(cell => cell.Solved));
        }

        [Fact]
        public void AboutShowsNameAndVersionAndClosesWithOK()
        {
            Main main = new Main();
            string text = null;
            ToolStripDropDownButton help = main.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripDropDownButton>().Single();
            using (MainDriver.AnswerDialog<AboutBox>(about =>
            {
                // Controls are joined in the order they were added: name label, version label,
                // then the OK button.
                text = string.Join(" ", about.Controls.Cast<Control>().Select(control => control.Text));
                about.AcceptButton.PerformClick();
            }))
            {
                help.DropDownItems[0].PerformClick();
            }
            Assert.Equal("Sudoku Version " + typeof(Main).Assembly.GetName().Version + " OK", text);
        }
    }
}
