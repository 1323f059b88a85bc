/*
 * Hosts the solver window: a Sudoku model is rendered as HTML in the embedded browser, with a
 * drop-down for entering values and toolbar buttons for New, Reset and Solve. InitSudoku builds
 * the model from the current grid size, strategy, thread count and sample flag, attaches the
 * chosen solver, and writes the header plus the rendered grid to the browser. Each time a page
 * finishes loading, its Click event is hooked. A click on an element carrying rid and cid stores
 * that cell and opens a list of its possible values, and picking one fixes the value and
 * re-renders. Solve times the model's Solve call and shows the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sudoku
{
    public partial class Main : Form
    {
        /// <summary>
        /// The Options dialog reads and writes these members as integers through casts, 0 to 3 in
        /// declaration order. Reordering them changes which solver a stored choice selects.
        /// </summary>
        private enum SolveStrategy
        {
            BruteForce,
            QuickSolverSerial,
            QuickSolverPosVals,
            MultiThreaded
        }

        /// <summary>
        /// rowId and colId hold the 1-based row and column of the last clicked cell. Document_Click
        /// sets them, and cboVal_SelectedIndexChanged uses them to place the chosen value.
        /// </summary>
        int rowId = 0;
        int colId = 0;
        /// <summary>
        /// This is the box side, not the grid side. The sample switch pairs 2, 3, 4 and 5 with
        /// grids of 4, 9, 16 and 25 cells per side, which is gridSize squared.
        /// </summary>
        int gridSize = 3;
        /// <summary>
        /// Read only when the strategy is MultiThreaded, where it is passed to the solver and shown
        /// in the header.
        /// </summary>
        int threadCount = 1;
        /// <summary>
        /// When false, a new or reset grid starts empty. When true, InitSudoku fills it from the
        /// sample method that matches gridSize.
        /// </summary>
        bool populateSampleData = false;

        /// <summary>
        /// Rebuilt by InitSudoku and put in front of every render, so the page always names the
        /// active strategy.
        /// </summary>
        string htmlHeader = "";

        SolveStrategy strategy = SolveStrategy.QuickSolverPosVals;

        /// <summary>
        /// Replaced with a new instance by each InitSudoku call. Every handler reads whichever
        /// instance is current.
        /// </summary>
        Sudoku mySudoku;

        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Builds the first grid during Load, so mySudoku exists before any toolbar or click
            // handler can run.
            InitSudoku();
        }

        /// <summary>
        /// Both Reset and a confirmed New come here, so values entered by hand are discarded and
        /// the grid is rebuilt from the settings alone.
        /// </summary>
        private void InitSudoku()
        {
            mySudoku = new Sudoku(gridSize);

            // A gridSize outside 2 to 5 has no sample and falls to default, which leaves the grid
            // empty even with the flag set.
            if (populateSampleData)
            {
                switch (gridSize)
                {
                    case 2:
                        PopulateSudokuGrid4();
                        break;
                    case 3:
                        PopulateSudokuGrid9();
                        break;
                    case 4:
                        PopulateSudokuGrid16();
                        break;
                    case 5:
                        PopulateSudokuGrid25();
                        break;
                    default:
                        break;
                }
            }

            // An integer from the Options dialog that matches no defined member lands on default
            // and gets QuickSolver.
            switch (strategy)
            {
                case SolveStrategy.QuickSolverSerial:
                    mySudoku.SolveStrategy = new QuickSolver();
                    break;
                case SolveStrategy.BruteForce:
                    mySudoku.SolveStrategy = new BruteForceSolver();
                    break;
                case SolveStrategy.QuickSolverPosVals:
                    mySudoku.SolveStrategy = new QuickSolverPosVals();
                    break;
                case SolveStrategy.MultiThreaded:
                    MultiThreadedSolver mtSolver = new MultiThreadedSolver();
                    mtSolver.ThreadCount = threadCount;
                    mySudoku.SolveStrategy = mtSolver;
                    break;
                default:
                    mySudoku.SolveStrategy = new QuickSolver();
                    break;
            }
            // For example, with MultiThreaded and threadCount 4 the header reads "Strategy :
            // MultiThreaded ( thread count = 4)".
            htmlHeader = "<body style='background:silver;'><span style='font-family:verdana;font-size:11px;'><b>Strategy : " + strategy.ToString() + "</b>";
            if (strategy == SolveStrategy.MultiThreaded)
                htmlHeader += " ( thread count = " + threadCount.ToString() + ")";

            // Assigning DocumentText loads a new page, which raises DocumentCompleted and hooks
            // the click handler on that page.
            wbMain.DocumentText = htmlHeader + mySudoku.RenderString();
        }

        /// <summary>
        /// Runs after the form first appears and shows the about box modally as a splash owned by
        /// this form. The main window waits until it is closed.
        /// </summary>
        private void Main_Shown(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.isSplashScreen = true;
            about.Opacity = 100;
            about.ShowDialog(this);
        }

        /// <summary>
        /// Receives every click anywhere in the page. Only elements whose markup carries both rid
        /// and cid attributes count as cells.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement el = wbMain.Document.GetElementFromPoint(e.MousePosition);
            string rowIdTemp = el.GetAttribute("rid");
            string colIdTemp = el.GetAttribute("cid");
            // A click where either attribute is missing hides the drop-down, so a stray click
            // cancels entry.
            if ((string.IsNullOrEmpty(rowIdTemp) == false) && (string.IsNullOrEmpty(colIdTemp) == false))
            {
                // The attributes are 1-based, hence the minus one when indexing Rows and Cells
                // below. For example, rid 1 and cid 2 read Rows[0].Cells[1].
                this.rowId = int.Parse(rowIdTemp);
                this.colId = int.Parse(colIdTemp);
                // The 10-pixel offset places the combo just up and to the left of the pointer
                // position.
                cboVal.Left = e.MousePosition.X - 10;
                cboVal.Top = e.MousePosition.Y - 10;
                cboVal.Visible = true;
                // Clearing first means only the clicked cell's candidates are offered, not those
                // left from the previous cell.
                cboVal.Items.Clear();
                cboVal.Items.AddRange(mySudoku.Rows[rowId - 1].Cells[colId - 1].PossibleValues.ToArray());
                // The list opens at once, so one more click picks a value and raises
                // SelectedIndexChanged.
                cboVal.DroppedDown = true;
            }
            else
                cboVal.Visible = false;
        }

        /// <summary>
        /// Sample for gridSize 2 (4 by 4). Each call passes row, column and value, all 1-based.
        /// </summary>
        public void PopulateSudokuGrid4()
        {
            mySudoku.SetFixedCellValue(1, 1, 2);
            mySudoku.SetFixedCellValue(1, 3, 3);
            mySudoku.SetFixedCellValue(2, 3, 2);

            mySudoku.SetFixedCellValue(3, 2, 2);

            mySudoku.SetFixedCellValue(4, 4, 2);
        }

        /// <summary>
        /// Sample for gridSize 3, with values 1 to 9 on a 9 by 9 grid.
        /// </summary>
        public void PopulateSudokuGrid9()
        {
            mySudoku.SetFixedCellValue(1, 2, 2);
            mySudoku.SetFixedCellValue(1, 6, 8);
            mySudoku.SetFixedCellValue(1, 9, 6);

            mySudoku.SetFixedCellValue(2, 1, 7);
            mySudoku.SetFixedCellValue(2, 4, 2);
            mySudoku.SetFixedCellValue(2, 5, 6);
            mySudoku.SetFixedCellValue(2, 8, 5);

            mySudoku.SetFixedCellValue(3, 3, 1);
            mySudoku.SetFixedCellValue(3, 5, 5);
            mySudoku.SetFixedCellValue(3, 8, 4);

            mySudoku.SetFixedCellValue(4, 2, 4);
            mySudoku.SetFixedCellValue(4, 4, 6);
            mySudoku.SetFixedCellValue(4, 7, 7);

            mySudoku.SetFixedCellValue(5, 1, 2);
            mySudoku.SetFixedCellValue(5, 4, 7);
            mySudoku.SetFixedCellValue(5, 6, 9);
            mySudoku.SetFixedCellValue(5, 8, 1);

            mySudoku.SetFixedCellValue(6, 2, 1);
            mySudoku.SetFixedCellValue(6, 5, 2);
            mySudoku.SetFixedCellValue(6, 6, 5);
            mySudoku.SetFixedCellValue(6, 9, 4);

            mySudoku.SetFixedCellValue(7, 3, 9);
            mySudoku.SetFixedCellValue(7, 4, 4);
            mySudoku.SetFixedCellValue(7, 7, 5);
            mySudoku.SetFixedCellValue(7, 9, 2);

            mySudoku.SetFixedCellValue(8, 1, 8);
            mySudoku.SetFixedCellValue(8, 3, 4);
            mySudoku.SetFixedCellValue(8, 4, 5);
            mySudoku.SetFixedCellValue(8, 7, 1);

            mySudoku.SetFixedCellValue(9, 3, 2);
            mySudoku.SetFixedCellValue(9, 4, 9);
            mySudoku.SetFixedCellValue(9, 5, 8);
            mySudoku.SetFixedCellValue(9, 8, 6);
        }

        /// <summary>
        /// Sample for gridSize 4, with values 1 to 16.
        /// </summary>
        public void PopulateSudokuGrid16()
        {
            mySudoku.SetFixedCellValue(1, 3, 15);
            mySudoku.SetFixedCellValue(1, 5, 7);
            mySudoku.SetFixedCellValue(1, 8, 3);
            mySudoku.SetFixedCellValue(1, 14, 8);
            mySudoku.SetFixedCellValue(1, 16, 1);

            mySudoku.SetFixedCellValue(2, 1, 6);
            mySudoku.SetFixedCellValue(2, 4, 8);
            mySudoku.SetFixedCellValue(2, 9, 3);
            mySudoku.SetFixedCellValue(2, 11, 4);
            mySudoku.SetFixedCellValue(2, 15, 12);

            mySudoku.SetFixedCellValue(3, 2, 16);
            mySudoku.SetFixedCellValue(3, 7, 15);
            mySudoku.SetFixedCellValue(3, 10, 14);
            mySudoku.SetFixedCellValue(3, 13, 11);

            mySudoku.SetFixedCellValue(4, 1, 12);
            mySudoku.SetFixedCellValue(4, 3, 1);
            mySudoku.SetFixedCellValue(4, 6, 2);
            mySudoku.SetFixedCellValue(4, 14, 10);

            mySudoku.SetFixedCellValue(5, 3, 3);
            mySudoku.SetFixedCellValue(5, 7, 5);
            mySudoku.SetFixedCellValue(5, 10, 10);
            mySudoku.SetFixedCellValue(5, 11, 16);
            mySudoku.SetFixedCellValue(5, 14, 13);

            mySudoku.SetFixedCellValue(6, 4, 5);
            mySudoku.SetFixedCellValue(6, 6, 11);
            mySudoku.SetFixedCellValue(6, 9, 13);
            mySudoku.SetFixedCellValue(6, 11, 9);
            mySudoku.SetFixedCellValue(6, 14, 15);
            mySudoku.SetFixedCellValue(6, 15, 10);

            mySudoku.SetFixedCellValue(7, 1, 10);
            mySudoku.SetFixedCellValue(7, 6, 3);
            mySudoku.SetFixedCellValue(7, 11, 14);
            mySudoku.SetFixedCellValue(7, 15, 16);

            mySudoku.SetFixedCellValue(8, 2, 15);
            mySudoku.SetFixedCellValue(8, 4, 12);
            mySudoku.SetFixedCellValue(8, 7, 10);
            mySudoku.SetFixedCellValue(8, 11, 5);
            mySudoku.SetFixedCellValue(8, 16, 4);

            mySudoku.SetFixedCellValue(9, 4, 6);
            mySudoku.SetFixedCellValue(9, 6, 1);
            mySudoku.SetFixedCellValue(9, 9, 4);
            mySudoku.SetFixedCellValue(9, 10, 7);

            mySudoku.SetFixedCellValue(10, 2, 8);
            mySudoku.SetFixedCellValue(10, 7, 12);
            mySudoku.SetFixedCellValue(10, 11, 15);

            mySudoku.SetFixedCellValue(11, 1, 16);
            mySudoku.SetFixedCellValue(11, 3, 12);
            mySudoku.SetFixedCellValue(11, 6, 6);
            mySudoku.SetFixedCellValue(11, 10, 8);
            mySudoku.SetFixedCellValue(11, 11, 1);

            mySudoku.SetFixedCellValue(12, 1, 1);
            mySudoku.SetFixedCellValue(12, 2, 14);
            mySudoku.SetFixedCellValue(12, 7, 7);
            mySudoku.SetFixedCellValue(12, 9, 6);
            mySudoku.SetFixedCellValue(12, 11, 12);

            mySudoku.SetFixedCellValue(13, 1, 2);
            mySudoku.SetFixedCellValue(13, 3, 8);
            mySudoku.SetFixedCellValue(13, 5, 15);
            mySudoku.SetFixedCellValue(13, 8, 7);
            mySudoku.SetFixedCellValue(13, 12, 1);

            mySudoku.SetFixedCellValue(14, 1, 3);
            mySudoku.SetFixedCellValue(14, 5, 6);
            mySudoku.SetFixedCellValue(14, 8, 1);
            mySudoku.SetFixedCellValue(14, 11, 11);

            mySudoku.SetFixedCellValue(15, 4, 15);
            mySudoku.SetFixedCellValue(15, 7, 4);
            mySudoku.SetFixedCellValue(15, 11, 3);
            mySudoku.SetFixedCellValue(15, 14, 6);
            mySudoku.SetFixedCellValue(15, 16, 16);

            mySudoku.SetFixedCellValue(16, 5, 9);
            mySudoku.SetFixedCellValue(16, 9, 15);
            mySudoku.SetFixedCellValue(16, 12, 14);
            mySudoku.SetFixedCellValue(16, 13, 7);
        }

        /// <summary>
        /// Sample for gridSize 5, with values 1 to 25 on a 25 by 25 grid.
        /// </summary>
        public void PopulateSudokuGrid25()
        {
            mySudoku.SetFixedCellValue(1, 4, 9);
            mySudoku.SetFixedCellValue(1, 9, 25);
            mySudoku.SetFixedCellValue(1, 14, 5);
            mySudoku.SetFixedCellValue(1, 20, 18);
            mySudoku.SetFixedCellValue(1, 24, 17);
            mySudoku.SetFixedCellValue(1, 25, 21);

            mySudoku.SetFixedCellValue(2, 1, 13);
            mySudoku.SetFixedCellValue(2, 5, 2);
            mySudoku.SetFixedCellValue(2, 11, 23);
            mySudoku.SetFixedCellValue(2, 17, 22);
            mySudoku.SetFixedCellValue(2, 18, 10);
            mySudoku.SetFixedCellValue(2, 21, 12);

            mySudoku.SetFixedCellValue(3, 5, 25);
            mySudoku.SetFixedCellValue(3, 8, 10);
            mySudoku.SetFixedCellValue(3, 12, 9);
            mySudoku.SetFixedCellValue(3, 16, 12);
            mySudoku.SetFixedCellValue(3, 19, 19);
            mySudoku.SetFixedCellValue(3, 24, 15);

            mySudoku.SetFixedCellValue(4, 2, 15);
            mySudoku.SetFixedCellValue(4, 6, 19);
            mySudoku.SetFixedCellValue(4, 14, 11);
            mySudoku.SetFixedCellValue(4, 17, 9);
            mySudoku.SetFixedCellValue(4, 23, 10);

            mySudoku.SetFixedCellValue(5, 5, 6);
            mySudoku.SetFixedCellValue(5, 12, 15);
            mySudoku.SetFixedCellValue(5, 18, 23);
            mySudoku.SetFixedCellValue(5, 22, 8);
            mySudoku.SetFixedCellValue(5, 25, 19);

            mySudoku.SetFixedCellValue(6, 7, 24);
            mySudoku.SetFixedCellValue(6, 14, 6);
            mySudoku.SetFixedCellValue(6, 19, 13);
            mySudoku.SetFixedCellValue(6, 25, 9);

            mySudoku.SetFixedCellValue(7, 1, 15);
            mySudoku.SetFixedCellValue(7, 5, 22);
            mySudoku.SetFixedCellValue(7, 14, 1);
            mySudoku.SetFixedCellValue(7, 17, 20);
            mySudoku.SetFixedCellValue(7, 19, 9);
            mySudoku.SetFixedCellValue(7, 25, 14);

            mySudoku.SetFixedCellValue(8, 4, 1);
            mySudoku.SetFixedCellValue(8, 8, 9);
            mySudoku.SetFixedCellValue(8, 12, 24);
            mySudoku.SetFixedCellValue(8, 18, 22);
            mySudoku.SetFixedCellValue(8, 21, 15);
            mySudoku.SetFixedCellValue(8, 24, 2);

            mySudoku.SetFixedCellValue(9, 3, 5);
            mySudoku.SetFixedCellValue(9, 6, 1);
            mySudoku.SetFixedCellValue(9, 15, 18);
            mySudoku.SetFixedCellValue(9, 18, 16);
            mySudoku.SetFixedCellValue(9, 23, 3);

            mySudoku.SetFixedCellValue(10, 5, 13);
            mySudoku.SetFixedCellValue(10, 10, 19);
            mySudoku.SetFixedCellValue(10, 17, 24);
            mySudoku.SetFixedCellValue(10, 21, 23);

            mySudoku.SetFixedCellValue(11, 7, 25);
            mySudoku.SetFixedCellValue(11, 14, 4);
            mySudoku.SetFixedCellValue(11, 21, 6);

            mySudoku.SetFixedCellValue(12, 2, 7);
            mySudoku.SetFixedCellValue(12, 6, 12);
            mySudoku.SetFixedCellValue(12, 13, 24);
            mySudoku.SetFixedCellValue(12, 18, 14);
            mySudoku.SetFixedCellValue(12, 23, 21);

            mySudoku.SetFixedCellValue(13, 6, 18);
            mySudoku.SetFixedCellValue(13, 17, 16);
            mySudoku.SetFixedCellValue(13, 18, 5);
            mySudoku.SetFixedCellValue(13, 24, 24);
            mySudoku.SetFixedCellValue(13, 25, 4);

            mySudoku.SetFixedCellValue(14, 2, 4);
            mySudoku.SetFixedCellValue(14, 5, 20);
            mySudoku.SetFixedCellValue(14, 14, 3);
            mySudoku.SetFixedCellValue(14, 15, 1);
            mySudoku.SetFixedCellValue(14, 16, 17);
            mySudoku.SetFixedCellValue(14, 21, 16);
            mySudoku.SetFixedCellValue(14, 22, 11);

            mySudoku.SetFixedCellValue(15, 1, 21);
            mySudoku.SetFixedCellValue(15, 2, 17);
            mySudoku.SetFixedCellValue(15, 6, 16);
            mySudoku.SetFixedCellValue(15, 7, 6);
            mySudoku.SetFixedCellValue(15, 12, 14);
            mySudoku.SetFixedCellValue(15, 15, 7);

            mySudoku.SetFixedCellValue(16, 3, 20);
            mySudoku.SetFixedCellValue(16, 7, 8);
            mySudoku.SetFixedCellValue(16, 8, 6);
            mySudoku.SetFixedCellValue(16, 16, 5);
            mySudoku.SetFixedCellValue(16, 20, 13);
            mySudoku.SetFixedCellValue(16, 21, 18);

            mySudoku.SetFixedCellValue(17, 3, 19);
            mySudoku.SetFixedCellValue(17, 8, 2);
            mySudoku.SetFixedCellValue(17, 11, 18);
            mySudoku.SetFixedCellValue(17, 16, 10);
            mySudoku.SetFixedCellValue(17, 20, 9);

            mySudoku.SetFixedCellValue(18, 1, 9);
            mySudoku.SetFixedCellValue(18, 2, 6);
            mySudoku.SetFixedCellValue(18, 5, 15);
            mySudoku.SetFixedCellValue(18, 6, 14);
            mySudoku.SetFixedCellValue(18, 14, 13);
            mySudoku.SetFixedCellValue(18, 21, 7);
            mySudoku.SetFixedCellValue(18, 25, 8);

            mySudoku.SetFixedCellValue(19, 4, 4);
            mySudoku.SetFixedCellValue(19, 10, 9);
            mySudoku.SetFixedCellValue(19, 19, 20);
            mySudoku.SetFixedCellValue(19, 24, 23);
            mySudoku.SetFixedCellValue(19, 25, 24);

            mySudoku.SetFixedCellValue(20, 1, 11);
            mySudoku.SetFixedCellValue(20, 16, 15);
            mySudoku.SetFixedCellValue(20, 22, 9);

            mySudoku.SetFixedCellValue(21, 5, 1);
            mySudoku.SetFixedCellValue(21, 13, 19);
            mySudoku.SetFixedCellValue(21, 20, 5);
            mySudoku.SetFixedCellValue(21, 21, 8);
            mySudoku.SetFixedCellValue(21, 25, 10);

            mySudoku.SetFixedCellValue(22, 5, 9);
            mySudoku.SetFixedCellValue(22, 11, 16);
            mySudoku.SetFixedCellValue(22, 12, 1);
            mySudoku.SetFixedCellValue(22, 17, 11);
            mySudoku.SetFixedCellValue(22, 22, 3);

            mySudoku.SetFixedCellValue(23, 1, 3);
            mySudoku.SetFixedCellValue(23, 2, 5);
            mySudoku.SetFixedCellValue(23, 11, 15);
            mySudoku.SetFixedCellValue(23, 19, 2);
            mySudoku.SetFixedCellValue(23, 23, 4);

            mySudoku.SetFixedCellValue(24, 3, 7);
            mySudoku.SetFixedCellValue(24, 8, 25);
            mySudoku.SetFixedCellValue(24, 17, 8);
            mySudoku.SetFixedCellValue(24, 24, 20);

            mySudoku.SetFixedCellValue(25, 6, 10);
            mySudoku.SetFixedCellValue(25, 10, 21);
            mySudoku.SetFixedCellValue(25, 14, 24);
            mySudoku.SetFixedCellValue(25, 18, 3);
        }

        /// <summary>
        /// Applies a drop-down pick to the cell that Document_Click stored in rowId and colId.
        /// </summary>
        private void cboVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboVal.Visible = false;
            // The chosen item arrives as text and is parsed back to an integer for the model.
            mySudoku.SetFixedCellValue(rowId, colId, int.Parse(cboVal.Text));
            // Re-renders so the new value shows. Because this loads a fresh page, the click
            // handler is hooked again by DocumentCompleted.
            wbMain.DocumentText = htmlHeader + mySudoku.RenderString();
        }

        /// <summary>
        /// Each load brings a new Document object, so the handler is attached after every load
        /// rather than once at startup.
        /// </summary>
        private void wbMain_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            wbMain.Document.Click += new HtmlElementEventHandler(Document_Click);
        }

        /// <summary>
        /// Hides the drop-down when the browser loses focus, so it does not linger over the grid
        /// after entry is abandoned.
        /// </summary>
        private void wbMain_LostFocus(object sender, EventArgs e)
        {
            cboVal.Visible = false;
        }

        /// <summary>
        /// Any toolbar click also closes a pending value entry.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            cboVal.Visible = false;
        }

        /// <summary>
        /// A plain about box, shown modally without an owner and without the splash flag.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        /// <summary>
        /// Fills the Options dialog with the current settings and reads them back after it closes.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            Options options = new Options();
            options.GridSize = gridSize;
            options.Strategy = (int)strategy;
            options.ThreadCount = threadCount;
            options.PopulateSampleData = populateSampleData;
            options.ShowDialog();
            // The settings are copied back whatever the dialog result. Only when OK is set is the
            // grid rebuilt; otherwise they take effect at the next Reset.
            gridSize = options.GridSize;
            strategy = (SolveStrategy)options.Strategy;
            threadCount = options.ThreadCount;
            populateSampleData = options.PopulateSampleData;
            if (options.OK)
                InitSudoku();
        }

        /// <summary>
        /// Rebuilds the grid from the current settings, which returns it to its sample or empty
        /// start.
        /// </summary>
        private void resetToolStripButton_Click(object sender, EventArgs e)
        {
            InitSudoku();
        }

        /// <summary>
        /// Solves the current grid in place, waits for Solve to return, and then shows the elapsed
        /// time above the resulting grid.
        /// </summary>
        private void solveToolStripButton_Click(object sender, EventArgs e)
        {
            // Only the Solve call falls between the two timestamps, so rendering time is not
            // counted.
            DateTime dtStart = DateTime.Now;
            mySudoku.Solve();
            DateTime dtEnd = DateTime.Now;
            TimeSpan ts = dtEnd - dtStart;
            wbMain.DocumentText = htmlHeader + "<br />Time taken to solve (ms) : " + ts.TotalMilliseconds.ToString() + mySudoku.RenderString() + "</span>";
            // The model's Solved flag picks the message. A grid the chosen strategy could not
            // finish is reported as unsolvable.
            if (mySudoku.Solved)
                MessageBox.Show("Done!");
            else
                MessageBox.Show("This sudoku can't be solved.");
        }
    }
}
