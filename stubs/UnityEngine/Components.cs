// Stand-in for the Unity engine's built-in components and assets (UnityEngine): renderers, sprites,
// colliders, rigid bodies, the animator, cameras, sound and the legacy GUITexture/GUIText. Nothing
// is drawn or heard: each keeps the state the game reads and answers the queries it makes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public readonly int width, height;

        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Font : Object { }

    public class Material : Object
    {
        public Color color = Color.white;

        public Material() { }

        public Material(Material source) { color = source.color; }
    }

    public class Sprite : Object
    {
        public Rect rect;
        /// <summary>
        /// Kept as the fraction given to Create, and SpriteRenderer.bounds reads it that way,
        /// whereas Unity's Sprite.pivot reports the pivot in pixels.
        /// </summary>
        public Vector2 pivot;
        public float pixelsPerUnit;

        /// <summary>pivot is a fraction of the rect (0.5, 0.5 is its centre).</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return new Sprite { rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit, name = texture.name };
        }
    }

    public class Renderer : Component
    {
        [SerializeField] bool isEnabled = true;
        [SerializeField] Material ownMaterial = new Material();
        public int sortingOrder;
        public string sortingLayerName = "Default";

        public bool enabled { get { return isEnabled; } set { isEnabled = value; } }

        public Material material { get { return ownMaterial; } set { ownMaterial = value; } }

        /// <summary>A text object's renderer takes its bounds from its text.</summary>
        public virtual Bounds bounds
        {
            get
            {
                DynamicText text = GetComponent<DynamicText>();
                // A renderer with no DynamicText gets zero-size bounds at its position here, while
                // Unity's renderer bounds enclose what the renderer draws.
                return text != null ? text.bounds : new Bounds(transform.position, Vector3.zero);
            }
        }

        internal override void Cloned() { ownMaterial = new Material(ownMaterial); }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;

        public override Bounds bounds
        {
            get
            {
                if (sprite == null) return new Bounds(transform.position, Vector3.zero);
                Vector3 s = transform.lossyScale;
                float w = sprite.rect.width / sprite.pixelsPerUnit * Math.Abs(s.x);
                float h = sprite.rect.height / sprite.pixelsPerUnit * Math.Abs(s.y);
                Vector3 c = transform.position + new Vector3((0.5f - sprite.pivot.x) * w, (0.5f - sprite.pivot.y) * h, 0);
                return new Bounds(c, new Vector3(w, h, 0));
            }
        }
    }

    public class TextMesh : Component { }

    public class Collider : Component
    {
        [SerializeField] bool isEnabled = true;

        public bool enabled { get { return isEnabled; } set { isEnabled = value; } }

        /// <summary>
        /// A collider type with no override of its own has zero-size bounds at its position here,
        /// while Unity's collider bounds enclose the collider's shape.
        /// </summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1, 1, 1);

        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                // Neither a centre offset nor rotation is taken into account here, whereas Unity's
                // BoxCollider has a center and its bounds enclose the rotated box.
                return new Bounds(transform.position, new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), Math.Abs(size.z * s.z)));
            }
        }
    }

    /// <summary>2D colliders ignore depth: their bounds take in every z.</summary>
    public class Collider2D : Behaviour
    {
        internal virtual Vector2 Extent { get { return Vector2.zero; } }

        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                Vector2 e = Extent;
                return new Bounds(transform.position, new Vector3(Math.Abs(e.x * s.x), Math.Abs(e.y * s.y), float.PositiveInfinity));
            }
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        internal override Vector2 Extent { get { return size; } }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;

        internal override Vector2 Extent { get { return new Vector2(radius * 2, radius * 2); } }
    }

    /// <summary>Moved by the forces added to it, in fixed steps (mass 1, no gravity).</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        internal Vector2 force;

        public void AddForce(Vector2 f) { force = force + f; }

        internal void Step(float dt)
        {
            velocity = velocity + force * dt;
            force = Vector2.zero;
            transform.position = transform.position + new Vector3(velocity.x * dt, velocity.y * dt, 0);
        }
    }

    /// <summary>
    /// Keeps its bools. What an animation does to its object the host says with When: once a bool is
    /// set true, the named message goes to the object after the given time.
    /// </summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        [SerializeField] List<KeyValuePair<string, KeyValuePair<float, string>>> events = new List<KeyValuePair<string, KeyValuePair<float, string>>>();

        public Animator When(string boolName, float seconds, string message)
        {
            events.Add(new KeyValuePair<string, KeyValuePair<float, string>>(boolName, new KeyValuePair<float, string>(seconds, message)));
            return this;
        }

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
            if (!value) return;
            foreach (KeyValuePair<string, KeyValuePair<float, string>> e in events)
            {
                if (e.Key == name) Engine.SendLater(gameObject, e.Value.Value, e.Value.Key);
            }
        }
    }

    /// <summary>Shows (to look) while it plays: from its creation for its duration.</summary>
    public class ParticleSystem : Component
    {
        public float duration = 1f;
        internal float startTime = -1;

        internal override void EngineAwake() { startTime = Time.time; }

        public bool isPlaying { get { return startTime >= 0 && Time.time < startTime + duration; } }
    }

    public class Skybox : Behaviour
    {
        public Material material;
    }

    /// <summary>Orthographic, looking along +z: screen, viewport and world points convert by its size.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.Objects)
                {
                    // A disabled Camera component still counts here, while Unity's Camera.main
                    // only returns an enabled camera tagged MainCamera.
                    if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
                }
                return null;
            }
        }

        float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (v.x - 0.5f) * 2 * HalfWidth, c.y + (v.y - 0.5f) * 2 * orthographicSize, c.z + v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            return ViewportToWorldPoint(new Vector3(p.x / Screen.width, p.y / Screen.height, p.z));
        }

        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 c = transform.position;
            return new Vector3(((w.x - c.x) / (2 * HalfWidth) + 0.5f) * Screen.width, ((w.y - c.y) / (2 * orthographicSize) + 0.5f) * Screen.height, w.z - c.z);
        }

        public Ray ScreenPointToRay(Vector3 p)
        {
            Vector3 o = ScreenToWorldPoint(new Vector3(p.x, p.y, 0));
            return new Ray(o, new Vector3(0, 0, 1));
        }
    }

    /// <summary>A placeholder clip: a name and a length, no samples.</summary>
    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    /// <summary>Plays nothing: prints what it would play.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool playOnAwake = true;

        public void PlayOneShot(AudioClip clip) { PlayClipAtPoint(clip, Vector3.zero); }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Engine.Print("[sound] " + clip.name);
        }

        public void Play() { Engine.Print("[music] play " + (clip != null ? clip.name : "")); }

        public void Stop() { Engine.Print("[music] stop"); }

        internal override void EngineAwake()
        {
            if (playOnAwake && clip != null) Play();
        }
    }

    /// <summary>A screen-space picture: its rectangle is pixelInset moved by its position times the screen.</summary>
    public class GUIElement : Behaviour
    {
        internal Vector2 ScreenOffset
        {
            get { return new Vector2(transform.position.x * Screen.width, transform.position.y * Screen.height); }
        }
    }

    public class GUITexture : GUIElement
    {
        public Texture texture;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;

        public Rect ScreenRect
        {
            get { Vector2 o = ScreenOffset; return new Rect(pixelInset.x + o.x, pixelInset.y + o.y, pixelInset.width, pixelInset.height); }
        }

        public bool HitTest(Vector3 screenPosition) { return ScreenRect.Contains(screenPosition); }
    }

    /// <summary>Centred on pixelOffset; a letter is taken as 0.6 of the font size wide.</summary>
    public class GUIText : GUIElement
    {
        public string text = "";
        public int fontSize = 16;
        public Vector2 pixelOffset;
        public Color color = Color.white;

        public Rect ScreenRect
        {
            get
            {
                Vector2 c = ScreenOffset + pixelOffset;
                float w = 0.6f * fontSize * text.Length;
                return new Rect(c.x - w / 2, c.y - fontSize / 2f, w, fontSize);
            }
        }
    }
}
