using System;
using System.Linq;

namespace Sudoku
{
    /// <summary>
    /// Strategy that narrows the candidates with the rules of the rows, columns and squares before
    /// each guess, and guesses and backtracks as the brute force solver does.
    /// </summary>
    [Serializable]
    public class QuickSolver : BruteForceSolver
    {
        /// <summary>
        /// Strikes solved values from each container and promotes values that only one cell of a
        /// square can take, until nothing changes. A repeated value or a cell with no candidate
        /// left throws, which sends the solver back to the last saved grid.
        /// </summary>
        protected override void NarrowPossibleValues(ISudoku UnSolvedSudoku)
        {
            bool hasChanged = true;
            while (hasChanged)
            {
                hasChanged = false;
                foreach (CellContainer container in UnSolvedSudoku.Rows.Concat(UnSolvedSudoku.Columns).Concat(UnSolvedSudoku.Squares))
                    hasChanged |= container.UpdatePossibleValues();
                // A cell solved during a pass leaves its value among the candidates of the cells
                // before it, so unique values are only looked for once a whole round changed
                // nothing.
                if (!hasChanged)
                {
                    foreach (Square square in UnSolvedSudoku.Squares)
                        hasChanged |= square.FindUniqueValue();
                }
            }
            if (UnSolvedSudoku.AllCells.Exists(cell => !cell.Solved && cell.PossibleValues.Count == 0))
                throw new InvalidOperationException("A cell has no possible value left");
        }
    }
}
