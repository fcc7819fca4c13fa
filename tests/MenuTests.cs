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
        Assert.Equal(14, Play.Named("locked level button").Count);

        play.Tap(Play.Showing("level 1"));
        Assert.True(play.WaitFor("[scene] WordWheel", 3));
        Assert.Equal(0, GameControl.control.CurrentLevel);
        Assert.Empty(play.Errors);
    }
}
