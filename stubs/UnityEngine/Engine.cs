// Stand-in for the Unity engine's player loop (UnityEngine): it keeps the scene's objects, sends
// the messages a script receives (by name, public or private), runs coroutines, Invoke, input,
// physics steps and scene loads, frame by frame on virtual time (1/30 s a frame). The host drives
// it: it registers a builder per scene, starts a scene and runs frames, taps and drags.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Where event lines ([scene], [sound], [error], …) go.</summary>
        public static Action<string> Output = Console.WriteLine;

        internal static bool quit;
        internal static bool building;
        static int busy;
        static double fixedTime;
        static string pendingLoad;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<GameObject> pendingWake = new List<GameObject>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        class Timer
        {
            public Component target;
            public string message;
            public float time;
            public bool toObject;
        }

        public static bool QuitRequested { get { return quit; } }

        public static void Print(string line) { Output(line); }

        static void Error(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Print("[error] " + e.Message);
        }

        // ---- the host's part -------------------------------------------------------------------

        public static void RegisterScene(string name, Action builder) { scenes[name] = builder; }

        /// <summary>Runs builder, then wakes what it made (Awake, OnEnable), as a scene load does.</summary>
        public static void Build(Action builder) { Build(builder, false); }

        /// <summary>The objects of the scene and the kept ones, in the order they were made; no prefabs.</summary>
        public static List<GameObject> Objects
        {
            get
            {
                List<GameObject> list = new List<GameObject>();
                foreach (GameObject go in objects) if (InScene(go)) list.Add(go);
                return list;
            }
        }

        /// <summary>Destroys everything, the kept objects too, and starts time again.</summary>
        public static void Reset()
        {
            busy++;
            foreach (GameObject go in objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
            busy--;
            objects.Clear();
            pendingWake.Clear();
            pendingDestroy.Clear();
            coroutines.Clear();
            timers.Clear();
            pendingLoad = null;
            quit = false;
            fixedTime = 0;
            Time.frameCount = 0;
            Time.time = 0;
            Input.Set(new Touch[0]);
            GUI.frame.Clear();
            Application.loadedLevelName = null;
        }

        public static void Wait(float seconds)
        {
            int frames = (int)Math.Round(seconds / Time.FrameTime);
            for (int i = 0; i < frames && !quit; i++) RunFrame();
        }

        /// <summary>One touch: it begins on one frame and ends on the next.</summary>
        public static void Tap(float x, float y)
        {
            Vector2 p = new Vector2(x, y);
            RunFrame(new Touch { position = p, phase = TouchPhase.Began });
            RunFrame(new Touch { position = p, phase = TouchPhase.Ended });
        }

        /// <summary>Presses at the first point, moves to the second over 10 frames, lifts.</summary>
        public static void Drag(float x1, float y1, float x2, float y2)
        {
            Vector2 a = new Vector2(x1, y1), b = new Vector2(x2, y2);
            RunFrame(new Touch { position = a, phase = TouchPhase.Began });
            for (int k = 1; k <= 10; k++) RunFrame(new Touch { position = Vector2.Lerp(a, b, k / 10f), phase = TouchPhase.Moved });
            RunFrame(new Touch { position = b, phase = TouchPhase.Ended });
        }

        public static void RunFrame(params Touch[] touches)
        {
            busy++;
            Time.frameCount++;
            Time.time = (float)(Time.frameCount * (double)Time.FrameTime);
            Time.deltaTime = Time.FrameTime;
            Input.Set(touches);

            foreach (MonoBehaviour mb in Live<MonoBehaviour>())
            {
                if (!mb.started && mb.awoken && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy)
                {
                    mb.started = true;
                    Send(mb, "Start");
                }
            }

            while (fixedTime + Time.fixedDeltaTime <= Time.time)
            {
                fixedTime += Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                SendToAll("FixedUpdate", true);
                foreach (Rigidbody2D body in Live<Rigidbody2D>()) body.Step(Time.fixedDeltaTime);
            }
            Time.deltaTime = Time.FrameTime;

            foreach (Touch t in touches)
            {
                if (t.phase != TouchPhase.Began) continue;
                GameObject target = Pick(t.position);
                if (target != null) SendMessage(target, "OnMouseDown");
            }

            // No LateUpdate is sent after Update, unlike Unity's player loop, which calls
            // LateUpdate on each enabled script every frame.
            SendToAll("Update", true);

            foreach (Timer timer in timers.ToArray())
            {
                if (timer.time > Time.time) continue;
                timers.Remove(timer);
                if (timer.target.destroyed || !InScene(timer.target.gameObject)) continue;
                if (!timer.toObject) Send((MonoBehaviour)timer.target, timer.message);
                else if (timer.target.gameObject.activeInHierarchy) SendMessage(timer.target.gameObject, timer.message);
            }

            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                if (Time.frameCount < co.resumeFrame || Time.time < co.resumeTime - 1e-4f) continue;
                Step(co);
            }
            coroutines.RemoveAll(c => c.done);

            GUI.frame.Clear();
            // OnGUI runs once per frame here, whereas Unity calls it at least twice a frame, for
            // layout and for repaint, and again for each input event.
            SendToAll("OnGUI", true);

            busy--;
            Settle();
        }

        /// <summary>Once no script is running: the destroys of the frame, then a scene load asked for meanwhile.</summary>
        static void Settle()
        {
            FlushDestroys();
            if (pendingLoad != null)
            {
                string name = pendingLoad;
                pendingLoad = null;
                LoadNow(name);
            }
        }

        // ---- objects and messages --------------------------------------------------------------

        static bool InScene(GameObject go)
        {
            return go.live && !go.destroyed && !go.transform.root.gameObject.asset;
        }

        internal static void Register(GameObject go)
        {
            go.live = true;
            objects.Add(go);
            if (building) pendingWake.Add(go);
        }

        internal static List<T> Live<T>() where T : Component
        {
            List<T> list = new List<T>();
            foreach (GameObject go in objects)
            {
                if (!InScene(go) || !go.activeInHierarchy) continue;
                foreach (Component c in go.components) if (c is T && !c.destroyed) list.Add((T)c);
            }
            return list;
        }

        static MethodInfo Find(Type type, string name)
        {
            string key = type.FullName + ":" + name;
            MethodInfo m;
            if (methods.TryGetValue(key, out m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
            {
                foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only parameterless methods match, so a message method declared with a
                    // parameter is never called here, for example OnLevelWasLoaded(int level),
                    // which Unity calls with the level index.
                    if (candidate.Name == name && candidate.GetParameters().Length == 0) { m = candidate; break; }
                }
            }
            methods[key] = m;
            return m;
        }

        /// <summary>Calls the named method; a script that throws is reported and the frame goes on.</summary>
        internal static object Call(MonoBehaviour target, string name, bool required)
        {
            MethodInfo m = Find(target.GetType(), name);
            if (m == null)
            {
                if (required) Print("[error] " + target.GetType().Name + " has no method " + name);
                return null;
            }
            try
            {
                return m.Invoke(target, null);
            }
            catch (Exception e)
            {
                Error(e);
                return null;
            }
        }

        static void Send(MonoBehaviour target, string message)
        {
            IEnumerator routine = Call(target, message, false) as IEnumerator;
            if (routine != null) StartCoroutine(target, routine);
        }

        static void SendToAll(string message, bool onlyStarted)
        {
            foreach (MonoBehaviour mb in Live<MonoBehaviour>())
            {
                if (mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy || (onlyStarted && !mb.started)) continue;
                if (Find(mb.GetType(), message) != null) Send(mb, message);
            }
        }

        internal static void SendMessage(GameObject go, string message)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                // No error is reported when no script on the object has the method, unlike Unity's
                // SendMessage, whose default option logs that the message has no receiver.
                if (mb != null && !mb.destroyed) Send(mb, message);
            }
        }

        internal static void SendLater(GameObject go, string message, float seconds)
        {
            timers.Add(new Timer { target = go.transform, message = message, time = Time.time + seconds, toObject = true });
        }

        internal static void Invoke(MonoBehaviour target, string message, float seconds)
        {
            timers.Add(new Timer { target = target, message = message, time = Time.time + Math.Max(seconds, Time.FrameTime) });
        }

        /// <summary>A GUITexture under the point first (the nearest by depth), else the nearest collider.</summary>
        static GameObject Pick(Vector2 p)
        {
            GUITexture gui = null;
            foreach (GUITexture g in Live<GUITexture>())
            {
                if (g.enabled && g.HitTest(p) && (gui == null || g.transform.position.z > gui.transform.position.z)) gui = g;
            }
            if (gui != null) return gui.gameObject;

            Camera cam = Camera.main;
            if (cam == null) return null;
            Collider2D flat = Physics2D.OverlapPoint(cam.ScreenToWorldPoint(new Vector3(p.x, p.y, 0)));
            RaycastHit hit;
            if (Physics.Raycast(cam.ScreenPointToRay(p), out hit) && (flat == null || hit.collider.bounds.min.z < flat.transform.position.z)) return hit.collider.gameObject;
            return flat != null ? flat.gameObject : null;
        }

        // ---- waking, sleeping, destroying -------------------------------------------------------

        internal static void Wake(GameObject go)
        {
            if (!InScene(go) || !go.activeInHierarchy) return;
            foreach (Component c in go.components.ToArray()) WakeComponent(c);
            foreach (Transform child in go.transform.children.ToArray()) Wake(child.gameObject);
        }

        internal static void WakeComponent(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (c.destroyed || !c.gameObject.activeInHierarchy) return;
            if (mb == null)
            {
                c.EngineAwake();
                return;
            }
            if (!mb.awoken)
            {
                mb.awoken = true;
                Send(mb, "Awake");
            }
            if (mb.enabled && !mb.onEnabled && !mb.destroyed && mb.gameObject.activeInHierarchy)
            {
                mb.onEnabled = true;
                Send(mb, "OnEnable");
            }
        }

        /// <summary>OnDisable for each enabled script of the hierarchy; their coroutines stop.</summary>
        internal static void Sleep(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null) continue;
                Disable(mb);
                StopCoroutines(mb);
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf) Sleep(child.gameObject);
            }
        }

        static void Disable(MonoBehaviour mb)
        {
            if (!mb.onEnabled) return;
            mb.onEnabled = false;
            Send(mb, "OnDisable");
        }

        internal static void EnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || mb.owner == null || !InScene(mb.gameObject) || !mb.gameObject.activeInHierarchy || !mb.awoken) return;
            if (mb.enabled) WakeComponent(mb);
            else Disable(mb);
        }

        internal static void Destroy(Object obj)
        {
            if (ReferenceEquals(obj, null)) return;
            pendingDestroy.Add(obj);
            // Outside a frame, a build or a clone (busy is 0), the object goes at once, whereas
            // Unity always delays destruction until after the current Update loop.
            if (busy == 0) FlushDestroys();
        }

        static void FlushDestroys()
        {
            while (pendingDestroy.Count > 0)
            {
                Object obj = pendingDestroy[0];
                pendingDestroy.RemoveAt(0);
                if (obj is GameObject) DestroyNow((GameObject)obj);
                else if (obj is Component) DestroyNow((Component)obj);
                else obj.destroyed = true;
            }
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            // No OnDestroy message is sent to the destroyed scripts, whereas Unity calls OnDestroy
            // on each of them.
            if (go.live && go.activeInHierarchy) Sleep(go);
            Kill(go);
            if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
        }

        static void Kill(GameObject go)
        {
            go.destroyed = true;
            objects.Remove(go);
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children) Kill(child.gameObject);
        }

        static void DestroyNow(Component c)
        {
            if (c.destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                Disable(mb);
                StopCoroutines(mb);
            }
            c.destroyed = true;
            c.gameObject.components.Remove(c);
        }

        // ---- Instantiate -------------------------------------------------------------------------

        internal static Object Clone(Object original, Vector3 position, Quaternion rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            bool wasBuilding = building;
            building = false;
            busy++;
            GameObject copy = CloneTree(source, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component from = pair.Key as Component;
                if (from != null) CopyFields(from, (Component)pair.Value, map);
            }
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component to = pair.Value as Component;
                if (to != null) to.Cloned();
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            building = wasBuilding;
            Wake(copy);
            busy--;
            if (busy == 0) FlushDestroys();
            return map[original];
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            // The copy keeps the source's name, while Unity's Instantiate appends "(Clone)" to the
            // name of the copied root.
            GameObject copy = new GameObject(source.name);
            copy.tag = source.tag;
            copy.layer = source.layer;
            copy.SetActive(source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            if (parent != null)
            {
                copy.transform.parentTransform = parent;
                parent.children.Add(copy.transform);
            }
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component twin = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(twin);
                map[c] = twin;
            }
            foreach (Transform child in source.transform.children) CloneTree(child.gameObject, copy.transform, map);
            return copy;
        }

        /// <summary>As Unity's serializer: public and [SerializeField] fields, references into the hierarchy remapped.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            Object obj = value as Object;
            Object twin;
            if (!ReferenceEquals(obj, null)) return map.TryGetValue(obj, out twin) ? twin : obj;
            Array array = value as Array;
            // Only arrays are copied element by element, so any other field value, a List
            // included, is shared by the original and the copy, whereas Unity's serializer gives
            // the copy its own list.
            if (array == null) return value;
            Array copy = (Array)array.Clone();
            for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
            return copy;
        }

        // ---- coroutines --------------------------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (owner.gameObject == null || !owner.gameObject.activeInHierarchy)
            {
                Print("[error] Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines) if (co.owner == (object)owner) co.done = true;
        }

        /// <summary>Runs to the next yield: null waits a frame, WaitForSeconds waits virtual time.</summary>
        static void Step(Coroutine co)
        {
            try
            {
                co.done = !co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Error(e);
                co.done = true;
                return;
            }
            co.resumeFrame = Time.frameCount + 1;
            // Anything yielded other than WaitForSeconds waits just one frame here, while in Unity
            // a yielded Coroutine waits until that nested coroutine has finished.
            WaitForSeconds wait = co.done ? null : co.routine.Current as WaitForSeconds;
            co.resumeTime = wait != null ? Time.time + wait.seconds : 0;
        }

        // ---- scenes ------------------------------------------------------------------------------

        internal static void LoadLevel(string name)
        {
            if (busy > 0) pendingLoad = name;
            else LoadNow(name);
        }

        /// <summary>Destroys what is not kept, builds the named scene, wakes it, then OnLevelWasLoaded.</summary>
        static void LoadNow(string name)
        {
            Action builder;
            if (!scenes.TryGetValue(name, out builder))
            {
                Print("[error] Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            busy++;
            foreach (GameObject go in objects.ToArray())
            {
                if (go.transform.parent == null && !go.persistent) DestroyNow(go);
            }
            busy--;
            GUI.frame.Clear();
            Application.loadedLevelName = name;
            Print("[scene] " + name);
            Build(builder, true);
        }

        static void Build(Action builder, bool levelLoaded)
        {
            busy++;
            building = true;
            pendingWake.Clear();
            try
            {
                builder();
            }
            finally
            {
                building = false;
            }
            foreach (GameObject go in pendingWake.ToArray())
            {
                if (go.transform.parent == null) Wake(go);
            }
            if (levelLoaded)
            {
                foreach (MonoBehaviour mb in Live<MonoBehaviour>()) if (!mb.destroyed) Send(mb, "OnLevelWasLoaded");
            }
            busy--;
            if (busy == 0) Settle();
        }
    }
}
