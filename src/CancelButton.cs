/*
 * Places a button at the bottom centre; a tap asks the object tagged fader to end the scene and go
 * to MainMenu.
 */
using UnityEngine;

public class CancelButton : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.07f, 7));
	}

	void OnMouseDown()
	{
		GameObject.FindGameObjectWithTag("fader").GetComponent<SceneFadeInOut>().EndScene("MainMenu");
	}
}
