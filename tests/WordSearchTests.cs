using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WordSearchTests
{
    /// <summary>The grid's letters, by row from the top and column from the left.</summary>
    static Vector3 Cell(float row, float col)
    {
        List<GameObject> letters = Play.Named("letter").Where(l => l.GetComponent<DynamicText>().GetText().Length == 1)
            .OrderByDescending(l => System.Math.Round(Play.ScreenPoint(l).y)).ThenBy(l => Play.ScreenPoint(l).x).ToList();
        return Play.ScreenPoint(letters[(int)row * 10 + (int)col]);
    }

    public static void DragCells(Vector2 from, Vector2 to)
    {
        Vector3 a = Cell(from.x, from.y), b = Cell(to.x, to.y);
        Engine.Drag(a.x, a.y, b.x, b.y);
    }

    static WordGrid.SearchWord Listed(WordGrid grid, string word) { return grid.getWords().First(w => w.word == word); }

    [Fact]
    public void FindingEveryWordLoadsTheNextActivityAndOtherDragsSolveNothing()
    {
        Play play = Play.AtActivity(4, "underwater");
        play.Wait(1.5f);
        WordGrid grid = ((WordSearchActivity)GameControl.control.GetSubActivity()).Grid;

        DragCells(new Vector2(9, 0), new Vector2(9, 4));
        Assert.DoesNotContain(grid.getWords(), w => w.solved);
        Assert.DoesNotContain("[sound] tock", play.Log);

        foreach (WordGrid.SearchWord word in grid.getWords())
        {
            Vector2[] cells = grid.getLocation(word.word);
            DragCells(cells[cells.Length - 1], cells[0]);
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
        Assert.Equal(new Vector2(run[0].x + 2, run[0].y + 2), run[2]);

        // Two rows down and one column across: were it read as a diagonal, it would spell RUN.
        DragCells(run[0], new Vector2(run[0].x + 2, run[0].y + 1));
        Assert.False(Listed(grid, "RUN").solved);
        DragCells(run[0], run[2]);
        Assert.True(Listed(grid, "RUN").solved);
    }
}
