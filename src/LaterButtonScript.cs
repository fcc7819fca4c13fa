/*
 * Sets this button at 70% across and 15% up the view, 10 units in front of the camera. On click it
 * fades to MainMenu or LastChance depending on the saved "currentFree" count.
 */
using UnityEngine;

public class LaterButtonScript : MonoBehaviour {

    void Start()
    {
        transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.7f, 0.15f, 10));
    }

    void OnMouseDown()
    {
        // With no saved key the count stays 0, so the first click leads to MainMenu.
        int currentFree = 0;
        if (PlayerPrefs.HasKey ("currentFree"))
        {
            currentFree = PlayerPrefs.GetInt("currentFree");
        }
        // For example, a saved 11 fades to MainMenu, while 12 or more fades to LastChance.
        if (currentFree < 12)
        {
            GameObject.FindGameObjectWithTag ("fader").GetComponent<SceneFadeInOut>().EndScene("MainMenu");
        }
        else
        {
            GameObject.FindGameObjectWithTag ("fader").GetComponent<SceneFadeInOut>().EndScene("LastChance");
        }
    }
}
