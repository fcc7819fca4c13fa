/*
 * A button near the lower right of the view that opens the parent gate with link string view.
 * Clicks count after the doors open or an info report finishes, and stop while the doors close or
 * a report shows.
 */
using UnityEngine;

public class MoreButton : MonoBehaviour {
	
	private bool acceptTouches = false;
	private string userAction = "view";
	
	private void Start() {
		transform.position = Camera.main.ViewportToWorldPoint( new Vector3(0.75f, 0.1f, 10f) );
	}
	
	private void OnMouseDown() {
		if( acceptTouches ) {
			GameControl.control.LinkString = userAction;
			GameControl.control.LoadParentGate();
		}
	}
	
	public void SetEnabled() {
		acceptTouches = true;
	}
	
	public void SetDisabled() {
		acceptTouches = false;
	}
	
	private void OnEnable() {
		InfoReport.OnShowing += SetDisabled;
		InfoReport.OnDone += SetEnabled;
		
		Doors.OnClosing += SetDisabled;
		Doors.OnOpen += SetEnabled;
	}
	
	private void OnDisable() {
		InfoReport.OnShowing -= SetDisabled;
		InfoReport.OnDone -= SetEnabled;
		
		Doors.OnClosing -= SetDisabled;
		Doors.OnOpen -= SetEnabled;
	}
}
