namespace Sudoku
{
    /// <summary>
    /// Represents high level groping of cells. 
    /// i.e. rows, columns and squares in a sudoku puzzle
    /// </summary>
    public enum CellContainerType
    {
        /// <summary>
        /// The explicit values keep each container kind's number fixed, even if members are later
        /// reordered.
        /// </summary>
        Row = 0,
        Column = 1,
        Square = 2,
    }
}
