/*
 * Guards a door animation with open and busy flags, so a new open or close starts only when the
 * door is idle and in the opposite state. DoorOpened and DoorClosed must be called when an
 * animation ends, since only they clear busy and raise OnOpen or OnClose.
 */
using UnityEngine;

public class SpawnDoor : MonoBehaviour {
	
	private bool open;
	private bool busy;

	public delegate void DoneOpening();
	public event DoneOpening OnOpen;

	public delegate void DoneClosing();
	public event DoneClosing OnClose;

	public void OpenDoor()
	{
		if (!busy && !open) {
			busy = true;
			GetComponent<Animator> ().SetBool ("open", true);
		}
	}

	public void CloseDoor()
	{
		if (!busy && open) {
			busy = true;
			GetComponent<Animator> ().SetBool ("close", true);
		}
	}

	public bool Ready()
	{
		return (!busy);
	}

	public void DoorOpened()
	{
		open = true;
		busy = false;
		if (OnOpen != null) {
			OnOpen ();
		}
	}

	public void DoorClosed()
	{
		open = false;
		busy = false;
		if (OnClose != null) {
			OnClose ();
		}
	}
	
	public bool Busy{
		get {return busy;}
	}
}
