/*
 * Drives the word search by dragging across grid cells. A drag that matches no listed word must
 * solve nothing and play no tock, while dragging each word's own cells, even from end to start,
 * solves it and leads to the WordWheel scene.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WordSearchTests
{
    /// <summary>
    /// Looks the word up again in the grid's list so that the assertion reads its current solved
    /// flag.
    /// </summary>
    static WordGrid.SearchWord Listed(WordGrid grid, string word) { return grid.getWords().First(w => w.word == word); }

    [Fact]
    public void FindingEveryWordLoadsTheNextActivityAndOtherDragsSolveNothing()
    {
        Play play = Play.AtActivity(4, "underwater");
        play.Wait(1.5f);
        WordGrid grid = ((WordSearchActivity)GameControl.control.GetSubActivity()).Grid;

        Play.DragCells(new Vector2(9, 0), new Vector2(9, 4));
        Assert.DoesNotContain(grid.getWords(), w => w.solved);
        Assert.DoesNotContain("[sound] tock", play.Log);

        foreach (WordGrid.SearchWord word in grid.getWords())
        {
            Vector2[] cells = grid.getLocation(word.word);
            // Drags from the last cell back to the first, so words must also be accepted when they
            // are selected in reverse.
            Play.DragCells(cells[cells.Length - 1], cells[0]);
            Assert.True(Listed(grid, word.word).solved, word.word);
        }
        Assert.True(play.WaitFor("[sound] applause", 1));
        Assert.True(play.WaitFor("[scene] WordWheel", 3));
        Assert.Equal(5, GameControl.control.CurrentSubActivity);
        Assert.Empty(play.Errors);
    }

    [Fact]
    public void ADragThatIsNotStraightReadsNoWord()
    {
        Play play = Play.AtActivity(4, "underwater");
        play.Wait(1.5f);
        WordGrid grid = ((WordSearchActivity)GameControl.control.GetSubActivity()).Grid;
        Vector2[] run = grid.getLocation("RUN");
        // RUN lies on a diagonal that steps one row and one column per letter, which the bent drag
        // below relies on.
        Assert.Equal(new Vector2(run[0].x + 2, run[0].y + 2), run[2]);

        // Two rows down and one column across: were it read as a diagonal, it would spell RUN.
        Play.DragCells(run[0], new Vector2(run[0].x + 2, run[0].y + 1));
        Assert.False(Listed(grid, "RUN").solved);
        Play.DragCells(run[0], run[2]);
        Assert.True(Listed(grid, "RUN").solved);
    }
}
