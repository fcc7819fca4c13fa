// What each scene holds, the host's part (no Unity scene files are here): one builder per scene
// name makes the main camera, the scripts with their public fields wired, templates and prefabs,
// blank placeholder textures, sprites and clips (the art is not here), and colliders placed so that
// each tap reaches the script meant to get it. Object names say what a person would see.
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Every one of the twelve builders starts with MainCamera, then makes its scene's scripts and
    /// wires their fields through the helpers below.
    /// </summary>
    public static class Scenes
    {
        public static void Register()
        {
            // "Splash" is written out while the other names come from Tags. Program.Main's default
            // start scene must equal this string.
            Engine.RegisterScene("Splash", Splash);
            Engine.RegisterScene(Tags.mainMenu, MainMenu);
            Engine.RegisterScene(Tags.wordWheel, WordWheel);
            Engine.RegisterScene(Tags.spelling, Spelling);
            Engine.RegisterScene(Tags.factory, Factory);
            Engine.RegisterScene(Tags.memory, Memory);
            Engine.RegisterScene(Tags.underwater, Underwater);
            Engine.RegisterScene(Tags.bingo, Bingo);
            Engine.RegisterScene(Tags.settings, Settings);
            Engine.RegisterScene(Tags.wordList, WordList);
            Engine.RegisterScene(Tags.parentGate, ParentGate);
            Engine.RegisterScene(Tags.lastChance, LastChance);
        }

        // ---- helpers -------------------------------------------------------------------------

        public static GameObject Obj(string name, float x, float y, float z)
        {
            // Position is in world units. The main camera sits at z -10, so a smaller z is nearer
            // the camera: boards at z 1 lie behind words at z -1.
            GameObject go = new GameObject(name);
            go.transform.position = new Vector3(x, y, z);
            return go;
        }

        public static GameObject Child(GameObject parent, string name, Vector3 localPosition)
        {
            GameObject go = new GameObject(name);
            // The parent is set first, so the local position that follows is measured from the
            // parent.
            go.transform.parent = parent.transform;
            go.transform.localPosition = localPosition;
            return go;
        }

        /// <summary>A prefab asset: not in the scene itself, its clones are.</summary>
        public static GameObject Prefab(string name)
        {
            // Components and sprites added to the returned object afterwards belong to the prefab
            // itself.
            return new GameObject(name).AsPrefab();
        }

        public static Texture2D Texture(string name)
        {
            // The texture is a 4x4 blank. Its name carries the art's identity, and Sprite names it
            // after the object.
            return new Texture2D(4, 4) { name = name };
        }

        /// <summary>A blank sprite of the given size in world units.</summary>
        public static SpriteRenderer Sprite(GameObject go, float width, float height)
        {
            SpriteRenderer sr = go.AddComponent<SpriteRenderer>();
            // At 100 pixels per unit, a rectangle of width × 100 pixels gives a sprite of width
            // world units: 0.6 becomes 60 pixels, which is 0.6 units. The centred pivot makes the
            // bounds span ±width/2 around the object.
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
            // Each clip is one second of mono audio at 44100 Hz, created blank and not streamed.
            return AudioClip.Create(name, 44100, 1, 44100, false);
        }

        static void MainCamera()
        {
            GameObject cam = Obj("main camera", 0, 0, -10);
            // The MainCamera tag is what Camera.main finds. Program.Look projects every world
            // rectangle through this camera.
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            cam.AddComponent<AudioSource>().clip = Clip("music");
        }

        /// <summary>A button with a sprite and a collider; its script places it.</summary>
        static T Button<T>(string name, float size = 1) where T : MonoBehaviour, new()
        {
            GameObject go = Obj(name, 0, 0, 0);
            Sprite(go, size, size);
            // The collider matches the sprite's square, so the tap area is exactly the picture.
            go.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
            return go.AddComponent<T>();
        }

        /// <summary>A script behind the scene's other objects with a collider across the screen, so its OnMouseDown gets the taps.</summary>
        static T Board<T>(string name) where T : MonoBehaviour, new()
        {
            GameObject board = Obj(name, 0, 0, 1);
            // The collider spans x from -9 to 9 and y from -5 to 5 around the origin, at z 1
            // behind the other objects.
            board.AddComponent<BoxCollider2D>().size = new Vector2(18, 10);
            return board.AddComponent<T>();
        }

        /// <summary>A panel's tap area, off until the panel has faded in.</summary>
        static void PanelCollider(GameObject panel, float radius)
        {
            CircleCollider2D circle = panel.AddComponent<CircleCollider2D>();
            circle.radius = radius;
            circle.enabled = false;
        }

        /// <summary>A word that can be tapped, solved and spoken, placed off the screen as a template.</summary>
        static WordScript WordTemplate(string sample, bool withCollider)
        {
            // Templates sit at y 20, away from the play area. The collider is 0.6 wide per letter,
            // so "sample" gets 3.6 by 1. Memory and Bingo pass false because their Board collider
            // takes the taps.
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

            // The five templates here are prefabs, so nothing shows until the board's script
            // clones them.
            Title title = Board<Title>("level board");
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
            // The heading's text starts empty.
            Text(heading, "", 1);
            heading.AddComponent<TitleText>();

            Button<SettingButton>("settings", 0.8f);
            Button<WordListButton>("word list", 0.8f);
            Button<ExitButton>("exit", 0.8f);

            // The credits panel sits at z -5, in front of the board and buttons. Its tap circle
            // has radius 4, and the panel and its text are children at its centre.
            GameObject creditsPanel = Obj("credits", 0, 0, -5);
            PanelCollider(creditsPanel, 4);
            InfoReport credits = creditsPanel.AddComponent<InfoReport>();
            credits.reportBG = Sprite(Child(creditsPanel, "credits panel", Vector3.zero), 9, 6);
            credits.infoText = Text(Child(creditsPanel, "credits text", Vector3.zero), "Credits\nWords, voices and pictures\nfor young readers", 0.5f);
            // The credits button is given the panel it controls.
            Button<CreditsScript>("credits button", 0.8f).credits = credits;

            // The buy button sits at z -6, just in front of this notice at z -5. Its 4 by 0.8 box
            // starts disabled, like the notice's circle.
            GameObject notice = Obj("free version notice", 0, 0, -5);
            PanelCollider(notice, 4);
            FreeOnlyPopup popup = notice.AddComponent<FreeOnlyPopup>();
            popup.showImmediate = true;
            popup.reportBG = Sprite(Child(notice, "notice panel", Vector3.zero), 9, 6);
            popup.infoText = Text(Child(notice, "notice text", Vector3.zero), "", 0.5f);
            GameObject buy = Obj("buy full version", 0, -2.3f, -6);
            Text(buy, "buy full version", 0.4f);
            BoxCollider2D buyArea = buy.AddComponent<BoxCollider2D>();
            buyArea.size = new Vector2(4, 0.8f);
            buyArea.enabled = false;
            popup.button = buy.AddComponent<InfoButton>();
            // The buy button's sprite is 4 by 0.8, the same size as its box collider.
            popup.button.button = Sprite(Child(buy, "buy button", Vector3.zero), 4, 0.8f);
            popup.button.buttonColor = Color.white;

            Button<BuySightWords>("buy", 0.8f);
            Button<RateButton>("rate", 0.8f);
            Button<MoreButton>("more apps", 0.8f);
            Obj("link loader", 0, 0, 0).AddComponent<LinkLoader>();
            GameObject sound = Obj("sound", 0, 0, 0);
            Sprite(sound, 0.8f, 0.8f);
            // The sound toggle uses a 3D BoxCollider 0.2 deep instead of a 2D one. Its "sound off"
            // child sits 0.1 nearer the camera, over the "on" picture.
            sound.AddComponent<BoxCollider>().size = new Vector3(0.8f, 0.8f, 0.2f);
            SoundToggleScript toggle = sound.AddComponent<SoundToggleScript>();
            toggle.off = Child(sound, "sound off", new Vector3(0, 0, -0.1f));
            Sprite(toggle.off, 0.8f, 0.8f);

            for (int i = 0; i < 3; i++)
            {
                // The three clouds are placed at x -10, -3 and 4, y 3.6, 3.2 and 2.8, and z 5,
                // behind everything else.
                GameObject cloud = Obj("cloud", -10 + 7 * i, 3.6f - i * 0.4f, 5);
                Sprite(cloud, 2.5f, 1.2f);
                cloud.AddComponent<CloudScript>();
            }
        }
    
        static void WordWheel()
        {
            MainCamera();
            GameObject wheelObj = Obj("wheel", 0, 0, 0);
            // This uses the same When(clip, seconds, message) pattern as the vehicles and cards:
            // Uncenter is tied to 2 s into "spin".
            wheelObj.AddComponent<Animator>().When("spin", 2, "Uncenter");
            WordWheel wheel = wheelObj.AddComponent<WordWheel>();
            // The word template keeps its own collider because this scene has no Board to catch
            // taps.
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
            // Tile templates start inactive, so Look skips them.
            go.SetActive(false);
            return go.AddComponent<DragTile>();
        }

        static void Spelling()
        {
            MainCamera();
            DragSpellingController spelling = Obj("spelling", 0, 0, 0).AddComponent<DragSpellingController>();
            // A placed letter and a filled slot each leave a mark, which also locks the letter.
            spelling.template = Tile("letter tile");
            spelling.template.solvedObj = Prefab("letter mark");
            spelling.ansTemplate = Tile("answer slot");
            spelling.ansTemplate.solvedObj = Prefab("slot mark");
            // The rocket is a prefab with a 1 by 0.5 sprite.
            spelling.rocketTemplate = Prefab("rocket").AddComponent<Rocket>();
            Sprite(spelling.rocketTemplate.gameObject, 1, 0.5f);
            // The hint letter sits at z 3, behind the tiles.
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
    
        static VehicleItem Vehicle(VehicleItem.VehicleType type, float x, float y, DynamicText itemText)
        {
            // The object is named after the enum value: "car", "truck" or "boat".
            GameObject go = Obj(type.ToString(), x, y, -1);
            // Tall enough to hold the word, which a car carries 0.75 below its centre.
            Sprite(go, 2.6f, 2.6f);
            go.AddComponent<BoxCollider2D>().size = new Vector2(2.6f, 2.6f);
            // The drive animation: the vehicle is on its way after about 0.5 s and across at 3 s.
            go.AddComponent<Animator>()
                .When("enterLeft", 0.5f, "Began").When("enterLeft", 3, "Finished")
                .When("enterRight", 0.5f, "Began").When("enterRight", 3, "Finished");
            VehicleItem item = go.AddComponent<VehicleItem>();
            item.type = type;
            // The text parent is a child at the vehicle's centre.
            item.textParent = Child(go, "text parent", Vector3.zero).transform;
            item.itemText = itemText;
            return item;
        }

        static void Factory()
        {
            MainCamera();
            // All ten vehicles share this one inactive word template, kept at y 20.
            GameObject wordTemplate = Obj("vehicle word", 0, 20, -2);
            DynamicText itemText = Text(wordTemplate, "", 0.75f);
            wordTemplate.SetActive(false);

            VehicleSceneController scene = Obj("factory", 0, 0, 0).AddComponent<VehicleSceneController>();
            VehicleItem.VehicleType car = VehicleItem.VehicleType.car, truck = VehicleItem.VehicleType.truck, boat = VehicleItem.VehicleType.boat;
            // The ten vehicles form two rows of five, at x -6, -3, 0, 3 and 6 and y 1.5 and -2.5.
            scene.item1 = Vehicle(car, -6, 1.5f, itemText);
            scene.item2 = Vehicle(truck, -3, 1.5f, itemText);
            scene.item3 = Vehicle(car, 0, 1.5f, itemText);
            scene.item4 = Vehicle(truck, 3, 1.5f, itemText);
            scene.item5 = Vehicle(car, 6, 1.5f, itemText);
            scene.item6 = Vehicle(boat, -6, -2.5f, itemText);
            scene.item7 = Vehicle(truck, -3, -2.5f, itemText);
            scene.item8 = Vehicle(boat, 0, -2.5f, itemText);
            scene.item9 = Vehicle(car, 3, -2.5f, itemText);
            scene.item10 = Vehicle(boat, 6, -2.5f, itemText);
            // The problem word is the largest text here, size 1.5, placed at y 3.3 above the
            // vehicles.
            scene.problemText = Text(Obj("problem word", 0, 3.3f, -2), "", 1.5f);
            scene.starEffect = Prefab("star").AddComponent<ParticleSystem>();
            Sprite(scene.starEffect.gameObject, 1, 1);
            // The right and wrong marks sit at z -3, in front of the vehicles at -1 and their
            // words at -2, and both start hidden.
            scene.correct = Obj("right mark", 0, 0, -3);
            Sprite(scene.correct, 2, 2);
            scene.correct.SetActive(false);
            scene.incorrect = Obj("wrong mark", 0, 0, -3);
            Sprite(scene.incorrect, 2, 2);
            scene.incorrect.SetActive(false);
            scene.progress = Obj("progress", 0, 0, 0).AddComponent<Progress>();
            scene.progress.successObj = Prefab("success marker");
            Sprite(scene.progress.successObj, 0.5f, 0.5f);
            scene.progress.failureObj = Prefab("failure marker");
            Sprite(scene.progress.failureObj, 0.5f, 0.5f);
            scene.instructions = Clip("instructions");
            scene.applause = Clip("applause");
            scene.right = Clip("right");
            scene.wrong = Clip("wrong");
            scene.doorColor = Doors.DoorStyle.gray;
            // Only the speaker is given a position here. The other buttons' scripts place them.
            Button<Speaker>("speaker").position = Speaker.Position.bottomRight;
            Button<HomeButtonScript>("home");

            // The plane sits at z -5, nearest the camera of the scene's objects, and carries a
            // Rigidbody2D.
            GameObject plane = Obj("plane", 0, 0, -5);
            Sprite(plane, 1.6f, 0.8f);
            plane.AddComponent<Rigidbody2D>();
            plane.AddComponent<FlightController>();
        }

        static FlipCard Card(string name, Doors.DoorStyle doorColor)
        {
            GameObject go = Obj(name, 0, 20, 0);
            // Each half-second clip has an event at its midpoint, 0.25 s, that swaps the shown
            // face, and an event at its end, 0.5 s, that reports the flip as done.
            go.AddComponent<Animator>()
                .When("flip", 0.25f, "ShowCard").When("flip", 0.5f, "DoneFlipping")
                .When("unflip", 0.25f, "HideCard").When("unflip", 0.5f, "DoneUnFlipping");
            FlipCard card = go.AddComponent<FlipCard>();
            card.bgImage = Child(go, "card", Vector3.zero);
            Sprite(card.bgImage, 2.9f, 2.9f);
            // Each card style has a prefab named "pair found", separate from the board's scene
            // object of the same name.
            card.successAnim = Prefab("pair found");
            card.doorColor = doorColor;
            return card;
        }

        static void Memory()
        {
            MainCamera();
            // Made before the card templates, so it hides them before their own Start runs.
            MemoryController memory = Board<MemoryController>("card board");
            // A 4 by 3 board gives 12 card places.
            memory.numCols = 4;
            memory.numRows = 3;
            memory.template = WordTemplate("sample", false);
            // The two card styles are blue and rainbow.
            memory.cardTemplates = new FlipCard[] { Card("blue card style", Doors.DoorStyle.blue), Card("rainbow card style", Doors.DoorStyle.rainbow) };
            memory.successAnim = Obj("pair found", 0, 20, 0);
            memory.success = Clip("success");
            memory.bingoClip = Clip("bingoClip");
            memory.instructions = Clip("instructions");
            memory.applause = Clip("applause");
            Button<HomeButtonScript>("home");
        }

        /// <summary>A sea or jungle creature: a sprite, an Animator and a 2D collider.</summary>
        static T Creature<T>(GameObject go, float width, float height) where T : MonoBehaviour, new()
        {
            Sprite(go, width, height);
            go.AddComponent<Animator>();
            go.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
            return go.AddComponent<T>();
        }

        static void Underwater()
        {
            MainCamera();
            MainGameScript game = Obj("word search", 0, 0, 0).AddComponent<MainGameScript>();
            // The letter tile is a template at y 20: size 0.87 text with a 0.9 by 0.9 3D box
            // collider that is 0.2 deep.
            GameObject tile = Obj("letter", 0, 20, 0);
            Text(tile, "", 0.87f);
            tile.AddComponent<BoxCollider>().size = new Vector3(0.9f, 0.9f, 0.2f);
            game.letterTile = tile.AddComponent<LetterToggleScript>();
            game.hintButton = Obj("hint", -8.2f, -4.4f, 0);
            Sprite(game.hintButton, 1, 1);
            // A new BoxCollider defaults to a unit cube, which matches the 1 by 1 hint sprite.
            game.hintButton.AddComponent<BoxCollider>();
            // The lantern fish is built once because the same instance goes both into characters
            // and into the fish spawner's backgroundProp.
            LaternFishController lanternFish = Creature<LaternFishController>(Prefab("lantern fish"), 1.2f, 0.8f);
            game.characters = new MonoBehaviour[]
            {
                Creature<SharkController>(Prefab("shark"), 3, 1.2f),
                Creature<JellyFishController>(Prefab("jellyfish"), 1, 1.5f),
                Creature<DolphinController>(Prefab("dolphin"), 2.5f, 1.2f),
                lanternFish,
            };
            game.capTex = Texture("capTex");
            game.redCap = Texture("redCap");
            game.lineMaterial = new Material();
            game.applause = Clip("applause");
            game.tock = Clip("tock");
            Button<HomeButtonScript>("home");

            // Both spawners sit at z 2, behind the play area. Fish y positions range from -3 to 3.
            FishSpawner fish = Obj("fish spawner", 0, 0, 2).AddComponent<FishSpawner>();
            fish.backgroundProp = new MonoBehaviour[] { lanternFish };
            fish.minSpawnPosY = -3;
            fish.maxSpawnPosY = 3;
            BubbleSpawner bubbles = Obj("bubble spawner", 0, 0, 2).AddComponent<BubbleSpawner>();
            bubbles.backgroundProp = Prefab("bubble").AddComponent<BubbleScript>();
            Sprite(bubbles.backgroundProp.gameObject, 0.4f, 0.4f);
            // The kelp variable is reused, and the two kelp objects differ only in their placing
            // script.
            GameObject kelp = Obj("kelp", 0, 0, 0);
            Sprite(kelp, 1.5f, 3);
            kelp.AddComponent<KelpLeftPos>();
            kelp = Obj("kelp", 0, 0, 0);
            Sprite(kelp, 1.5f, 3);
            kelp.AddComponent<KelpRightPos>();
        }

        static void Bingo()
        {
            MainCamera();
            // Bingo sets only the column count. Its word template has no collider because the
            // board collider takes the taps.
            BingoController bingo = Board<BingoController>("bingo board");
            bingo.numCols = 4;
            bingo.template = WordTemplate("sample", false);
            bingo.doorColor = Doors.DoorStyle.rainbow;
            bingo.success = Clip("success");
            bingo.bingoClip = Clip("bingoClip");
            bingo.instructions = Clip("instructions");
            bingo.applause = Clip("applause");
            Button<HintButton>("hint");
            Button<Speaker>("speaker").position = Speaker.Position.bottomRight;
            Button<HomeButtonScript>("home");

            // The animals sit at z -2. The bee, at z -8, is the nearest of them to the camera.
            Creature<ChameleonScript>(Obj("chameleon", 0, 0, -2), 1.6f, 0.8f);
            Creature<LandAnimalController>(Obj("frog", 0, 0, -2), 1, 0.8f);
            Creature<PositionalBird>(Obj("bird", -8, 3, -2), 1, 0.6f);
            GameObject bee = Obj("bee", 0, 0, -8);
            Sprite(bee, 0.5f, 0.4f);
            bee.AddComponent<Rigidbody2D>();
            bee.AddComponent<BeeController>();
            GameObject spider = Obj("spider", 0, 0, -2);
            Sprite(spider, 0.8f, 0.6f);
            spider.AddComponent<Rigidbody2D>();
            spider.AddComponent<PurpleSpiderController>();
            // The spawner clones this bird prefab. The scene's own bird at (-8, 3) is a separate
            // object.
            GameObject bird = Prefab("bird");
            Creature<PositionalBird>(bird, 1, 0.6f);
            Obj("bird spawner", 0, 0, 0).AddComponent<RandomSpawner>().spawnItem = bird;
        }
    
        static Toggle Toggle(string name)
        {
            GameObject go = Obj(name, 0, 0, -1);
            go.AddComponent<BoxCollider2D>().size = new Vector2(0.6f, 0.6f);
            Toggle toggle = go.AddComponent<Toggle>();
            // One 0.6 collider on the parent serves both states. The "on" child sits 0.1 nearer
            // the camera, over the "off" picture.
            toggle.toggleOff = Child(go, name + " off", Vector3.zero);
            Sprite(toggle.toggleOff, 0.6f, 0.6f);
            toggle.toggleOn = Child(go, name + " on", new Vector3(0, 0, -0.1f));
            Sprite(toggle.toggleOn, 0.6f, 0.6f);
            return toggle;
        }

        static void Settings()
        {
            MainCamera();
            Settings settings = Obj("settings", 0, 0, 0).AddComponent<Settings>();
            settings.textTemplate = Text(Obj("setting", 0, 20, -1), "", 0.5f);
            // The settings text template is anchored at its lower left corner.
            settings.textTemplate.anchor = DynamicTextAnchor.LowerLeft;
            settings.levelToggle = Toggle("unlock toggle");
            settings.progressResetToggle = Toggle("reset toggle");
            settings.saveButton = Button<SaveButton>("save");
        }

        static void WordList()
        {
            MainCamera();
            WordList list = Obj("word list", 0, 0, 0).AddComponent<WordList>();
            list.textTemplate = Text(Obj("word", 0, 20, -1), "", 0.43f);
            list.textTemplate.anchor = DynamicTextAnchor.LowerLeft;
            list.completed = Text(Obj("completed", 0, 0, -1), "", 0.5f);
            list.remaining = Text(Obj("remaining", 0, 0, -1), "", 0.5f);
            Button<HomeButtonScript>("home");
        }
    
        static GUITexture Shape(string name)
        {
            // Each shape is a GUITexture at z 1, with a blank texture named after the object.
            GUITexture shape = Obj(name, 0, 0, 1).AddComponent<GUITexture>();
            shape.texture = Texture(name);
            return shape;
        }

        static void ParentGate()
        {
            MainCamera();
            ParentGate gate = Obj("parent gate", 0, 0, 0).AddComponent<ParentGate>();
            // The gate's skin is a new, empty GUISkin.
            gate.parentGateSkin = new GUISkin();
            gate.circle1 = Shape("circle1");
            gate.circle2 = Shape("circle2");
            gate.star1 = Shape("star1");
            gate.star2 = Shape("star2");
            gate.square1 = Shape("square1");
            gate.sqaure2 = Shape("sqaure2");
            gate.triangle1 = Shape("triangle1");
            gate.triangle2 = Shape("triangle2");
            gate.cancelButton = Shape("cancel");
        }
    
        static void LastChance()
        {
            MainCamera();
            Button<BuyButtonScript>("buy", 0.8f);
            Button<LaterButtonScript>("later", 0.8f);
            Button<CancelButton>("cancel", 0.8f);
            Obj("link loader", 0, 0, 0).AddComponent<LinkLoader>();
            // The fader is tagged with Tags.fader and is a black GUITexture at z 5.
            GameObject fader = Obj("fader", 0, 0, 5);
            fader.tag = Tags.fader;
            fader.AddComponent<GUITexture>().color = Color.black;
            fader.AddComponent<SceneFadeInOut>();
        }
    }
}
