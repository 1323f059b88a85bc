/*
 * Row is a CellContainer fixed to the Row type and keyed by its row id.
 */
using System;

namespace Sudoku
{
    [Serializable]
    public class Row : CellContainer
    {
        public Row(int RowId) : base(CellContainerType.Row, RowId)
        {

        }
    }
}
