using System;

namespace Sudoku
{
    /// <summary>
    /// Represents a column in the sudoku grid
    /// </summary>
    [Serializable]
    public class Column : CellContainer
    {
        /// <summary>
        /// Create a new Column object
        /// </summary>
        /// <param name="ColId">column number</param>
        public Column(int ColId)
            : base(CellContainerType.Column, ColId)
        {
        }
    }
}
