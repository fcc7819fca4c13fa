/*
 * A fixed buy button at viewport (0.8, 0.1). When it is tapped while enabled, it sends the buy
 * action to GameControl and opens the parent gate. Taps are switched on and off by the InfoReport
 * and Doors events.
 */
using UnityEngine;

public class BuyButtonScript : MonoBehaviour {
	/// <summary>
	/// Stays false until InfoReport.OnDone or Doors.OnOpen fires.
	/// </summary>
	private bool acceptTouches;
	private string userAction = "view";
	
	// Use this for initialization
	void Start () 
	{
		// this is a buy link if it gets to this script
		userAction = "buy";
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.1f, 10));;
	}
	
	void OnMouseDown()
	{
		if(acceptTouches)
		{
			GameControl.control.LinkString = userAction;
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
