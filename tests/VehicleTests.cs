using System.Linq;
using UnityEngine;
using Xunit;

public class VehicleTests
{
    static GameObject VehicleCarrying(string word)
    {
        return Play.Named("vehicle word").Where(t => t.GetComponent<DynamicText>().GetText() == word).Select(t => t.transform.parent.parent.gameObject).FirstOrDefault();
    }

    [Fact]
    public void FiveProblemsAnsweredLoadTheNextActivityCountingRightAndWrong()
    {
        Play play = Play.AtActivity(2, "factory");
        Assert.True(play.WaitFor("[sound] instructions"));
        for (int problem = 0; problem < 5; problem++)
        {
            play.Wait(2);
            string word = play.LastSpoken("instructions", "right", "wrong", "music");
            GameObject vehicle = VehicleCarrying(word);
            for (int i = 0; i < 30 * 10 && vehicle == null; i++, Engine.RunFrame()) vehicle = VehicleCarrying(word);
            if (problem == 0) vehicle = Play.Named("vehicle word").First(t => t.GetComponent<DynamicText>().GetText() != word).transform.parent.parent.gameObject;
            play.Tap(vehicle);
            Assert.Equal(problem == 0 ? "[sound] wrong" : "[sound] right", play.Log.Last(l => l.StartsWith("[sound]")));
            play.Wait(1.5f);
        }
        Assert.Equal(4, Play.Named("success marker").Count);
        Assert.Single(Play.Named("failure marker"));
        Assert.True(play.WaitFor("[scene] Memory", 5));
        Assert.True(!play.Errors.Any(), string.Join("\n", play.Log.Where(l => !l.StartsWith("[log]"))));
    }
}
