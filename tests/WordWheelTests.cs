/*
 * Plays level one's word wheel from the main menu and checks what gets saved. Finishing the wheel
 * records progress and sends a restarted game straight to Spelling, while a save file that cannot
 * be read is replaced by fresh progress.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class WordWheelTests
{
    /// <summary>
    /// Spoken clips that are not target words, skipped so that LastSpoken returns the word being
    /// asked for.
    /// </summary>
    static readonly string[] NotWords = { "instructions", "successClip", "applause", "music" };

    static Play StartLevelOne(string data = null)
    {
        Play play = new Play("MainMenu", data);
        play.Wait(1.5f);
        play.Tap(Play.Showing("level 1"));
        return play;
    }

    /// <summary>
    /// Reads the save file in this order: an int, a level count followed by that many ints, one
    /// more int, then a count and that many ints, which are returned.
    /// </summary>
    static int[] SavedSubProgressOfLevelOne(string data)
    {
        using (BinaryReader r = new BinaryReader(File.OpenRead(Path.Combine(data, "swDataKindy.dat"))))
        {
            r.ReadInt32();
            int levels = r.ReadInt32();
            for (int i = 0; i < levels; i++) r.ReadInt32();
            r.ReadInt32();
            return Enumerable.Range(0, r.ReadInt32()).Select(i => r.ReadInt32()).ToArray();
        }
    }

    [Fact]
    public void WheelPlayedToItsEndIsSavedAndLoadsSpelling()
    {
        Play play = StartLevelOne();
        Assert.True(play.WaitFor("[scene] WordWheel", 3));
        Assert.True(play.WaitFor("[sound] instructions"));
        play.Wait(1.5f);

        // A wrong tap must leave the word unsolved, with the same word still being asked.
        string asked = play.LastSpoken(NotWords);
        GameObject wrong = Play.Named("word").First(w => w.GetComponent<DynamicText>().GetText() != asked);
        play.Tap(wrong);
        play.Wait(2);
        Assert.False(wrong.GetComponent<WordScript>().IsSolved());
        Assert.Equal(asked, play.LastSpoken(NotWords));

        for (int i = 0; i < 5; i++)
        {
            GameObject word = Play.Showing(play.LastSpoken(NotWords));
            play.Tap(word);
            play.Wait(1.5f);
            Assert.True(word.GetComponent<WordScript>().IsSolved());
            play.Wait(2);
        }
        Assert.Contains("[sound] applause", play.Log);
        Assert.True(play.WaitFor("[scene] Spelling", 3));
        Assert.Equal(1, SavedSubProgressOfLevelOne(play.Data)[0]);
        Assert.Empty(play.Errors);

        // Starting again over the same data folder loads the saved progress.
        Play again = StartLevelOne(play.Data);
        Assert.True(again.WaitFor("[scene] Spelling", 3));
    }

    [Theory]
    [InlineData(new byte[] { 1, 2, 3, 4, 15, 0, 0, 0 })]
    [InlineData(new byte[] { 0x31, 0x44, 0x57, 0x53, 0x7f, 0, 0, 0, 1 })]
    public void ForeignOrCorruptSaveGivesFreshProgress(byte[] file)
    {
        Play first = StartLevelOne();
        Assert.True(first.WaitFor("[scene] WordWheel", 3));
        File.WriteAllBytes(Path.Combine(first.Data, "swDataKindy.dat"), file);

        Play play = StartLevelOne(first.Data);
        Assert.True(play.WaitFor("[scene] WordWheel", 3));
        Assert.Equal(0, GameControl.control.HighestLevel);
        // The file is read after the restart, so it must have been rewritten with every entry at
        // -1.
        Assert.All(SavedSubProgressOfLevelOne(play.Data), p => Assert.Equal(-1, p));
        Assert.Empty(play.Errors);
    }
}
