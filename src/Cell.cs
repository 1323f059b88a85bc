using System;
using System.Collections.Generic;

namespace Sudoku
{
    /// <summary>
    /// A single square of the grid. It is shared by its row, column and square, and is solved once
    /// it holds a value.
    /// </summary>
    [Serializable]
    public class Cell
    {
        int value;
        int rowID;
        int colID;
        List<string> possibleValues = new List<string>();

        /// <summary>
        /// Create an unsolved cell whose candidates are "1" to SudokuSize
        /// </summary>
        public Cell(int SudokuSize, int Row, int Col, int Square)
        {
            rowID = Row;
            colID = Col;
            for (int i = 1; i <= SudokuSize; i++)
            {
                possibleValues.Add(i.ToString());
            }
        }

        /// <summary>
        /// Setting a value fixes the cell; 0 leaves it unsolved.
        /// </summary>
        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public bool Solved
        {
            get { return value != 0; }
        }

        public List<string> PossibleValues
        {
            get { return possibleValues; }
        }

        public int RowID
        {
            get { return rowID; }
        }

        public int ColID
        {
            get { return colID; }
        }

        /// <summary>
        /// Strikes each value of a comma-terminated list such as "3,7," from the candidates. A cell
        /// left with one candidate takes it as its value.
        /// </summary>
        /// <returns>true if the candidates changed</returns>
        public bool UpdatePossibleValues(string SolvedValues)
        {
            int countBefore = possibleValues.Count;
            foreach (string solvedValue in SolvedValues.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
            {
                possibleValues.Remove(solvedValue);
            }
            if (possibleValues.Count == countBefore)
                return false;
            if (possibleValues.Count == 1)
                Value = int.Parse(possibleValues[0]);
            return true;
        }

        /// <summary>
        /// Renders the cell as a table cell carrying its 1-based row and column in rid and cid.
        /// </summary>
        public string RenderString()
        {
            if (Solved)
                return "<td rid='" + rowID + "' cid='" + colID + "' class='cellB'>" + value + "</td>";
            return "<td rid='" + rowID + "' cid='" + colID + "' class='cellM'>" + string.Join(" ", possibleValues) + "</td>";
        }
    }
}
