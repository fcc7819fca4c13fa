/*
 * Static helpers that return fixed camera and title colours; the component itself holds no state.
 */
using UnityEngine;

public class ColorUtils : MonoBehaviour {
	
	public static Color GetIntermediateCamColor() { return new Color(0.49f, 0.832f, 0.926f, 1f); }
	public static Color GetKindergartenCamColor() { return new Color(0.5254902f, 0.7882353f, 0.8666667f, 1f); }
	/// <summary>
	/// new Color() leaves all four components at zero.
	/// </summary>
	public static Color GetIntermediateTitleColor() { return new Color(); }
}
