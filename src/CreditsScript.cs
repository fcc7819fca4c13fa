/*
 * Places a credits button at the bottom centre of the view that shows the credits report when
 * clicked. While enabled it turns its BoxCollider2D off when a report shows or the doors close,
 * and back on when the report is done or the doors open, so it takes no clicks during those
 * transitions.
 */
using UnityEngine;

public class CreditsScript : MonoBehaviour {
	
	public InfoReport credits;
	void Start () {
		// Viewport (0.5, 0.1) is the horizontal centre, 10% up from the bottom; z 10 is the
		// distance in front of the camera.
		transform.position = Camera.main.ViewportToWorldPoint (new Vector3 (0.5f, 0.1f, 10));
	}
	
	void OnMouseDown() {
		credits.ShowInfoReport();
	}
	
	public void SetEnabled() {
		GetComponent<BoxCollider2D>().enabled = true;
	}
	
	public void SetDisabled() {
		GetComponent<BoxCollider2D>().enabled = false;
	}
	
	void OnEnable() {
		InfoReport.OnShowing +=  new InfoReport.Showing(SetDisabled);
		InfoReport.OnDone +=  new InfoReport.Done(SetEnabled);
		
		Doors.OnClosing +=  new Doors.Closing(SetDisabled);
		Doors.OnOpen +=  new Doors.Open(SetEnabled);
	}
	
	void OnDisable() {
		InfoReport.OnShowing -=  new InfoReport.Showing(SetDisabled);
		InfoReport.OnDone -=  new InfoReport.Done(SetEnabled);
		
		Doors.OnClosing -=  new Doors.Closing(SetDisabled);
		Doors.OnOpen -=  new Doors.Open(SetEnabled);
	}
}
