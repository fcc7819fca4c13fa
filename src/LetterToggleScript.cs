/*
 * Wraps the DynamicText on the same object, passing text, alignment, anchor, size and colour
 * changes through to it and adding a timed yellow hint. A static GUIStyle, shared by all
 * instances, takes its font from the first instance to run Start, and GetWidth uses that style to
 * measure words. resetStyle puts the calling instance's font into the shared style. GetWidth needs
 * some instance to have run Start, or the style is still null.
 */
using UnityEngine;
using System.Collections;


public class LetterToggleScript : MonoBehaviour {
    public Color defaultColor;
    public static GUIStyle style;

    void Start()
    {
        if(style == null)
        {
            style = new GUIStyle();
            style.font = this.GetComponent<DynamicText>().font;
        }
        // Start overwrites any inspector value with the text's current colour, and UseDefaultColor
        // later restores exactly this value.
        defaultColor = this.GetComponent<DynamicText>().color;
    }

    public void resetStyle()
    {
        style.font = this.GetComponent<DynamicText>().font;
    }

    public void UseHintColor()
    {
        this.GetComponent<DynamicText>().color = Color.yellow;
    }

    public void UseDefaultColor()
    {
        this.GetComponent<DynamicText>().color = defaultColor;
    }

    /// <summary>
    /// This is a coroutine, so it must be run with StartCoroutine; a plain call only creates the
    /// iterator, and the colour does not change.
    /// </summary>
    public IEnumerator Hint()
    {
        UseHintColor();
        yield return new WaitForSeconds(2f);
        UseDefaultColor();
    }

    public void SetText(string newText)
    {
        this.GetComponent<DynamicText>().SetText(newText);
    }

    public string GetText()
    {
        return this.GetComponent<DynamicText>().GetText();
    }

    public void SetAlign(TextAlignment align)
    {
        this.GetComponent<DynamicText>().alignment = align;
    }

    public void SetAnchor(DynamicTextAnchor anchor)
    {
        this.GetComponent<DynamicText>().anchor = anchor;
    }

    public static float GetWidth(string word)
    {
        // The width is in GUI pixels for the shared style's font and ignores this object's own
        // character size.
        return style.CalcSize(new GUIContent(word)).x;
    }

    public void SetCharSize(float size)
    {
        this.GetComponent<DynamicText>().size = size;
    }

    public Color GetDefaultColor()
    {
        return this.defaultColor;
    }
}
