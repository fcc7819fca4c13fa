/*
 * Same corner placement as Speaker, but with its own static OnPlaySound event, which listeners of
 * Speaker.OnPlay do not receive.
 */
using UnityEngine;

public class SpeakerButton : MonoBehaviour {

	public Position position = Position.bottomRight;

	public enum Position {
		bottomRight, bottomLeft
	};

	public delegate void PlaySound();
	public static event PlaySound OnPlaySound;

	// Use this for initialization
	void Start () {
		switch(position){
		case Position.bottomRight:
			// Viewport point (0.95, 0.06) is the bottom-right corner, 10 units in front of the
			// camera.
			transform.position = Camera.main.ViewportToWorldPoint (new Vector3 (0.95f, 0.06f, 10));
			break;
		case Position.bottomLeft:
			transform.position = Camera.main.ViewportToWorldPoint (new Vector3 (0.05f, 0.06f, 10));
			break;
		}
	}

	void OnMouseDown()
	{
		if (OnPlaySound != null) {
			OnPlaySound ();
		}
	}
}
