// The player, the host's part: it sets the screen, makes the objects that live across scenes
// (GameControl, Doors, MusicController), loads the start scene and reads commands, one a line,
// from standard input: look, tap X Y, drag X1 Y1 X2 Y2, wait S, quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Vectrosity;

namespace Host
{
    public static class Program
    {
        /// <summary>
        /// Boots at the scene named by the first argument, or at "Splash" when there is none. It
        /// then runs one command per line until standard input ends or Engine.QuitRequested is set,
        /// and returns 0 either way.
        /// </summary>
        public static int Main(string[] args)
        {
            Boot(args.Length > 0 ? args[0] : "Splash");
            string line;
            // The quit flag is tested before each read, so once it is set no further line is
            // consumed.
            while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
            {
                Run(line);
            }
            return 0;
        }

        /// <summary>Starts the game afresh at the named scene.</summary>
        public static void Boot(string startScene)
        {
            // Look uses Screen.width and Screen.height for its on-screen test, so its coordinates
            // are in this 1280x720 window.
            Screen.SetResolution(1280, 720, false);
            // The order matters. The engine is reset, every scene builder is registered, and the
            // kept objects are built, all before LoadLevel looks up startScene among the
            // registered names.
            Engine.Reset();
            Scenes.Register();
            Engine.Build(MakeKeptObjects);
            Application.LoadLevel(startScene);
        }

        /// <summary>
        /// Engine.Build receives this method as a callback rather than having it run here, so these
        /// three objects come from the engine's build step.
        /// </summary>
        static void MakeKeptObjects()
        {
            new GameObject("game control").AddComponent<GameControl>();

            GameObject doorsObj = new GameObject("doors");
            doorsObj.tag = Tags.doors;
            Doors doors = doorsObj.AddComponent<Doors>();
            // Both doors sit at the parent's origin, each with its own GUITexture. The six door
            // textures are blank placeholders in three left/right pairs.
            doors.leftDoor = Scenes.Child(doorsObj, "left door", Vector3.zero);
            doors.leftDoor.AddComponent<GUITexture>();
            doors.rightDoor = Scenes.Child(doorsObj, "right door", Vector3.zero);
            doors.rightDoor.AddComponent<GUITexture>();
            doors.multiLeft = Scenes.Texture("multiLeft");
            doors.multiRight = Scenes.Texture("multiRight");
            doors.blueLeft = Scenes.Texture("blueLeft");
            doors.blueRight = Scenes.Texture("blueRight");
            doors.grayLeft = Scenes.Texture("grayLeft");
            doors.grayRight = Scenes.Texture("grayRight");

            GameObject music = new GameObject("music");
            // The 0.3 collider radius makes a circle that fills the 0.6 by 0.6 sprite. The "music
            // off" child covers the same square.
            Scenes.Sprite(music, 0.6f, 0.6f);
            music.AddComponent<CircleCollider2D>().radius = 0.3f;
            MusicController controller = music.AddComponent<MusicController>();
            controller.xObj = Scenes.Child(music, "music off", Vector3.zero);
            Scenes.Sprite(controller.xObj, 0.6f, 0.6f);
        }

        /// <summary>Runs one command line.</summary>
        public static void Run(string line)
        {
            // Splitting on a null separator splits on any whitespace, and RemoveEmptyEntries drops
            // the gaps, so "tap   3  4" gives three words. Blank lines and lines starting with #
            // are ignored silently.
            string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0 || w[0].StartsWith("#")) return;
            // The switch has no default, so an unknown word falls through to the usage line. A
            // missing argument throws IndexOutOfRangeException and a bad number throws
            // FormatException, and both reach the same line. Arguments are parsed before the
            // engine call, so "drag 1 2 3 x" moves nothing.
            try
            {
                switch (w[0])
                {
                    case "look":
                        foreach (string seen in Look()) Console.WriteLine(seen);
                        // "--" ends each look listing, so a reader can tell where one listing
                        // stops.
                        Console.WriteLine("--");
                        return;
                    case "tap":
                        Engine.Tap(Number(w[1]), Number(w[2]));
                        return;
                    case "drag":
                        Engine.Drag(Number(w[1]), Number(w[2]), Number(w[3]), Number(w[4]));
                        return;
                    case "wait":
                        Engine.Wait(Number(w[1]));
                        return;
                    case "quit":
                        Application.Quit();
                        return;
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
            }
            Console.WriteLine("? commands: look, tap X Y, drag X1 Y1 X2 Y2, wait S, quit");
        }

        /// <summary>
        /// Parsing uses the invariant culture, so "1.5" means one and a half in any locale.
        /// </summary>
        static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

        /// <summary>What a person would see or could tap, top to bottom, then GUI labels and lines.</summary>
        public static List<string> Look()
        {
            // Each entry pairs an object's screen rectangle with its finished description. The
            // rectangle is kept only for sorting.
            List<KeyValuePair<Rect, string>> items = new List<KeyValuePair<Rect, string>>();
            foreach (GameObject go in Engine.Objects)
            {
                if (!go.activeInHierarchy) continue;
                Renderer renderer = go.GetComponent<Renderer>();
                ParticleSystem particles = go.GetComponent<ParticleSystem>();
                // Objects with a disabled renderer, or a particle system that is not playing, are
                // skipped whole, even if they have colliders.
                if ((renderer != null && !renderer.enabled) || (particles != null && !particles.isPlaying)) continue;
                // parts gathers a screen rectangle for each visible or tappable piece of the
                // object. Alpha below 0.05 counts as invisible. For a sprite, both alphas are
                // multiplied: 0.5 × 0.08 = 0.04, which hides it.
                List<Rect> parts = new List<Rect>();
                // If an object has both a DynamicText and a GUIText, the GUIText's text wins
                // because it is read later.
                string text = "";

                SpriteRenderer sprite = go.GetComponent<SpriteRenderer>();
                if (sprite != null && sprite.sprite != null && sprite.color.a * sprite.material.color.a >= 0.05f) parts.Add(OnScreen(sprite.bounds));
                DynamicText dynamicText = go.GetComponent<DynamicText>();
                if (dynamicText != null && dynamicText.GetText().Length > 0 && dynamicText.color.a >= 0.05f)
                {
                    text = dynamicText.GetText();
                    parts.Add(OnScreen(dynamicText.bounds));
                }
                GUITexture texture = go.GetComponent<GUITexture>();
                if (texture != null && texture.enabled && texture.color.a >= 0.05f) parts.Add(texture.ScreenRect);
                GUIText guiText = go.GetComponent<GUIText>();
                if (guiText != null && guiText.enabled && guiText.text.Length > 0 && guiText.color.a >= 0.05f)
                {
                    text = guiText.text;
                    parts.Add(guiText.ScreenRect);
                }
                Collider2D collider2D = go.GetComponent<Collider2D>();
                // Enabled colliders count even with nothing drawn, so a bare tap area still shows
                // up.
                if (collider2D != null && collider2D.enabled) parts.Add(OnScreen(collider2D.bounds));
                Collider collider = go.GetComponent<Collider>();
                if (collider != null && collider.enabled) parts.Add(OnScreen(collider.bounds));

                if (parts.Count == 0) continue;
                // Starting from parts[0] and merging every part, including parts[0] itself again,
                // gives the union. For example, (0,0,10,10) and (5,5,10,10) give (0,0,15,15).
                Rect all = parts[0];
                foreach (Rect r in parts)
                {
                    float x0 = Math.Min(all.x, r.x), y0 = Math.Min(all.y, r.y);
                    all = new Rect(x0, y0, Math.Max(all.x + all.width, r.x + r.width) - x0, Math.Max(all.y + all.height, r.y + r.height) - y0);
                }
                // Objects entirely off screen are dropped. A rectangle that only touches an edge,
                // such as x + width == 0, counts as off.
                if (all.x + all.width <= 0 || all.x >= Screen.width || all.y + all.height <= 0 || all.y >= Screen.height) continue;
                items.Add(new KeyValuePair<Rect, string>(all, go.name + " \"" + text.Replace("\n", " ") + "\" at " + Where(all)));
            }
            // Screen y grows upward, so a descending y puts the top first. Rounding groups near
            // rows: centres at 300.4 and 299.6 both round to 300 and are then ordered left to
            // right by x.
            items.Sort((a, b) =>
            {
                int byY = Math.Round(b.Key.center.y).CompareTo(Math.Round(a.Key.center.y));
                return byY != 0 ? byY : a.Key.center.x.CompareTo(b.Key.center.x);
            });

            List<string> lines = new List<string>();
            foreach (KeyValuePair<Rect, string> item in items) lines.Add(item.Value);
            // GUI entries come after the sorted items, in the order they were drawn. Their y is
            // flipped from top-based to bottom-based: with a height of 720, y 20 and height 40
            // become y 660.
            foreach (GUI.Drawn drawn in GUI.LastFrame)
            {
                Rect r = drawn.position;
                r.y = Screen.height - r.y - r.height;
                lines.Add(drawn.kind + " \"" + drawn.text + "\" at " + Where(r));
            }
            // Only each line's first and last points are reported. 3D points are projected through
            // the main camera, while 2D points are used as screen coordinates as they are.
            foreach (VectorLine line in VectorLine.All)
            {
                if (!line.active || !line.drawn) continue;
                Vector3 from, to;
                if (line.points3D != null)
                {
                    from = Camera.main.WorldToScreenPoint(line.points3D[0]);
                    to = Camera.main.WorldToScreenPoint(line.points3D[line.points3D.Length - 1]);
                }
                else
                {
                    from = line.points2D[0];
                    to = line.points2D[line.points2D.Length - 1];
                }
                lines.Add("line " + line.name + " from " + Whole(from.x) + "," + Whole(from.y) + " to " + Whole(to.x) + "," + Whole(to.y));
            }
            return lines;
        }

        /// <summary>
        /// Only the x and y extents are projected, at z 0, so an object's depth does not change its
        /// rectangle.
        /// </summary>
        static Rect OnScreen(Bounds b)
        {
            Vector3 lo = Camera.main.WorldToScreenPoint(new Vector3(b.min.x, b.min.y, 0));
            Vector3 hi = Camera.main.WorldToScreenPoint(new Vector3(b.max.x, b.max.y, 0));
            return new Rect(lo.x, lo.y, hi.x - lo.x, hi.y - lo.y);
        }

        static string Where(Rect r)
        {
            return Whole(r.center.x) + "," + Whole(r.center.y) + " size " + Whole(r.width) + "x" + Whole(r.height);
        }

        /// <summary>
        /// Math.Round on a float rounds halves to even, so 2.5 prints as 2 and 3.5 as 4. The
        /// invariant culture fixes the minus sign and digits.
        /// </summary>
        static string Whole(float f) { return Math.Round(f).ToString(CultureInfo.InvariantCulture); }
    }
}
