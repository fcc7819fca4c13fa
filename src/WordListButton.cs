/*
 * Puts a button near the bottom of the screen that, when tapped, starts the door-closing coroutine
 * on the object tagged "doors" with "WordList". Taps count only between an info report or
 * door-closing event and the next report-done or door-open event.
 */
using UnityEngine;

public class WordListButton : MonoBehaviour {

	/// <summary>
	/// Starts false, so taps are ignored until InfoReport.OnDone or Doors.OnOpen fires.
	/// </summary>
	private bool acceptTouches = false;

	// Use this for initialization
	void Start () {
		Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(0.3f, 0.08f, -0.25f));
		pos.z = -1;

		transform.position = pos;
	}


	void OnMouseDown(){
		if(acceptTouches){
			StartCoroutine(GameObject.FindGameObjectWithTag("doors").GetComponent<Doors>().CloseDoor( "WordList" ));
		}
	}

	public void SetEnabled() { acceptTouches = true; }
	public void SetDisabled() { acceptTouches = false; }

	private void OnEnable(){
		InfoReport.OnShowing += SetDisabled;
		InfoReport.OnDone += SetEnabled;

		Doors.OnClosing += SetDisabled;
		Doors.OnOpen += SetEnabled;
	}

	/// <summary>
	/// Mirrors OnEnable so the static events keep no handlers of a disabled or destroyed button.
	/// </summary>
	private void OnDisable(){
		InfoReport.OnShowing -= SetDisabled;
		InfoReport.OnDone -= SetEnabled;

		Doors.OnClosing -= SetDisabled;
		Doors.OnOpen -= SetEnabled;
	}

}
