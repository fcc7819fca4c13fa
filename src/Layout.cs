/*
 * Keeps a single instance alive across scene loads and, only when that first instance awakes,
 * scales the shared skin's fonts to the screen height.
 */
using UnityEngine;

public class Layout : MonoBehaviour {
    public GUISkin kidsStyle;
    public static Layout layout;

    void Awake()
    {
        if(layout == null)
        {
            DontDestroyOnLoad(this.gameObject);
            layout = this;

            SetTextSizes();
        }
        else
        {
            // Later copies are destroyed before they can run SetTextSizes, so font sizes are set
            // only once.
            Destroy(this.gameObject);
        }
    }

    void SetTextSizes()
    {
        // Integer division sizes fonts by height: a 1080-pixel screen gives buttons 63 and labels
        // 135.
        kidsStyle.button.fontSize = Screen.height / 17;
        kidsStyle.GetStyle("disabledButton").fontSize = Screen.height / 17;
        kidsStyle.label.fontSize = Screen.height / 8;
    }
}
