using System.Collections.Generic;

namespace Sudoku
{
    /// <summary>
    /// Interface for the Sudoku
    /// </summary>
    public interface ISudoku
    {
        /// <summary>
        /// Get the rows in the sudoku
        /// </summary>
        List<CellContainer> Rows { get; }

        /// <summary>
        /// Get the columns in the sudoku
        /// </summary>
        List<CellContainer> Columns { get;}

        /// <summary>
        /// Get the squares in the sudoku
        /// </summary>
        List<CellContainer> Squares { get;}

        /// <summary>
        /// Get all the cells in the sudoku
        /// </summary>
        List<Cell> AllCells { get; }

        /// <summary>
        /// Get grid size (i.e. square length)
        /// </summary>
        int GridSize { get; }

        /// <summary>
        /// Is the sudoku solved
        /// </summary>
        bool Solved { get; }

        /// <summary>
        /// Set the value of a given cell in the sudoku
        /// </summary>
        void SetFixedCellValue(int RowNum, int ColNum, int Value);

        /// <summary>
        /// Set the strategy for solving the grid
        /// </summary>
        ISudokuSolver SolveStrategy { set; }

        /// <summary>
        /// Solve the sudoku
        /// </summary>
        void Solve();
    }
}
