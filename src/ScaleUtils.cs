/*
 * Static helpers that turn screen size and camera extent into scale factors for layout, speed and
 * text.
 */
using UnityEngine;

public class ScaleUtils : MonoBehaviour {

	#region Init

    public static float getScale() {
        // This is the world y of the top viewport edge, divided by 10.
        return Camera.main.ViewportToWorldPoint(new Vector3(1F, 1F, 0F)).y / 10F;
    }

    public static float GetVerticalSpeedScale() {
        // Width 1080 gives 1.78.
        return 1920f / Screen.width;
    }

    public static float GetHorizontalScale() {
        // The reference size is 480 by 320; for example, a width of 960 gives 2.
        return Screen.width / 480f;
    }

    public static float GetVerticalScale() {
        return Screen.height / 320f;
    }

    public static float GetSpeedScale() {
        return Camera.main.ViewportToWorldPoint(new Vector3(1F, 1F, 0F)).y / 10F;
    }

    #endregion

    #region Text Scaling

    public static float GetTextScale() {
        float scale = ScaleUtils.getScale();
        // Screen.dpi returns 0 when the platform cannot report it, and this division then yields
        // infinity.
        return scale / Screen.dpi;
    }

    #endregion

	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	}
}
