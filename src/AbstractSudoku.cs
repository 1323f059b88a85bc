/*
 * Builds a Sudoku grid whose rows, columns and squares all hold the same Cell objects, so a value
 * set through one container is seen by the other two. InitialiseSudoku must run before any cell is
 * read or set. SetFixedCellValue fills in givens by 1-based row and column, and Solve hands the
 * grid to the assigned ISudokuSolver. Copy returns an independent grid.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

namespace Sudoku
{
    [Serializable()]
    public class AbstractSudoku : ISudoku
    {
        /// <summary>
        /// Each list holds SudokuSize containers in Id order from 1, and each Cell sits in one row,
        /// one column and one square.
        /// </summary>
        protected List<CellContainer> rows = new List<CellContainer>();
        protected List<CellContainer> columns = new List<CellContainer>();
        protected List<CellContainer> squares = new List<CellContainer>();
        protected List<Cell> allCells = new List<Cell>();
        /// <summary>
        /// The width of one box; a side of the grid is gridSize * gridSize cells.
        /// </summary>
        protected int gridSize;
        protected ISudokuSolver solveStrategy;

        public List<CellContainer> Rows
        {
            get { return rows; }
        }
        public List<CellContainer> Columns
        {
            get { return columns; }
        }
        public List<CellContainer> Squares
        {
            get { return squares; }
        }
        public List<Cell> AllCells
        {
            get { return allCells; }
        }
        public int GridSize
        {
            get { return gridSize; }
        }
        public ISudokuSolver SolveStrategy
        {
            set { solveStrategy = value; }
        }
        /// <summary>
        /// Places cells in row-major order and derives each cell's 1-based row, column and square
        /// from the running index i. For GridSize 3 and i = 41: Col = 41 % 9 = 5 and Row = 41 / 9 +
        /// 1 = 5. The square's band offset is (5 / 3) * 3 = 3 and its column within the band is 5 /
        /// 3 + 1 = 2, so Square = 5, the centre box.
        /// </summary>
        protected void InitialiseSudoku(int GridSize)
        {
            int Row, Col, Square;
            int SudokuSize = GridSize * GridSize;
            int NoOfCells = (int)Math.Pow(SudokuSize, 2);

            for (int i = 1; i <= SudokuSize; i++)
            {
                rows.Add(new Row(i));
                columns.Add(new Column(i));
                squares.Add(new Square(i));
            }

            for (int i = 1; i <= NoOfCells; i++)
            {
                // A remainder of 0 means the last column, and in that case i / SudokuSize is
                // already the correct row.
                Col = (i % SudokuSize == 0) ? SudokuSize : i % SudokuSize;
                Row = (i % SudokuSize == 0) ? i / SudokuSize : i / SudokuSize + 1;
                Square = (Row <= GridSize) ? 0 : (Row % GridSize == 0) ? Row / GridSize - 1 : Row / GridSize;
                Square *= GridSize;
                Square += (Col <= GridSize) ? 1 : (Col % GridSize == 0) ? Col / GridSize : Col / GridSize + 1;

                Cell theCell = new Cell(SudokuSize, Row, Col, Square);
                rows[Row - 1].Cells.Add(theCell);
                columns[Col - 1].Cells.Add(theCell);
                squares[Square - 1].Cells.Add(theCell);
                allCells.Add(theCell);
            }
        }
        
        public virtual void SetFixedCellValue(int RowNum, int ColNum, int Value)
        {
            // This depends on each row's Cells being in column order, which holds because cells
            // are added from column 1 upward.
            Cell theCell = rows[RowNum - 1].Cells[ColNum - 1];
            theCell.Value = Value;
        }
        public void Solve()
        {
            // This throws NullReferenceException if no strategy was set through SolveStrategy.
            solveStrategy.Solve(this);
        }
        public bool Solved
        {
            get
            {
                // Only squares are checked, so the result rests on each Square's own Solved test.
                foreach(Square sq in squares)
                {
                    if (!sq.Solved())
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Created a copy for the object using serialisation
        /// </summary>        
        public ISudoku Copy()
        {
            MemoryStream m = new MemoryStream();
            BinaryFormatter b = new BinaryFormatter();
            b.Serialize(m, this);
            // The stream must be rewound, or Deserialize would start reading at its end.
            m.Seek(0,SeekOrigin.Begin);
            return (ISudoku)b.Deserialize(m);
        }

    }
}
