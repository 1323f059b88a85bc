/*
 * Checks the grid's rendered table, how a single cell strikes candidates, and that a copy shares
 * no cells with its grid, building grids directly without any form.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Sudoku.Tests
{
    public class GridTests
    {
        [Fact]
        public void RenderStringShowsEachCellWithItsIdsValueOrCandidates()
        {
            Sudoku grid = new Sudoku(2);
            grid.SetFixedCellValue(1, 2, 3);
            string html = grid.RenderString();
            // A box size of 2 gives a 4×4 grid, so 16 cells with ids from 1 to 4, and the
            // untouched cell (4, 4) still lists all four candidates.
            Assert.Equal(16, Regex.Matches(html, "<td rid='[1-4]' cid='[1-4]' class='cell[BM]'>").Count);
            Assert.Contains("<td rid='1' cid='2' class='cellB'>3</td>", html);
            Assert.Contains("<td rid='4' cid='4' class='cellM'>1 2 3 4</td>", html);
        }

        [Fact]
        public void PickedValueShowsInTheNextRender()
        {
            Sudoku grid = new Sudoku(3);
            // Rendering once before the change checks that the next render shows the later value.
            grid.RenderString();
            grid.SetFixedCellValue(2, 7, 5);
            Assert.Contains("<td rid='2' cid='7' class='cellB'>5</td>", grid.RenderString());
        }

        [Fact]
        public void StrikingRemovesWholeValuesAndTheLastCandidateFixesTheCell()
        {
            Cell cell = new Cell(16, 1, 1, 1);
            // Whole values are struck, so "1," leaves "10" to "16" in place, and striking it a
            // second time changes nothing and returns false.
            Assert.True(cell.UpdatePossibleValues("1,"));
            Assert.False(cell.UpdatePossibleValues("1,"));
            Assert.Contains("10", cell.PossibleValues);
            Assert.DoesNotContain("1", cell.PossibleValues);
            Assert.False(cell.Solved);
            // 16 candidates, less "1" and these 14, leave only "10", which the cell takes as its
            // value.
            cell.UpdatePossibleValues("2,3,4,5,6,7,8,9,11,12,13,14,15,16,");
            Assert.True(cell.Solved);
            Assert.Equal(10, cell.Value);
        }

        [Fact]
        public void CopyChangesIndependentlyOfTheGrid()
        {
            Sudoku grid = new Sudoku(2);
            grid.SolveStrategy = new QuickSolver();
            grid.SetFixedCellValue(1, 1, 2);
            ISudoku copy = grid.Copy();
            copy.SetFixedCellValue(1, 2, 3);
            copy.AllCells[5].PossibleValues.Clear();
            Assert.Equal(2, copy.AllCells[0].Value);
            Assert.False(grid.AllCells[1].Solved);
            Assert.Equal(4, grid.AllCells[5].PossibleValues.Count);
        }
    }
}
