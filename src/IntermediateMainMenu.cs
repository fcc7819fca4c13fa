using UnityEngine;

public class IntermediateMainMenu : MonoBehaviour {

	public IntermediateMainMenu() {
	}
	// Use this for initialization
	void Awake () {
		// Hidden from scene load; Awake runs once, so reactivation stays visible.
		gameObject.SetActive(false);
	}
	
}
