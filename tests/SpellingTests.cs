/*
 * Plays the spelling activity through five words by dragging tiles onto answer spots. It checks
 * that a tile which is not accepted returns to where it started, and that the game then moves to
 * the factory scene without logged errors.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SpellingTests
{
    [Fact]
    public void WordsSpelledByDraggingTilesLeadToTheNextActivityAndWrongDropsGoBack()
    {
        Play play = Play.AtActivity(1, "Spelling");
        play.Wait(2);
        DragSpellingController spelling = Play.Named("spelling")[0].GetComponent<DragSpellingController>();
        // A second finger's touch that the system cancels lets go of the tile, so the first finger
        // can pick it up below.
        Vector2 held = spelling.letterTiles[0].Inset.center;
        Engine.RunFrame(new Touch { position = held, phase = TouchPhase.Began, fingerId = 1 });
        Engine.RunFrame(new Touch { position = held, phase = TouchPhase.Canceled, fingerId = 1 });

        // Each word is solved slot by slot: every still unsolved tile is tried against the slot in
        // turn, and a tile that is not accepted must snap back to within 0.01 of its starting
        // centre.
        for (int word = 0; word < 5; word++)
        {
            DragTile[] tiles = spelling.letterTiles;
            for (int slot = 0; slot < spelling.answerSpots.Length; slot++)
            {
                Vector2 target = spelling.answerSpots[slot].Inset.center;
                foreach (DragTile tile in tiles.Where(t => !t.Solved))
                {
                    Vector2 home = tile.Inset.center;
                    Engine.Drag(home.x, home.y, target.x, target.y);
                    if (tile.Solved) break;
                    Assert.True(Vector2.Distance(home, tile.Inset.center) < 0.01f, home + " " + tile.Inset.center);
                }
            }
            Assert.All(tiles, t => Assert.True(t.Solved));
            // Runs up to 600 frames until the controller replaces its tile array, which shows the
            // next word has loaded, or until the controller is gone.
            for (int frame = 0; frame < 30 * 20 && spelling != null && spelling.letterTiles == tiles; frame++) Engine.RunFrame();
        }
        Assert.True(play.WaitFor("[scene] factory", 5), string.Join("\n", play.Log.Where(l => !l.StartsWith("[log]")).TakeLast(30)));
        Assert.Empty(play.Errors);
    }
}
