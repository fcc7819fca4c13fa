using UnityEngine;

/// <summary>
/// Grid tile script that holds a location but does nothing with it yet.
/// </summary>
public class WordTile : MonoBehaviour {

	private Vector2 location;

	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
