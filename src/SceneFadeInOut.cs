/*
 * Fades a full-screen GUITexture to cover scene changes. While the scene is starting, Update lerps
 * the texture toward clear each frame until it is nearly transparent, then hides it. EndScene is
 * refused until that intro ends; it then fades to white and loads the named level. FadeToBlack and
 * FadeFromBlack are public coroutines that a caller starts with StartCoroutine, and they raise
 * OnDoneFadingOut or OnDoneFadingIn when they finish.
 */
using UnityEngine;
using System.Collections;

public class SceneFadeInOut : MonoBehaviour {

    #region Events
    public delegate void DoneFadingIn();
    public static event DoneFadingIn OnDoneFadingIn;
    public delegate void DoneFadingOut();
    public static event DoneFadingOut OnDoneFadingOut;
    #endregion


    #region Singleton
    public SceneFadeInOut fader;
    #endregion

    public float fadeSpeed = 3.5F;
    private bool sceneStarting = true;
    void Awake() {
        if (fader == null)
        {
            fader = this;
            // Sizes the texture in pixels so it covers the whole screen.
            guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
        }
        else
        {
            Destroy(gameObject); 
        }

    }
    
    #region Fade In/Out
    public IEnumerator FadeToBlack() {
        guiTexture.enabled = true;
        guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
        // Alpha is reset to 0 so this fade always starts from transparent, keeping the texture's
        // existing RGB.
        Color col = guiTexture.color;
        col.a = 0F;
        guiTexture.color = col;
        // Lerping by fadeSpeed * deltaTime closes a fraction of the remaining gap each frame, so
        // alpha only approaches 1 and the loop stops at 0.95; at 60 fps, 3.5 / 60 closes about
        // 5.8% per frame.
        while (guiTexture.color.a <= 0.95F) {
            guiTexture.color = Color.Lerp(guiTexture.color, Color.black, fadeSpeed * Time.deltaTime);
            yield return null;
        }
        if (OnDoneFadingOut != null) {
            OnDoneFadingOut();
        }
    }

    public IEnumerator FadeFromBlack() {
        // The texture is not re-enabled here, so this fade is visible only if the texture is
        // already showing, as it is after FadeToBlack.
        while (guiTexture.color.a >= 0.05F) {
            guiTexture.color = Color.Lerp(guiTexture.color, Color.clear, fadeSpeed * Time.deltaTime);
            yield return null;
        }
        if (OnDoneFadingIn != null) {
            OnDoneFadingIn();
        }
        // The texture is hidden after the event fires, so the nearly clear texture stops drawing.
        guiTexture.enabled = false;
    }
    #endregion
    // Update is called once per frame
    void Update()
    {
        if (sceneStarting)
        {
            StartScene(); 
        }
    }

    #region Level Openings/Closings
    void FadeToClear() {
        guiTexture.color = Color.Lerp(guiTexture.color, Color.clear, fadeSpeed * Time.deltaTime);
    }

    IEnumerator FadeToWhite(string nextLevel) {
        while (guiTexture.color.a <= 0.95F) {
            guiTexture.color = Color.Lerp(guiTexture.color, Color.white, fadeSpeed * Time.deltaTime);
            yield return null;
        }
        Application.LoadLevel(nextLevel);
    }

    void StartScene() {
        FadeToClear();
        // The texture snaps to fully clear at 5% alpha because the lerp never reaches zero.
        // Clearing sceneStarting stops Update from calling this and lets EndScene run.
        if (guiTexture.color.a <= 0.05F) {
            guiTexture.color = Color.clear;
            guiTexture.enabled = false;
            sceneStarting = false;
        }

    }

    public void EndScene(string nextLevel) {
        // Ignored during the opening fade, so a level change cannot start in the middle of the
        // fade-in.
        if (sceneStarting) { return; }
        guiTexture.enabled = true;
        
        StartCoroutine(FadeToWhite(nextLevel));
    }
    #endregion
    
}
