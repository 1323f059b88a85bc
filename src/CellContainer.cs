/*
 * Groups a list of cells under a container type and id and narrows their candidates against each
 * other. UpdatePossibleValues collects the values of the solved cells, hands that list to every
 * unsolved cell, and then checks that no value now appears twice among the solved cells. Solved
 * returns true only when every cell is solved, and an empty list counts as solved.
 */
using System;
using System.Collections.Generic;

namespace Sudoku
{
    [Serializable]
    public class CellContainer
    {
        List<Cell> cells = new List<Cell>();
        int id;
        CellContainerType type;

        public List<Cell> Cells
        {
            get { return cells; }
            set { cells = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool Solved()
        {
            foreach (Cell cell in cells)
            {
                if (cell.Solved == false)
                    return false;
            }
            return true;
        }

        public CellContainerType Type
        {
            get { return type; }
        }

        public CellContainer(CellContainerType ContainerType, int ContainerId)
        {
            this.type = ContainerType;
            this.id = ContainerId;
        }

        /// <summary>
        /// Returns true if any unsolved cell reported a change. It does nothing and returns false
        /// when no cell is solved yet.
        /// </summary>
        public bool UpdatePossibleValues()
        {
            bool hasChanged = false;

            string solved = ReturnSolvedValues(cells);

            if (!string.IsNullOrEmpty(solved))
            {
                foreach (Cell cell in cells)
                {
                    if (!cell.Solved)
                    {
                        if (cell.UpdatePossibleValues(solved))
                        {
                            hasChanged = true;
                        }
                    }
                }

                // Recomputed because cells updated above may have become solved, and the repeat
                // check must include them.
                solved = ReturnSolvedValues(cells);

                if (!string.IsNullOrEmpty(solved))
                {
                    // Sorting puts equal strings side by side, so one pass comparing neighbours
                    // finds a repeat. For "3,5,3," the sorted array is 3,3,5, and the second 3
                    // throws.
                    string[] arr = solved.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    Array.Sort(arr);
                    string last = "";
                    foreach (string item in arr)
                    {
                        if (item == last)
                            throw new NullReferenceException();
                        last = item;
                    }
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Builds a comma-terminated list such as "4,7," from the solved values. An empty result
        /// means no cell is solved, and the caller then skips the whole update.
        /// </summary>
        private string ReturnSolvedValues(List<Cell> cells)
        {
            string solved = "";

            foreach (Cell cell in cells)
            {
                if (cell.Solved)
                {
                    solved += cell.Value + ",";
                }
            }

            return solved;
        }
    }
}
