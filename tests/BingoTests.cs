/*
 * Tests the JungleBingo round of level 1. Each round starts at sub-activity 8 through
 * Play.AtActivity and waits for the instructions sound. It then removes the creatures and maps the
 * 16 word objects into a 4×4 grid by their screen positions. The word asked for is taken as the
 * last [sound] line in the log that is not one of the fixed clips. One test plays tap by tap until
 * a bingo. The other pre-solves cells with SetSolved, so a single tap either completes a column or
 * the diagonal, or leaves the column one cell short.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BingoTests
{
    /// <summary>
    /// These clips are not board words, so LastSpoken skips them and returns the word most recently
    /// asked for.
    /// </summary>
    static readonly string[] Clips = { "instructions", "success", "bingoClip", "applause", "music" };

    /// <summary>The board's words, by row from the bottom (the board's first row) and column from the left.</summary>
    static WordScript[,] Board()
    {
        // Words are sorted by rounded screen y rising, so the bottom row comes first, then by x.
        // Rounding keeps a row together when its y values differ by a fraction. Index i fills
        // board[i / 4, i % 4]; for example, i = 6 goes to row 1, column 2. Fewer than 16 active
        // "word" objects makes the loop throw.
        List<GameObject> words = Play.Named("word").OrderBy(w => System.Math.Round(Play.ScreenPoint(w).y)).ThenBy(w => Play.ScreenPoint(w).x).ToList();
        WordScript[,] board = new WordScript[4, 4];
        for (int i = 0; i < 16; i++) board[i / 4, i % 4] = words[i].GetComponent<WordScript>();
        return board;
    }

    static Play Started()
    {
        Play play = Play.AtActivity(8, "JungleBingo");
        Assert.True(play.WaitFor("[sound] instructions"));
        // The creatures crossing the board would take the taps meant for the words under them.
        foreach (string creature in new[] { "chameleon", "frog", "bird", "bee", "spider", "bird spawner" })
            foreach (GameObject go in Play.Named(creature)) Object.Destroy(go);
        play.Wait(1.5f);
        return play;
    }

    static WordScript Spoken(Play play, WordScript[,] board)
    {
        string word = play.LastSpoken(Clips);
        // First throws if no board word has the spoken value, which would fail the test.
        return board.Cast<WordScript>().First(w => w.GetWordValue() == word);
    }

    [Fact]
    public void RoundPlayedUntilALineIsFullLoadsTheNextActivity()
    {
        Play play = Started();
        WordScript[,] board = Board();
        // At most 16 rounds, since the board has 16 cells; the loop ends as soon as bingoClip has
        // been logged.
        for (int taps = 0; taps < 16 && !play.Log.Contains("[sound] bingoClip"); taps++)
        {
            WordScript word = Spoken(play, board);
            // A wrong tap on any other unsolved word must leave it unsolved before the right word
            // is tapped.
            WordScript other = board.Cast<WordScript>().First(w => !w.IsSolved() && w != word);
            play.Tap(other.gameObject);
            play.Wait(2);
            Assert.False(other.IsSolved());
            play.Tap(word.gameObject);
            Assert.True(word.IsSolved());
            play.Wait(2.5f);
        }
        Assert.True(play.WaitFor("[sound] applause", 4));
        Assert.True(play.WaitFor("[scene] underwater", 3));
        Assert.Equal(9, GameControl.control.CurrentSubActivity);
        Assert.Empty(play.Errors);
    }

    [Fact]
    public void AFullColumnOrDiagonalEndsTheRoundAndOneCellShortDoesNot()
    {
        Play play = Started();
        WordScript[,] board = Board();
        WordScript spoken = Spoken(play, board);
        // Both row and column come from the cell index; for example, index 9 gives row 2, column
        // 1.
        int row = Enumerable.Range(0, 16).First(i => board[i / 4, i % 4] == spoken) / 4;
        int col = Enumerable.Range(0, 16).First(i => board[i / 4, i % 4] == spoken) % 4;
        // Solves the other three cells of the spoken word's column, so tapping the spoken word
        // fills the column.
        foreach (int r in new[] { 0, 1, 2, 3 }.Where(r => r != row)) board[r, col].SetSolved();
        play.Tap(spoken.gameObject);
        Assert.True(play.WaitFor("[sound] bingoClip", 2));

        play = Started();
        board = Board();
        spoken = Spoken(play, board);
        // Solves the main diagonal board[i, i], leaving out the spoken word if it lies on it.
        foreach (int i in new[] { 0, 1, 2, 3 }) if (board[i, i] != spoken) board[i, i].SetSolved();
        play.Tap(spoken.gameObject);
        Assert.True(play.WaitFor("[sound] bingoClip", 2));

        play = Started();
        board = Board();
        spoken = Spoken(play, board);
        string word = spoken.GetWordValue();
        row = Enumerable.Range(0, 16).First(i => board[i / 4, i % 4] == spoken) / 4;
        col = Enumerable.Range(0, 16).First(i => board[i / 4, i % 4] == spoken) % 4;
        // Skip(1) leaves one other cell of the column unsolved, so after the tap the column is one
        // short. No bingo may sound, and a new word must be asked for.
        foreach (int r in new[] { 0, 1, 2, 3 }.Where(r => r != row).Skip(1)) board[r, col].SetSolved();
        play.Tap(spoken.gameObject);
        play.Wait(3);
        Assert.DoesNotContain("[sound] bingoClip", play.Log);
        Assert.True(spoken.IsSolved());
        Assert.NotEqual(word, play.LastSpoken(Clips));
    }
}
