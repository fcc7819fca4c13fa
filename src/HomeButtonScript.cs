/*
 * Pins a home button near the top-left of the view; a tap closes the doors into MainMenu, but only
 * between Doors.OnOpen and the next Doors.OnClosing.
 */
using UnityEngine;

public class HomeButtonScript : MonoBehaviour {
	/// <summary>
	/// Starts false, so taps are ignored until the doors first open.
	/// </summary>
	private bool acceptTouches;

	void Start () {


		transform.position = Camera.main.ViewportToWorldPoint( new Vector3 (0.05f,0.94f,10.0f) );
	}

	
	void OnMouseDown () {

		if (acceptTouches) {
		    StartCoroutine (GameObject.FindGameObjectWithTag("doors").GetComponent<Doors>().CloseDoor("MainMenu"));
		}
	}

	public void SetEnabled () {
		acceptTouches = true;	
	}
	public void SetDisabled () {
	    acceptTouches = false;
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
