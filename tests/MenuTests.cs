/*
 * MenuTests follows the splash screen to the menu, where only the first of 15 level buttons is
 * open and opens level 1's word wheel. SolvedLevelTests finishes level 1 from its last round and
 * checks the star, the word counts and the word list texts. It also checks that the Settings reset
 * toggle clears the progress only when it is left switched on at save.
 */
using Xunit;

public class MenuTests
{
    [Fact]
    public void SplashLeadsToMenuWhereOnlyLevelOneOpensItsWordWheel()
    {
        Play play = new Play("Splash");
        play.Wait(4);
        Assert.Contains("[scene] MainMenu", play.Log);
        Assert.Equal(0, GameControl.control.HighestLevel);
        Assert.Single(Play.Named("level button"));
        // One open button plus 14 locked ones makes the 15 levels LevelsTests counts.
        Assert.Equal(14, Play.Named("locked level button").Count);

        play.Tap(Play.Showing("level 1"));
        Assert.True(play.WaitFor("[scene] WordWheel", 3));
        Assert.Equal(0, GameControl.control.CurrentLevel);
        Assert.Empty(play.Errors);
    }
}

public class SolvedLevelTests
{
    static Toggle ResetToggle() { return Play.Named("reset toggle")[0].GetComponent<Toggle>(); }

    [Fact]
    public void LevelOnePlayedToItsEndShowsAStarCountsItsWordsAndSettingsResetClearsIt()
    {
        // Sub-activity 10 is the last of level 1's 11 activities, so finding its pairs ends the
        // level.
        Play play = Play.AtActivity(10, "Memory");
        play.Wait(1.5f);
        Play.FindAllPairs(play, Play.Cards());
        Assert.True(play.WaitFor("[scene] MainMenu", 5));
        play.Wait(2);
        Assert.True(GameControl.control.IsLevelSolved(0));
        Assert.Equal(0, GameControl.control.HighestLevel);
        Assert.Single(Play.Named("star"));
        Assert.Equal(10, GameControl.control.NumWordsCompleted());

        play.Tap(Play.Named("word list")[0]);
        Assert.True(play.WaitFor("[scene] WordList", 3));
        play.Wait(1.5f);
        Assert.Equal("10 completed", Play.Named("completed")[0].GetComponent<DynamicText>().GetText());
        // The two counts must add up to 150 words.
        Assert.Equal("140 remaining", Play.Named("remaining")[0].GetComponent<DynamicText>().GetText());
        play.Tap(Play.Named("home")[0]);
        Assert.True(play.WaitFor("[scene] MainMenu", 3));
        play.Wait(2);

        play.Tap(Play.Named("settings")[0]);
        Assert.True(play.WaitFor("[scene] Settings", 3));
        play.Wait(1.5f);
        // Two taps switch the toggle on and back off, so saving must keep the level solved.
        play.Tap(ResetToggle().gameObject);
        play.Tap(ResetToggle().gameObject);
        play.Tap(Play.Named("save")[0]);
        Assert.True(play.WaitFor("[scene] MainMenu", 3));
        play.Wait(2);
        Assert.True(GameControl.control.IsLevelSolved(0));

        play.Tap(Play.Named("settings")[0]);
        Assert.True(play.WaitFor("[scene] Settings", 3));
        play.Wait(1.5f);
        // A single tap left on when saving clears the level, its star and its word count.
        play.Tap(ResetToggle().gameObject);
        play.Tap(Play.Named("save")[0]);
        Assert.True(play.WaitFor("[scene] MainMenu", 3));
        play.Wait(2);
        Assert.False(GameControl.control.IsLevelSolved(0));
        Assert.Empty(Play.Named("star"));
        Assert.Equal(0, GameControl.control.NumWordsCompleted());
        Assert.Empty(play.Errors);
    }
}
