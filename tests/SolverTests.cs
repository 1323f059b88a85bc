/*
 * Xunit tests drive the solver through MainDriver for each strategy value 0 to 3. One test checks
 * that a sample game is solved into a valid grid that keeps its givens, and another checks that a
 * grid with no solution ends unsolved. A third builds a square by hand to test that
 * FindUniqueValue promotes a value only one cell can take.
 */
using System;
using System.Linq;
using Xunit;

namespace Sudoku.Tests
{
    public class SolverTests
    {
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void EachStrategySolvesTheSampleIntoAValidGridKeepingTheGivens(int Strategy)
        {
            Main main = MainDriver.NewGame(3, Strategy, 2, true);
            // The givens are captured before Solve, as (row, column, value) triples of the cells
            // already solved, so the check after solving compares against the starting grid.
            var givens = MainDriver.GetSudoku(main).AllCells.Where(cell => cell.Solved).Select(cell => Tuple.Create(cell.RowID, cell.ColID, cell.Value)).ToList();
            Sudoku grid = MainDriver.Solve(main);
            // Sorting each row, column and square lets one sequence comparison with 1 to 9 catch
            // any repeated or missing value.
            foreach (CellContainer container in grid.Rows.Concat(grid.Columns).Concat(grid.Squares))
                Assert.Equal(Enumerable.Range(1, 9), container.Cells.Select(cell => cell.Value).OrderBy(value => value));
            // RowID and ColID are used as 1-based numbers here, hence the minus one when indexing.
            Assert.All(givens, given => Assert.Equal(given.Item3, grid.Rows[given.Item1 - 1].Cells[given.Item2 - 1].Value));
        }

        /// <summary>
        /// Row 2 has no cell left for a 1, which only a search finds: every strategy has to go back
        /// through all its guesses.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void AGridWithNoSolutionEndsUnsolved(int Strategy)
        {
            Main main = MainDriver.NewGame(2, Strategy, 2, false);
            Sudoku grid = MainDriver.GetSudoku(main);
            grid.SetFixedCellValue(1, 1, 1);
            grid.SetFixedCellValue(2, 3, 4);
            grid.SetFixedCellValue(3, 4, 1);
            Assert.False(MainDriver.Solve(main).Solved);
        }

        [Fact]
        public void FindUniqueValuePromotesAValueOnlyOneCellCanTake()
        {
            Square square = new Square(1);
            string[][] candidates = { new[] { "3" }, new[] { "3" }, new[] { "1", "2", "4" }, new[] { "3" } };
            foreach (string[] cellCandidates in candidates)
            {
                Cell cell = new Cell(4, 1, square.Cells.Count + 1, 1);
                // Clearing first leaves each cell with only the candidates listed in the table.
                cell.PossibleValues.Clear();
                cell.PossibleValues.AddRange(cellCandidates);
                square.Cells.Add(cell);
            }
            // 1, 2 and 4 can only go in the third cell: 1 is promoted there, and 2 and 4 then can't be.
            Assert.True(square.FindUniqueValue());
            // Index 2 is the third cell added, whose candidates are 1, 2 and 4.
            Assert.Equal(1, square.Cells[2].Value);
        }
    }
}
