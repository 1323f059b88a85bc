/*
 * Renders the grid as an HTML table and supplies comparers for cells and containers. RenderString
 * sorts the squares, rows and columns by Id, then emits one table cell per square and lets each
 * Square render its own cells. CellComparer orders cells row by row. CellPosValCountComparer puts
 * cells with the fewest possible values first. CellContainerComparer orders containers by Id.
 */
using System;
using System.Collections.Generic;

namespace Sudoku
{
    [Serializable]
    public class Sudoku : AbstractSudoku
    {
        public Sudoku(int GridSize)
        {            
            gridSize = GridSize;
            InitialiseSudoku(GridSize);
        }

        public string RenderString()
        {
            String sudoku = "";
            // Sorting changes the shared lists in place, so every caller sees them in Id order
            // afterwards.
            squares.Sort(new CellContainerComparer());
            rows.Sort(new CellContainerComparer());
            columns.Sort(new CellContainerComparer());
            foreach (Square sq in squares)
            {
                // Squares are numbered left to right, so for gridSize 3 the Ids 1, 4 and 7 each
                // open a new table row.
                if(sq.Id % gridSize == 1)
                {
                   sudoku += "<tr>";
                }
                sudoku += "<td>" + sq.RenderString(gridSize);
            }
            // Boxes of width 4 or more use 35px cells instead of 60px, which keeps the wider table
            // compact.
            if(gridSize >= 4)
                return "<br /><br /><head><style type='text/css'>.cellM" +
                "{word-wrap:break-word;background:#fcfcfc;border:solid lightgrey 1px;" +
                "font-size:.7em; width:35px;height:35px} .cellB{word-wrap:break-word;color:darkblue;" +
                "border:solid lightgrey 1px;width:35px;height:35px} </style></head><table " + 
                "style='border:solid black 1px;' cellspacing='0' cellpadding='0'>" + sudoku + "</table>";

            return "<br /><br /><head><style type='text/css'>.cellM" +
                "{word-wrap:break-word;background:#fcfcfc;border:solid lightgrey 1px;" +
                "font-size:.7em; width:60px;height:60px} .cellB{word-wrap:break-word;color:darkblue;" +
                "border:solid lightgrey 1px;width:60px;height:60px} </style></head><table " + 
                "style='border:solid black 1px;' cellspacing='0' cellpadding='0'>" + sudoku + "</table>";
        }
    }
    
    class CellComparer : IComparer<Cell>
    {
        #region IComparer<Cell> Members

        public int Compare(Cell First, Cell Second)
        {
            int Result = First.RowID.CompareTo(Second.RowID);
            if(Result == 0)
            {
                Result = First.ColID.CompareTo(Second.ColID);
            }            
            return Result;            
        }
        #endregion
    }

    class CellPosValCountComparer : IComparer<Cell>
    {
        #region IComparer<Cell> Members

        public int Compare(Cell First, Cell Second)
        {
            // Ties on candidate count fall back to row and then column, so two cells compare equal
            // only when they share a position.
            int Result = First.PossibleValues.Count.CompareTo(Second.PossibleValues.Count);
            if (Result == 0)
            {
                Result = First.RowID.CompareTo(Second.RowID);                
            }
            if(Result == 0)
            {
                Result = First.ColID.CompareTo(Second.ColID);
            }            
            return Result;            
        }
        #endregion
    }

    class CellContainerComparer : IComparer<CellContainer>
    {      
        #region IComparer<CellContainer> Members
        public int Compare(CellContainer First, CellContainer Second)
        {            
            return First.Id.CompareTo(Second.Id);            
        }
        #endregion
    }
}
