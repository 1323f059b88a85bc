using System;
using System.Collections.Generic;

namespace Sudoku
{
    /// <summary>
    /// Represents a square(aka box) in a sudoku grid
    /// </summary>
    [Serializable]
    public class Square : CellContainer
    {
        /// <summary>
        /// Create a new Square object
        /// </summary>
        /// <param name="SquareId">square number</param>
        public Square(int SquareId)
            : base(CellContainerType.Square, SquareId)
        {
        }

        /// <summary>
        /// Runs through each cell in a square collating the possible values that can appear in cell.
        /// If there is a value that only occurs once (i.e. It can only go in one of the cells) 
        /// we can promote that value to a fixed/solved value in our cell
        /// </summary>
        /// <returns>true if able to promote a cell to fixed value using this method</returns>
        public bool FindUniqueValue()
        {
            // promotedToFixedVal holds whether we have been able to update a single cell in the square to a fixed value
            bool promotedToFixedVal = false;
            // Candidates are pooled from unsolved cells only, so a value that already sits in a
            // solved cell does not count towards any frequency.
            List<string> allRemainingPossibleVals = new List<string>();

            // Loop through cells to find possible vals
            foreach (Cell c in this.Cells)
            {
                if (!c.Solved)
                    allRemainingPossibleVals.AddRange(c.PossibleValues);
            }

            // Sorting groups equal strings side by side, so one pass can count each value's run
            // length. The sort is by string, so "10" comes before "2", but equal values still end
            // up adjacent.
            allRemainingPossibleVals.Sort();
            string currVal = "";
            int currValFreq = 0;
            foreach (string possibleVal in allRemainingPossibleVals)
            {
                // If we find a value with a frequency of one
                // we can promote that value to a fixed value
                if (possibleVal != currVal && currVal != "" && currValFreq == 1)
                {
                    // Or-ed in, so the result tells whether any promotion happened.
                    promotedToFixedVal |= PromotePossibleValueToFixed(currVal);
                    currValFreq = 0;
                }

                // A new value starts a new run; the increment below then makes its count one.
                if (possibleVal != currVal)
                    currValFreq = 0;

                currVal = possibleVal;
                currValFreq++;
            }

            // Need to check for final few squares after loop has finished
            if (currVal != "" && currValFreq == 1)
                promotedToFixedVal |= PromotePossibleValueToFixed(currVal);
            return promotedToFixedVal;
        }

        // Update Square to set value to one fixed val and remove from all cell possible vals
        private bool PromotePossibleValueToFixed(string FixedVal)
        {
            bool successfulMove = false;

            foreach (Cell cell in this.Cells)
            {
                // Only the one unsolved cell whose candidates include the value is expected to
                // match here. Any cell that matches is given the value.
                if (!cell.Solved && cell.PossibleValues.IndexOf(FixedVal) != -1)
                {
                    // The candidate strings must parse as integers, otherwise int.Parse throws a
                    // FormatException.
                    cell.Value = int.Parse(FixedVal);
                    successfulMove = true;
                }
            }
            return successfulMove;
        }

        /// <summary>
        /// Renders a very basic html table for representation.
        /// </summary>
        /// <returns>string of basic html table of sudoku sqare</returns>
        public string RenderString(int GridSize)
        {
            string returnString = "";

            // i.e. String should be of form "<table height='100%' width='100%' style='background:white;cursor:hand;border:solid black 1px;text-align:center' cellspacing='0' cellpadding='0px'><tr><td>3</td><td>7</td><td></td></tr><tr><td></td><td></td><td></td></tr></table>";;

            int cellCount = 1;
            foreach (Cell SudCell in Cells)
            {
                // A row starts at cells 1, GridSize+1, 2*GridSize+1 and so on. For example, with
                // GridSize 3 that is cells 1, 4 and 7. If GridSize is 1, x % 1 is never 1, so no
                // row tags are written.
                if (cellCount % GridSize == 1)
                    returnString += "<tr>";

                returnString += SudCell.RenderString();
                cellCount++;
            }

            return "<table height='100%' width='100%' style='background:white;cursor:hand;border:solid black 1px;" +
                     "text-align:center' cellspacing='0' cellpadding='0px'>" + returnString + "</table>";
        }
    }
}
