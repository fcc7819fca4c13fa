// Stand-in for the DynamicText text asset: a text on a world object. It keeps its text, colour,
// size, font, alignment and anchor; its bounds follow the text's length and size around its
// position (from the lower-left corner for LowerLeft). Nothing is rendered.
using UnityEngine;

public enum DynamicTextAnchor { MiddleCenter, LowerLeft }

public class DynamicText : MonoBehaviour
{
    /// <summary>A field, as the game sets color.a on it.</summary>
    public Color color = Color.white;
    public float size = 1;
    public Font font;
    public TextAlignment alignment = TextAlignment.Center;
    public DynamicTextAnchor anchor = DynamicTextAnchor.MiddleCenter;
    [SerializeField] string text = "";

    public void SetText(string newText) { text = newText ?? ""; }

    public string GetText() { return text; }

    /// <summary>A letter is taken as 0.6 of the size wide and a line as the size high.</summary>
    public Bounds bounds
    {
        get
        {
            string[] lines = text.Split('\n');
            int longest = 0;
            foreach (string line in lines) if (line.Length > longest) longest = line.Length;
            Vector3 scale = transform.lossyScale;
            float w = 0.6f * size * longest * System.Math.Abs(scale.x);
            float h = size * lines.Length * System.Math.Abs(scale.y);
            Vector3 c = transform.position;
            if (anchor == DynamicTextAnchor.LowerLeft) c = c + new Vector3(w / 2, h / 2, 0);
            return new Bounds(c, new Vector3(w, h, 0));
        }
    }
}
