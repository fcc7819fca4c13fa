/*
 * Reads a one-time "linkStr" preference and, depending on its value, opens a store page with
 * Application.OpenURL. The key is deleted before the value is used, so each stored value opens at
 * most one page even when it turns out empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class LinkLoader : MonoBehaviour {
    private static Dictionary<string, int> cc;

    /// <summary>
    /// A stored "linkStr" opens a store page when the scene starts, once the parent gate was passed.
    /// </summary>
    void Start()
    {
        if (GameControl.control.LoadLink && PlayerPrefs.HasKey("linkStr"))
        {
            ShowLink();
        }
    }

    private void ShowLink()
    {
        string linkStr = PlayerPrefs.GetString("linkStr");
        // Deleting first means a later scene start finds no key and opens nothing again.
        PlayerPrefs.DeleteKey("linkStr");

        // An empty value ends here after the key is already gone, so it is dropped without opening
        // a page.
        if (linkStr == null || linkStr.Length == 0)
        {
            return;
        }

        switch (linkStr)
        {
            case "view":
                Application.OpenURL("market://search?q=pub:Example Studio");
                break;
            case "buy":
                Application.OpenURL("market://details?id=com.example.AdvSightWordsGGL");
                break;
            case "rate":
                Application.OpenURL("market://details?id=com.example.AdvSightWordsFreeGGL");
                break;
            // Any unknown value opens the same page as "buy".
            default:
                Application.OpenURL("market://details?id=com.example.AdvSightWordsGGL");
                break;
        }
    }
}
