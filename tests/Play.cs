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
        Engine.Output = Log.Add;
        Host.Program.Boot(startScene);
    }

    public void Wait(float seconds) { Engine.Wait(seconds); }

    /// <summary>Runs frames until the line has been printed (or the time runs out).</summary>
    public bool WaitFor(string line, float seconds = 30)
    {
        for (int i = 0; i < seconds * 30 && !Log.Contains(line); i++) Engine.RunFrame();
        return Log.Contains(line);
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
}
