using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Sudoku
{
    /// <summary>
    /// Strategy that narrows the candidates as QuickSolver does, then tries each candidate of the
    /// first unsolved cell on its own copy of the grid, on at most ThreadCount threads at once.
    /// The first copy that is solved is loaded into the grid.
    /// </summary>
    [Serializable]
    public class MultiThreadedSolver : QuickSolver
    {
        int threadCount = 1;

        /// <summary>
        /// The solver that handed this one a branch of its search; null for the one the grid holds.
        /// </summary>
        [NonSerialized]
        MultiThreadedSolver parentSolver;

        [NonSerialized]
        volatile ISudoku solvedCopy;

        public int ThreadCount
        {
            get { return threadCount; }
            set { threadCount = value; }
        }

        public override void Solve(ISudoku UnSolvedSudoku)
        {
            if (parentSolver != null)
            {
                base.Solve(UnSolvedSudoku);
                return;
            }

            List<Cell> allUnsolvedCells = new List<Cell>();
            solvedCopy = null;
            try
            {
                NarrowPossibleValues(UnSolvedSudoku);
            }
            catch (Exception)
            {
                // The givens contradict each other, so no guess can solve the grid.
                return;
            }
            if (UnSolvedSudoku.Solved)
                return;

            PopulateUnsolvedCellsCollection(UnSolvedSudoku, allUnsolvedCells);
            Cell guessCell = allUnsolvedCells[0];
            ParallelOptions options = new ParallelOptions { MaxDegreeOfParallelism = threadCount };
            Parallel.ForEach(guessCell.PossibleValues, options, (guess, loopState) =>
            {
                ISudoku sudokuCopy = ((AbstractSudoku)UnSolvedSudoku).Copy();
                sudokuCopy.SetFixedCellValue(guessCell.RowID, guessCell.ColID, int.Parse(guess));
                MultiThreadedSolver branchSolver = new MultiThreadedSolver();
                branchSolver.parentSolver = this;
                try
                {
                    branchSolver.Solve(sudokuCopy);
                    // A wrong guess can fill the copy with a repeated value before any guess of
                    // its own was saved; narrowing again throws on it.
                    NarrowPossibleValues(sudokuCopy);
                }
                catch (Exception)
                {
                    return;
                }
                if (sudokuCopy.Solved)
                {
                    solvedCopy = sudokuCopy;
                    loopState.Stop();
                }
            });
            if (solvedCopy != null)
                LoadSudoku(solvedCopy, UnSolvedSudoku);
        }

        /// <summary>
        /// A branch gives up, with nothing left to go back to, once another branch has solved the
        /// grid.
        /// </summary>
        protected override void NarrowPossibleValues(ISudoku UnSolvedSudoku)
        {
            if (parentSolver != null && parentSolver.solvedCopy != null)
            {
                sudokuGuessedStates.Clear();
                throw new OperationCanceledException();
            }
            base.NarrowPossibleValues(UnSolvedSudoku);
        }
    }
}
