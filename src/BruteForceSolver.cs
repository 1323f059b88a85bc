using System;
using System.Collections.Generic;

namespace Sudoku
{
    /// <summary>
    /// Strategy for brute forcing through the Sudoku options to make a guess on cell fixed value
    /// Implements the oldskool backtracking algorithm to keep track of the latest possible guesses
    /// until you get to a point where you are given the sudoku is invalid and we need to back track
    /// and take another option
    /// </summary>
    [Serializable]
    public class BruteForceSolver : AbstractSudokuSolver
    {
        /// <summary>
        /// Method to solve incorrect sudoku by taking guesses at cells
        /// It uses the brute force method and is designed to work with any guessing strategy
        /// </summary>
        /// <param name="UnSolvedSudoku">Unsolved Sudoku</param>
        public override void Solve(ISudoku UnSolvedSudoku)
        {
            List<Cell> allUnsolvedCells = new List<Cell>();
            sudokuGuessedStates = new Stack<ISudoku>();

            // Starts as true so the body runs at least once. The loop repeats after each guess or
            // successful backtrack, and ends when the grid is solved or the guess stack is
            // exhausted.
            bool continueWhileLoop = true;
            while (continueWhileLoop)
            {
                try
                {
                    // This is cleared first, so a solved grid, or a failed backtrack in the catch
                    // block, ends the loop.
                    continueWhileLoop = false;
                    // the CheckXXX methods will update the state of the sudoku grid
                    // as we iterate through the sudoku rows/cols/squares
                    CheckRows(UnSolvedSudoku);
                    CheckCols(UnSolvedSudoku);
                    CheckSquares(UnSolvedSudoku);
                    NarrowPossibleValues(UnSolvedSudoku);
                    if (!UnSolvedSudoku.Solved)
                    {
                        // Populate a collection of unsolved cells for the given strategy
                        // so we can take a guess and continue on if we have been successful
                        PopulateUnsolvedCellsCollection(UnSolvedSudoku, allUnsolvedCells);
                        // The first argument is false here, marking a fresh guess. The
                        // backtracking path passes true instead.
                        UpdateSudokuGuessStack(false, UnSolvedSudoku, allUnsolvedCells);
                        continueWhileLoop = true;
                    }
                }
                catch (Exception)
                {
                    // The loop continues only if a saved state with an unsolved cell that still
                    // has candidates could be restored and a further guess taken.
                    continueWhileLoop = PopulateNextSudokuInstanceFromStack(UnSolvedSudoku, allUnsolvedCells);
                }
            }
        }
        
        #region Functions to check if cells/squares/rows in sudoku grid are valid

        /// <summary>
        /// Foreach row in grid check that it doesnt contain value twice
        /// </summary>
        private void CheckRows(ISudoku UnSolvedSudoku)
        {
            CheckContainers(UnSolvedSudoku.Rows);
        }

        /// <summary>
        /// Foreach column in grid check that it doesnt contain value twice
        /// </summary>
        private void CheckCols(ISudoku UnSolvedSudoku)
        {
            CheckContainers(UnSolvedSudoku.Columns);
        }
        
        /// <summary>
        /// Foreach square in grid check that it doesnt contain value twice
        /// </summary>
        private void CheckSquares(ISudoku UnSolvedSudoku)
        {
            CheckContainers(UnSolvedSudoku.Squares);
        }

        /// <summary>
        /// Check if there are duplicate values in the given containers
        /// </summary>
        /// <param name="containers">containers to check</param>
        private void CheckContainers(List<CellContainer> containers)
        {
            string solvedValues = "";
            foreach (CellContainer container in containers)
            {
                solvedValues = this.ReturnSolvedValues(container.Cells);
                if (!String.IsNullOrEmpty(solvedValues))
                {
                    // Each value is written with a trailing comma, so RemoveEmptyEntries drops the
                    // empty final piece. For example, "3,7,3," splits into {"3","7","3"}.
                    string[] vals = solvedValues.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    // Sorting puts duplicates next to each other, so comparing each value with the
                    // previous one is enough to find a repeat.
                    Array.Sort(vals);
                    string currentValue = "";
                    foreach (string val in vals)
                    {
                        if (val == currentValue)
                        {
                            // The type of this exception carries no meaning. Solve catches every
                            // exception and treats it as a contradiction that triggers
                            // backtracking.
                            throw new NullReferenceException();
                        }
                        currentValue = val;
                    }
                }
            }
        }

        /// <summary>
        /// Takes container and returns all fixed/solved values within container
        /// </summary>
        /// <param name="cells">List of Cells</param>
        private string ReturnSolvedValues(List<Cell> cells)
        {
            string RowVals = "";
            foreach (Cell cell in cells)
            {
                if (cell.Solved)
                    RowVals += cell.Value + ",";
            }
            return RowVals;
        }

        /// <summary>
        /// Brute force leaves the candidates as they are; QuickSolver narrows them here before
        /// each guess.
        /// </summary>
        protected virtual void NarrowPossibleValues(ISudoku UnSolvedSudoku)
        {
        }
        #endregion

        #region Functions to help with Bruteforce "guessing" algorithm

        /// <summary>
        /// Populates the Unsolved Sudoku instance using the last stored state of Sudoku.
        /// Keeps moving back through the stack until it finds a valid backup of sudoku (i.e.
        /// with at least one cell with at least one possible value)
        /// </summary>
        /// <returns>true if a further guess could be taken</returns>
        private bool PopulateNextSudokuInstanceFromStack(ISudoku UnSolvedSudoku, List<Cell> allUnsolvedCells)
        {
            bool positiveNextSudoku = false;
            // An empty stack means no guess remains to undo, so the method returns false and
            // solving stops.
            if (sudokuGuessedStates.Count >= 1)
            {
                LoadSudoku(sudokuGuessedStates.Peek(), UnSolvedSudoku);
                PopulateUnsolvedCellsCollection(UnSolvedSudoku, allUnsolvedCells);
                // if there are no possible values available in sudoku container
                // we need to backtrack further till we find one
                while (allUnsolvedCells[0].PossibleValues.Count == 0 && sudokuGuessedStates.Count > 1)
                {
                    sudokuGuessedStates.Pop();
                    LoadSudoku(sudokuGuessedStates.Peek(), UnSolvedSudoku);
                    PopulateUnsolvedCellsCollection(UnSolvedSudoku, allUnsolvedCells);
                }
                // Even the bottom state may have no candidates left for its first cell. In that
                // case no further guess is possible.
                if (sudokuGuessedStates.Count > 0 && allUnsolvedCells[0].PossibleValues.Count != 0)
                {
                    UpdateSudokuGuessStack(true, UnSolvedSudoku, allUnsolvedCells);
                    positiveNextSudoku = true;
                }
            }
            return positiveNextSudoku;
        }
        #endregion
    }
}
