/*
 * Places a store-link button along the bottom of the screen. When it is tapped while enabled, it
 * hands an action string to GameControl and opens the parent gate. Start positions it from the
 * position setting and sets its label through DynamicText. Touches are accepted only after an
 * InfoReport.OnDone or Doors.OnOpen event, OnShowing and OnClosing turn them off again, and these
 * subscriptions exist only while the component is enabled.
 */
using UnityEngine;

public class ButtonBase : MonoBehaviour 
{
	public enum ActionType {buy, view, rate};
	public ActionType actionType;
	
	public enum Position {left, middle, right};
	public Position position;
	
	/// <summary>
	/// Starts false, so taps do nothing until one of the enabling events fires.
	/// </summary>
	private bool acceptTouches;
	
	// Use this for initialization
	void Start () 
	{
		SetPosiition();
		gameObject.GetComponent<DynamicText>().SetText(GetButtonText());
	}
	
	void OnMouseDown()
	{
		if(acceptTouches)
			CompleteAction();
	}
	
	protected void SetPosiition()
	{
		Vector3 pos;
		
		switch(position)
		{
		case Position.left:
			// Viewport x 0.3, y 0.08 is near the lower left; 10 is the distance from the camera
			// used for the conversion, and z is then fixed at -2.
			pos = Camera.main.ViewportToWorldPoint(new Vector3(0.3f, 0.08f, 10));
			
			pos.z = -2;
			transform.position = pos;
			break;
		case Position.middle:
			pos = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.08f, 10));
			
			pos.z = -2;
			transform.position = pos;
			break;
		case Position.right:
			pos = Camera.main.ViewportToWorldPoint(new Vector3(0.7f, 0.08f, 10));
			
			pos.z = -2;
			transform.position = pos;
			break;
		default:
			pos = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.08f, 10));
			
			pos.z = -2;
			transform.position = pos;
			break;
		}
	}
	
	// we set the link string, which we'll use in the container script
	// to determine what type of event we want
	public void CompleteAction()
	{
		GameControl.control.LinkString = GetActionString();
		GameControl.control.LoadParentGate();
	}
	
	/// <summary>
	/// Unknown values fall back to view, matching the more apps fallback in GetButtonText.
	/// </summary>
	private string GetActionString()
	{
		switch(actionType)
		{
		case ActionType.buy:
			return "buy";
		case ActionType.rate:
			return "rate";
		case ActionType.view:
			return "view";
		default:
			return "view";
		}
	}
	
	private string GetButtonText()
	{
		switch(actionType)
		{
		case ActionType.buy:
			return "buy full";
		case ActionType.view:
			return "more apps";
		case ActionType.rate:
			return "rate";
		default:
			return "more apps";
		}
	}
	
	/// <summary>
	/// Uses y 0.1, and x 0.8 for right, so the point it returns differs from where SetPosiition
	/// placed the button.
	/// </summary>
	public Vector3 GetPosition()
	{
		switch(position)
		{
		case Position.left:
			return Camera.main.ViewportToWorldPoint(new Vector3(0.3f, 0.1f, 10));
		case Position.middle:
			return Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.1f, 10));
		case Position.right:
			return Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.1f, 10));
		default:
			return Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.1f, 10));
		}
	}
	
	public void SetEnabled()
	{ acceptTouches = true; }
	
	public void SetDisabled()
	{ acceptTouches = false; }
	
	void OnEnable()
	{
		// Both event sources share the same pair of handlers, so whichever event fired last
		// decides whether taps are accepted.
		InfoReport.OnShowing += SetDisabled;
		InfoReport.OnDone += SetEnabled;
		
		Doors.OnClosing += SetDisabled;
		Doors.OnOpen += SetEnabled;
	}
	
	void OnDisable()
	{
		// Unsubscribing mirrors OnEnable, so a disabled or destroyed button is no longer called by
		// the static events.
		InfoReport.OnShowing -= SetDisabled;
		InfoReport.OnDone -= SetEnabled;
		
		Doors.OnClosing -= SetDisabled;
		Doors.OnOpen -= SetEnabled;
	}

}
