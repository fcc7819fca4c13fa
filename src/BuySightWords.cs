/*
 * Places a button at the lower left, at viewport (0.1, 0.1). When it is tapped while enabled, it
 * always sends buy to GameControl and then loads the parent gate.
 */
using UnityEngine;

public class BuySightWords : MonoBehaviour 
{
	private bool acceptTouches;
	// Use this for initialization
	void Start () 
	{
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.1f, 0.1f, 10));
	}
	
	void OnMouseDown()
	{
		// Ignored until an InfoReport.OnDone or Doors.OnOpen event has enabled touches.
		if(acceptTouches)
		{
			GameControl.control.LinkString = "buy";
			GameControl.control.LoadParentGate();
		}
	}
	
	public void SetEnabled()
	{ acceptTouches = true; }
	
	public void SetDisabled()
	{ acceptTouches = false; }
	
	void OnEnable()
	{
		InfoReport.OnShowing += SetDisabled;
		InfoReport.OnDone += SetEnabled;
		
		Doors.OnClosing += SetDisabled;
		Doors.OnOpen += SetEnabled;
	}
	
	void OnDisable()
	{
		InfoReport.OnShowing -= SetDisabled;
		InfoReport.OnDone -= SetEnabled;
		
		Doors.OnClosing -= SetDisabled;
		Doors.OnOpen -= SetEnabled;
	}
}
