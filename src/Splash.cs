/*
 * Holds the splash screen for 1.5 seconds, then runs the doors object's close coroutine toward the
 * main menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Splash : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (LoadMainMenu ());
	}

	IEnumerator LoadMainMenu()
	{
		yield return new WaitForSeconds (1.5f);
		StartCoroutine (GameObject.FindGameObjectWithTag (Tags.doors).GetComponent<Doors> ().CloseDoor (Tags.mainMenu));
	}
}
