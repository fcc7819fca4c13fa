/*
 * Screen button that places itself in a bottom corner and raises a static OnPlay event when
 * clicked, so any listener can react without holding a reference to it.
 */
using UnityEngine;

public class Speaker : MonoBehaviour {

	public Position position = Position.topLeft;

	public enum Position {
		topLeft, 
		topRight,
		bottomLeft,
		bottomRight
		
	};

	public delegate void PlaySound();
	public static event PlaySound OnPlay;

	// Use this for initialization
	void Start () {
		SetPosition ();
	}

	void SetPosition(){
		// Only the two bottom positions move the object; the top ones leave its scene placement as
		// it is.
		switch(position){
		case Position.bottomRight:
			transform.position = Camera.main.ViewportToWorldPoint (new Vector3 (0.95f, 0.06f, 10));
			break;
		case Position.bottomLeft:
			transform.position = Camera.main.ViewportToWorldPoint (new Vector3 (0.05f, 0.06f, 10));
			break;
		}
	}

	void OnMouseDown()
	{
		if (OnPlay != null) {
			OnPlay ();
		}
	}
}
