/*
 * LastChanceTests drives the later and buy buttons of the LastChance scene, using the parent gate
 * helpers for buying. CreatureTests checks that a shark in the level 1 word search moves faster
 * once tapped.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LastChanceTests
{
    [Fact]
    public void LaterLeadsToTheMenuOnceTheFaderHasFadedIn()
    {
        Play play = new Play("LastChance");
        play.Wait(0.2f);
        // The first tap comes 0.2 s after the scene starts, and the scene must still be LastChance
        // two seconds later. The second tap must reach the menu.
        play.Tap(Play.Named("later")[0]);
        play.Wait(2);
        Assert.Equal("LastChance", Application.loadedLevelName);

        play.Tap(Play.Named("later")[0]);
        Assert.True(play.WaitFor("[scene] MainMenu", 3));
        play.Wait(2);
        // No fader is left in the menu, and the word list button must still respond.
        Assert.Empty(Play.Named("fader"));
        play.Tap(Play.Named("word list")[0]);
        Assert.True(play.WaitFor("[scene] WordList", 3));
        Assert.Empty(play.Errors);
    }

    [Fact]
    public void BuyThroughTheGateOpensTheBuyPageOnLastChanceOnly()
    {
        Play play = ParentGateTests.AtGate("LastChance", "buy");
        // Answering the gate with both asked shapes returns to LastChance and must log exactly one
        // [url] line.
        foreach (string shape in ParentGateTests.Asked(out _)) ParentGateTests.TapShape(shape);
        Assert.True(play.WaitFor("[scene] LastChance", 1));
        play.Wait(2);
        Assert.Single(play.Log, l => l.StartsWith("[url]"));
        Assert.Contains("[url] market://details?id=com.example.AdvSightWordsGGL", play.Log);

        play.Tap(Play.Named("later")[0]);
        Assert.True(play.WaitFor("[scene] MainMenu", 3));
        play.Wait(2);
        // Going on to the menu must not open the link a second time.
        Assert.Single(play.Log, l => l.StartsWith("[url]"));
    }
}

public class CreatureTests
{
    [Fact]
    public void ATappedSharkSpeedsUp()
    {
        Play play = Play.AtActivity(4, "underwater");
        play.Wait(1.5f);
        WordGrid grid = ((WordSearchActivity)GameControl.control.GetSubActivity()).Grid;
        foreach (WordGrid.SearchWord word in grid.getWords().Take(5))
        {
            // Solves up to five words by dragging from each word's first cell to its last. The
            // loop stops as soon as a shark appears; Single fails if none did.
            if (Play.Named("shark").Count > 0) break;
            Vector2[] cells = grid.getLocation(word.word);
            Play.DragCells(cells[0], cells[cells.Length - 1]);
        }
        GameObject shark = Play.Named("shark").Single();
        // Runs up to 300 frames, which is 10 s at 30 frames a second, until the shark's x is
        // within 6 of the centre.
        for (int i = 0; i < 30 * 10 && Mathf.Abs(shark.transform.position.x) > 6; i++) Engine.RunFrame();

        float x0 = shark.transform.position.x;
        play.Wait(0.3f);
        float before = Mathf.Abs(shark.transform.position.x - x0);
        play.Tap(shark);
        float x1 = shark.transform.position.x;
        play.Wait(0.3f);
        float after = Mathf.Abs(shark.transform.position.x - x1);
        // Distance covered in 0.3 s after the tap must be more than twice the distance before it;
        // for example, 0.5 before needs over 1.0 after.
        Assert.True(after > 2 * before, before + " then " + after);
    }
}
