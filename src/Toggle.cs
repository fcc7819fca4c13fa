/*
 * Click toggle: each click flips the state, shows or hides toggleOn and raises the matching static
 * event with this object, so listeners can tell toggles apart; toggleOff is set only in Start.
 */
using UnityEngine;

public class Toggle : MonoBehaviour {
	public GameObject toggleOn;
	public GameObject toggleOff;

	private bool toggledOn = false;

	public delegate void ToggleOn(GameObject sourceObj);
	public static event ToggleOn OnToggleOn;

	public delegate void ToggleOff(GameObject sourceObj);
	public static event ToggleOff OnToggleOff;

	// Use this for initialization
	void Start () {
		toggleOn.gameObject.SetActive (false);
		toggleOff.gameObject.SetActive (true);
	}

	void OnMouseDown()
	{
		toggledOn = !toggledOn;
		toggleOn.gameObject.SetActive (toggledOn);
		if (toggledOn) {
			if (OnToggleOn != null) {
				OnToggleOn (this.gameObject);
			}
		} else {
			if (OnToggleOff != null) {
				OnToggleOff (this.gameObject);
			}
		}
	}
}
