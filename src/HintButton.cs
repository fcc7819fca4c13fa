/*
 * Pins a hint button near the bottom-left of the view; a tap raises the static OnHint event if it
 * has listeners.
 */
using UnityEngine;

public class HintButton : MonoBehaviour {
    public delegate void GiveHint();
    public static event GiveHint OnHint;

	private bool takingInput=true;

	void Start () {
	

		// Viewport coordinates keep the corner on any screen size; z 10 is the distance from the
		// camera.
		transform.position = Camera.main.ViewportToWorldPoint( new Vector3 (0.05f,0.06f,10.0f) );
	}

	
	void OnMouseDown () {
		if (takingInput && OnHint!=null) {
			OnHint();
		}
	}

	public void SetEnabled () {
	}

	public void SetDisabled () {
	}
	
	private void OnEnable () {
		Doors.OnOpen += SetEnabled;
		Doors.OnClosing += SetDisabled;
	}
	
	private void OnDisable () {
		Doors.OnOpen -= SetEnabled;
		Doors.OnClosing -= SetDisabled;
	}
}
