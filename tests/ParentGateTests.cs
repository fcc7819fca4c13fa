/*
 * Drives the ParentGate scene. AtGate opens it from a store button. Asked reads the question from
 * the label GUI recorded in the last frame and picks the two matching shape names plus one that
 * does not match. TapShape taps a shape's GUITexture centre in screen pixels. The tests cover a
 * wrong shape, a repeated shape, the right pair, cancelling in both orientations, and a restart
 * that reuses the data left at the gate.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ParentGateTests
{
    /// <summary>
    /// Asked matches the square names by their "sq" prefix, so both spellings used here are found.
    /// </summary>
    static readonly string[] Shapes = { "circle1", "circle2", "star1", "star2", "square1", "sqaure2", "triangle1", "triangle2" };

    /// <summary>Starts at the scene and taps the store button that leads to the gate.</summary>
    internal static Play AtGate(string startScene = "MainMenu", string button = "more apps", bool portrait = false)
    {
        Play play = new Play(startScene);
        // Portrait size is set before the menu's 2.5 s wait, so the gate opens at that size.
        if (portrait) Screen.SetResolution(720, 1280, false);
        play.Wait(2.5f);
        play.Tap(Play.Named(button)[0]);
        Assert.True(play.WaitFor("[scene] ParentGate", 1));
        play.Wait(0.1f);
        return play;
    }

    internal static void TapShape(string name)
    {
        Vector2 c = Play.Named(name)[0].GetComponent<GUITexture>().pixelInset.center;
        Engine.Tap(c.x, c.y);
    }

    /// <summary>The two shapes the label names, and one of another kind.</summary>
    internal static string[] Asked(out string other)
    {
        string label = GUI.LastFrame.First(d => d.kind == "label").text;
        // Takes the label's third word, keeps its first three letters and turns "squ" into "sq";
        // for example, a third word "squares" gives "sq". A third word shorter than three letters
        // would throw.
        string kind = label.Split(' ')[2].Substring(0, 3).Replace("squ", "sq");
        string[] asked = Shapes.Where(s => s.StartsWith(kind) || (kind == "sq" && s.StartsWith("sqa"))).ToArray();
        other = Shapes.First(s => !asked.Contains(s));
        return asked;
    }

    [Fact]
    public void RightAnswerOpensTheLinkOnceAndWrongOnesOpenNone()
    {
        Play play = AtGate();
        string other;
        string[] asked = Asked(out other);
        TapShape(other);
        play.Wait(0.1f);
        Assert.Contains(GUI.LastFrame, d => d.text == "Incorrect, try again");
        play.Wait(1.2f);
        asked = Asked(out other);
        TapShape(asked[0]);
        // Tapping the same right shape twice must not count as both answers, so the gate stays
        // open.
        TapShape(asked[0]);
        play.Wait(1.2f);
        Assert.Equal("ParentGate", Application.loadedLevelName);

        asked = Asked(out other);
        TapShape(asked[0]);
        TapShape(asked[1]);
        Assert.True(play.WaitFor("[scene] MainMenu", 1));
        play.Wait(2);
        // The right pair opens exactly one link.
        Assert.Single(play.Log, "[url] market://search?q=pub:Example Studio");
        Assert.Single(play.Log, l => l.StartsWith("[url]"));
        Assert.Empty(play.Errors);
    }

    [Fact]
    public void CancelledGateDropsTheLinkWord()
    {
        foreach (bool portrait in new[] { false, true })
        {
            Play play = AtGate(portrait: portrait);
            TapShape("cancel");
            Assert.True(play.WaitFor("[scene] MainMenu", 1), "portrait " + portrait);
            play.Wait(2);
            Assert.DoesNotContain(play.Log, l => l.StartsWith("[url]"));
            // Cancelling must leave no link key in PlayerPrefs.
            Assert.False(PlayerPrefs.HasKey(Tags.linkStr));
        }
    }

    [Fact]
    public void LeavingTheGameAtTheGateOpensNoLinkOnTheNextStart()
    {
        Play play = AtGate();
        // The second run reuses the first run's data folder, so it starts with whatever the gate
        // left saved; it must still open no link.
        Play again = new Play("MainMenu", play.Data);
        again.Wait(2.5f);
        Assert.DoesNotContain(again.Log, l => l.StartsWith("[url]"));
    }
}
