/*
 * Opens the Memory round at level 1, sub-activity 3, and expects 12 cards. It checks that two
 * cards with different words turn back face down and unlocked. It then finds every pair with
 * Play.FindAllPairs and expects applause and the underwater scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MemoryTests
{
    [Fact]
    public void SixPairsFoundEndTheRoundAndAMismatchTurnsBack()
    {
        Play play = Play.AtActivity(3, "Memory");
        play.Wait(1.5f);
        FlipCard[] cards = Play.Cards();
        Assert.Equal(12, cards.Length);

        FlipCard first = cards[0], other = cards.First(c => c.Word.GetWordValue() != first.Word.GetWordValue());
        play.Tap(first.gameObject);
        play.Tap(other.gameObject);
        play.Wait(2);
        Assert.False(first.Locked || other.Locked);
        Assert.False(first.Word.renderer.enabled || other.Word.renderer.enabled);

        Play.FindAllPairs(play, cards);
        Assert.True(play.WaitFor("[sound] applause", 2));
        Assert.True(play.WaitFor("[scene] underwater", 3));
        Assert.Empty(play.Errors);
    }
}
