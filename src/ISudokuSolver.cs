namespace Sudoku
{
    /// <summary>
    /// Interface for the sudoku solver (implement to designate a strategy for solving sudoku)
    /// </summary>
    public interface ISudokuSolver
    {
        /// <summary>
        /// Implementations change the state of the grid they are given, rather than returning a new
        /// one.
        /// </summary>
        void Solve(ISudoku UnSolvedSudoku);
    }
}
