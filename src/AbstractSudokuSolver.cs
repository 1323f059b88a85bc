using System;
using System.Collections.Generic;

namespace Sudoku
{
    /// <summary>
    /// Base for the solve strategies that guess a value and go back to a saved grid when the guess
    /// fails. It is serialized with the grid that holds it, so it must stay serializable.
    /// </summary>
    [Serializable]
    public abstract class AbstractSudokuSolver : ISudokuSolver
    {
        /// <summary>
        /// Saved grids, the newest on top, each with its guess struck from the guessed cell. Kept
        /// out of serialization so that a saved copy does not carry every earlier one.
        /// </summary>
        [NonSerialized]
        protected Stack<ISudoku> sudokuGuessedStates;

        public abstract void Solve(ISudoku UnSolvedSudoku);

        /// <summary>
        /// Copies each cell's value and candidates from a saved grid into the grid being solved
        /// </summary>
        protected void LoadSudoku(ISudoku SavedSudoku, ISudoku SudokuInstance)
        {
            for (int i = 0; i < SudokuInstance.AllCells.Count; i++)
            {
                Cell savedCell = SavedSudoku.AllCells[i];
                Cell cell = SudokuInstance.AllCells[i];
                cell.Value = savedCell.Value;
                cell.PossibleValues.Clear();
                cell.PossibleValues.AddRange(savedCell.PossibleValues);
            }
        }

        /// <summary>
        /// Refills the collection with the unsolved cells of the sudoku, row by row
        /// </summary>
        /// <param name="SudokuInstance">SudokuInstance</param>
        /// <param name="allUnsolvedCells">Collection to fill</param>
        protected virtual void PopulateUnsolvedCellsCollection(ISudoku SudokuInstance, List<Cell> allUnsolvedCells)
        {
            allUnsolvedCells.Clear();
            allUnsolvedCells.AddRange(SudokuInstance.AllCells.FindAll(cell => !cell.Solved));
        }

        /// <summary>
        /// Guesses the first candidate of the first cell in the collection. The grid is saved with
        /// that candidate struck, so going back to it tries the next one, and then the cell is fixed
        /// to the guess.
        /// </summary>
        /// <param name="ReplaceTop">true when the top saved grid has just been loaded to guess again</param>
        protected void UpdateSudokuGuessStack(bool ReplaceTop, ISudoku SudokuInstance, List<Cell> allUnsolvedCells)
        {
            Cell guessCell = allUnsolvedCells[0];
            string guess = guessCell.PossibleValues[0];
            guessCell.PossibleValues.RemoveAt(0);
            if (ReplaceTop)
                sudokuGuessedStates.Pop();
            sudokuGuessedStates.Push(((AbstractSudoku)SudokuInstance).Copy());
            guessCell.Value = int.Parse(guess);
        }
    }
}
