// What each scene holds, the host's part (no Unity scene files are here): one builder per scene
// name makes the main camera, the scripts with their public fields wired, templates and prefabs,
// blank placeholder textures, sprites and clips (the art is not here), and colliders placed so that
// each tap reaches the script meant to get it. Object names say what a person would see.
using UnityEngine;

namespace Host
{
    public static class Scenes
    {
        public static void Register()
        {
            Engine.RegisterScene("Splash", Splash);
            Engine.RegisterScene(Tags.mainMenu, MainMenu);
            Engine.RegisterScene(Tags.wordWheel, WordWheel);
            Engine.RegisterScene(Tags.spelling, Spelling);
        }

        // ---- helpers -------------------------------------------------------------------------

        public static GameObject Obj(string name, float x, float y, float z)
        {
            GameObject go = new GameObject(name);
            go.transform.position = new Vector3(x, y, z);
            return go;
        }

        public static GameObject Child(GameObject parent, string name, Vector3 localPosition)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            go.transform.localPosition = localPosition;
            return go;
        }

        /// <summary>A prefab asset: not in the scene itself, its clones are.</summary>
        public static GameObject Prefab(string name)
        {
            return new GameObject(name).AsPrefab();
        }

        public static Texture2D Texture(string name)
        {
            return new Texture2D(4, 4) { name = name };
        }

        /// <summary>A blank sprite of the given size in world units.</summary>
        public static SpriteRenderer Sprite(GameObject go, float width, float height)
        {
            SpriteRenderer sr = go.AddComponent<SpriteRenderer>();
            sr.sprite = UnityEngine.Sprite.Create(Texture(go.name), new Rect(0, 0, width * 100, height * 100), new Vector2(0.5f, 0.5f), 100);
            return sr;
        }

        public static DynamicText Text(GameObject go, string text, float size)
        {
            go.AddComponent<MeshRenderer>();
            DynamicText t = go.AddComponent<DynamicText>();
            t.SetText(text);
            t.size = size;
            return t;
        }

        public static AudioClip Clip(string name)
        {
            return AudioClip.Create(name, 44100, 1, 44100, false);
        }

        static void MainCamera()
        {
            GameObject cam = Obj("main camera", 0, 0, -10);
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            cam.AddComponent<AudioSource>().clip = Clip("music");
        }

        /// <summary>A button with a sprite and a collider; its script places it.</summary>
        static T Button<T>(string name) where T : MonoBehaviour, new()
        {
            GameObject go = Obj(name, 0, 0, 0);
            Sprite(go, 1, 1);
            go.AddComponent<BoxCollider2D>();
            return go.AddComponent<T>();
        }

        /// <summary>A word that can be tapped, solved and spoken, placed off the screen as a template.</summary>
        static WordScript WordTemplate(string sample, bool withCollider)
        {
            GameObject go = Obj("word", 0, 20, -1);
            Text(go, sample, 1);
            if (withCollider) go.AddComponent<BoxCollider2D>().size = new Vector2(0.6f * sample.Length, 1);
            WordScript word = go.AddComponent<WordScript>();
            word.solvedObj = Prefab("solved mark");
            Sprite(word.solvedObj, 1, 1);
            word.preSolved = Prefab("pre-solved mark");
            Sprite(word.preSolved, 1, 1);
            word.lerpColor = Color.yellow;
            return word;
        }

        // ---- scenes ----------------------------------------------------------------------------

        static void Splash()
        {
            MainCamera();
            Obj("splash", 0, 0, 0).AddComponent<Splash>();
        }

        static void MainMenu()
        {
            MainCamera();

            // Behind the buttons, across the screen, so Title's OnMouseDown gets the taps.
            GameObject board = Obj("level board", 0, 0, 0);
            board.AddComponent<BoxCollider2D>().size = new Vector2(18, 10);
            Title title = board.AddComponent<Title>();
            title.buttonBackground = Prefab("level button");
            Sprite(title.buttonBackground, 2.4f, 1.2f);
            title.disabledBackground = Prefab("locked level button");
            Sprite(title.disabledBackground, 2.4f, 1.2f);
            title.lockIcon = Prefab("lock");
            Sprite(title.lockIcon, 0.5f, 0.5f);
            title.SparkleStar = Prefab("star");
            Sprite(title.SparkleStar, 0.6f, 0.6f);
            title.textTemplate = Text(Prefab("level"), "level", 0.5f);

            GameObject heading = Obj("title", 0, 0, -1);
            Text(heading, "", 1);
            heading.AddComponent<TitleText>();
        }
    
        static void WordWheel()
        {
            MainCamera();
            GameObject wheelObj = Obj("wheel", 0, 0, 0);
            wheelObj.AddComponent<Animator>().When("spin", 2, "Uncenter");
            WordWheel wheel = wheelObj.AddComponent<WordWheel>();
            wheel.template = WordTemplate("sample", true);
            wheel.successClip = Clip("successClip");
            wheel.instructions = Clip("instructions");
            wheel.applause = Clip("applause");
            Button<HintButton>("hint");
            Button<SpeakerButton>("speaker");
            Button<HomeButtonScript>("home");
        }

        static DragTile Tile(string name)
        {
            GameObject go = Obj(name, 0, 0, 0);
            go.AddComponent<GUITexture>();
            go.AddComponent<GUIText>();
            go.SetActive(false);
            return go.AddComponent<DragTile>();
        }

        static void Spelling()
        {
            MainCamera();
            DragSpellingController spelling = Obj("spelling", 0, 0, 0).AddComponent<DragSpellingController>();
            spelling.template = Tile("letter tile");
            spelling.ansTemplate = Tile("answer slot");
            spelling.ansTemplate.solvedObj = Prefab("slot mark");
            spelling.rocketTemplate = Prefab("rocket").AddComponent<Rocket>();
            Sprite(spelling.rocketTemplate.gameObject, 1, 0.5f);
            spelling.hintText = Obj("hint letter", 0, 0, 3).AddComponent<GUIText>();
            spelling.hintColor = Color.yellow;
            spelling.success = Clip("success");
            spelling.instructions = Clip("instructions");
            spelling.rocketLaunch = Clip("rocketLaunch");
            spelling.applause = Clip("applause");
            Button<HintButton>("hint");
            Button<SpeakerButton>("speaker");
            Button<HomeButtonScript>("home");
        }
    }
}
