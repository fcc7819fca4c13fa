/*
 * Answers the five truck problems by tapping the vehicle word that matches the last spoken word,
 * deliberately missing the first one, and checks the right and wrong markers before the Memory
 * scene loads.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class VehicleTests
{
    /// <summary>
    /// Returns the vehicle word whose text equals the given one, or null when no such word is
    /// showing.
    /// </summary>
    static GameObject Word(string word)
    {
        return Play.Named("vehicle word").FirstOrDefault(t => t.GetComponent<DynamicText>().GetText() == word);
    }

    [Fact]
    public void FiveProblemsAnsweredLoadTheNextActivityCountingRightAndWrong()
    {
        Play play = Play.AtActivity(2, "factory");
        Assert.True(play.WaitFor("[sound] instructions"));
        // The truck's five problems are asked once each: one is shown, four wait.
        Assert.Equal(4, ((TruckActivity)GameControl.control.GetSubActivity()).Problems.DataSet.Count);
        for (int problem = 0; problem < 5; problem++)
        {
            play.Wait(2);
            string word = play.LastSpoken("instructions", "right", "wrong", "music");
            GameObject shown = Word(word);
            // Polls for up to 300 frames in case the spoken word's object is not yet showing.
            for (int i = 0; i < 30 * 10 && shown == null; i++, Engine.RunFrame()) shown = Word(word);
            if (problem == 0) shown = Play.Named("vehicle word").First(t => t.GetComponent<DynamicText>().GetText() != word);
            play.Tap(shown);
            Assert.Equal(problem == 0 ? "[sound] wrong" : "[sound] right", play.Log.Last(l => l.StartsWith("[sound]")));
            play.Wait(1.5f);
        }
        // Four right answers plus the single deliberate miss on the first problem.
        Assert.Equal(4, Play.Named("success marker").Count);
        Assert.Single(Play.Named("failure marker"));
        Assert.True(play.WaitFor("[scene] Memory", 5));
        Assert.True(!play.Errors.Any(), string.Join("\n", play.Log.Where(l => !l.StartsWith("[log]"))));
    }
}
