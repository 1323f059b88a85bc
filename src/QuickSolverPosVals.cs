using System;
using System.Collections.Generic;

namespace Sudoku
{
    /// <summary>
    /// [Take One] Strategy for brute forcing through the Sudoku options to make a guess on cell fixed value.
    /// 
    /// QuickSolverPosVals is a more advanced forecasting solver which orders the cells to guess
    /// by their count of possible values.
    /// </summary>
    [Serializable]
    class QuickSolverPosVals : QuickSolver
    {
        /// <summary>
        /// Creates ordered collection of cells to take guess.
        /// It finds all the cells whos value is not fixed and orders them by the decreasing
        /// number of unique possible values available
        /// </summary>
        /// <param name="allUnsolvedCells">Ordered List of Unsolved Cells</param>
        /// <param name="SudokuInstance">SudokuInstance</param>
        protected override void PopulateUnsolvedCellsCollection(ISudoku SudokuInstance, List<Cell> allUnsolvedCells)
        {
            // The base collection is filled first and then reordered, so the guessing step works
            // on the cells in comparer order.
            base.PopulateUnsolvedCellsCollection(SudokuInstance, allUnsolvedCells);
            // CellPosValCountComparer defines the order. The backtracking code only ever inspects
            // element 0, so that element is the cell that gets guessed.
            allUnsolvedCells.Sort(new CellPosValCountComparer());
        }
    }
}
