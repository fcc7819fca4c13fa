using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>Starts the player as the host does, with its own data folder, and keeps what it prints.</summary>
public class Play
{
    public readonly List<string> Log = new List<string>();
    public readonly string Data;

    public Play(string startScene, string data = null)
    {
        Data = data ?? Path.Combine(Path.GetTempPath(), "sightwords-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Data);
        Environment.SetEnvironmentVariable("SIGHTWORDS_DATA", Data);
        // What the last test left behind goes quietly (a scene whose Start never ran may complain).
        Engine.Output = line => { };
        Engine.Reset();
        Engine.Output = Log.Add;
        Host.Program.Boot(startScene);
    }

    /// <summary>From the menu, opens level 1 at the given sub-activity as GameControl does.</summary>
    public static Play AtActivity(int subActivity, string scene)
    {
        Play play = new Play("MainMenu");
        GameControl.control.CurrentLevel = 0;
        GameControl.control.CurrentSubActivity = subActivity;
        GameControl.control.LoadNext();
        Xunit.Assert.True(play.WaitFor("[scene] " + scene, 3));
        return play;
    }

    /// <summary>The last word spoken, leaving out the named clips.</summary>
    public string LastSpoken(params string[] clips)
    {
        return Log.Last(l => l.StartsWith("[sound] ") && !clips.Contains(l.Substring(8))).Substring(8);
    }

    public void Wait(float seconds) { Engine.Wait(seconds); }

    int seen;

    /// <summary>Runs frames until the line is printed after what the last WaitFor found (or the time runs out).</summary>
    public bool WaitFor(string line, float seconds = 30)
    {
        for (int i = 0; ; i++)
        {
            int at = Log.IndexOf(line, seen);
            if (at >= 0)
            {
                seen = at + 1;
                return true;
            }
            if (i >= seconds * 30) return false;
            Engine.RunFrame();
        }
    }

    public static Vector3 ScreenPoint(GameObject go) { return Camera.main.WorldToScreenPoint(go.transform.position); }

    public void Tap(GameObject go)
    {
        Vector3 p = ScreenPoint(go);
        Engine.Tap(p.x, p.y);
    }

    public static List<GameObject> Named(string name) { return Engine.Objects.Where(o => o.name == name && o.activeInHierarchy).ToList(); }

    public static GameObject Showing(string text)
    {
        return Engine.Objects.First(o => o.activeInHierarchy && o.GetComponent<DynamicText>() != null && o.GetComponent<DynamicText>().GetText() == text);
    }

    public IEnumerable<string> Errors { get { return Log.Where(l => l.StartsWith("[error]")); } }

    /// <summary>The grid's letters, by row from the top and column from the left.</summary>
    static Vector3 Cell(float row, float col)
    {
        List<GameObject> letters = Named("letter").Where(l => l.GetComponent<DynamicText>().GetText().Length == 1)
            .OrderByDescending(l => System.Math.Round(ScreenPoint(l).y)).ThenBy(l => ScreenPoint(l).x).ToList();
        return ScreenPoint(letters[(int)row * 10 + (int)col]);
    }

    public static void DragCells(Vector2 from, Vector2 to)
    {
        Vector3 a = Cell(from.x, from.y), b = Cell(to.x, to.y);
        Engine.Drag(a.x, a.y, b.x, b.y);
    }

    public static FlipCard[] Cards()
    {
        return Engine.Objects.Select(o => o.GetComponent<FlipCard>()).Where(c => c != null && c.gameObject.activeInHierarchy).ToArray();
    }

    public static void FindAllPairs(Play play, FlipCard[] cards)
    {
        foreach (IGrouping<string, FlipCard> pair in cards.GroupBy(c => c.Word.GetWordValue()))
        {
            play.Tap(pair.First().gameObject);
            play.Tap(pair.Last().gameObject);
            play.Wait(2);
            Xunit.Assert.All(pair, c => Xunit.Assert.False(c.gameObject.activeSelf));
        }
    }

}
