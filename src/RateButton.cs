/*
 * A button near the lower left of the view that opens the parent gate with link string rate. It
 * accepts clicks only between a door opening or report finishing and the next door closing or
 * report showing.
 */
using UnityEngine;

public class RateButton : MonoBehaviour {

	private bool acceptTouches = false;
	
	private void Start() {
		transform.position = Camera.main.ViewportToWorldPoint( new Vector3(0.25f, 0.1f, 10f) );
	}
	
	private void OnMouseDown() {
		if( acceptTouches ) {
			GameControl.control.LinkString = "rate";
			// Stores the current scene so ParentGate returns here on cancel or success.
			PlayerPrefs.SetString("lastScene", Application.loadedLevelName);
			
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
