/*
 * Sits at viewport point (.7, .15) and quits the application when clicked.
 */
using UnityEngine;

public class ExitButton : MonoBehaviour {
	// Use this for initialization
	void Start () {
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(.7f, .15f, 10));
	}

	void OnMouseDown()
	{
		Application.Quit();
	}
}
