/*
 * Offers a static call that drops an active copy of a given 2D rigidbody at world point (-8, 0,
 * 0).
 */
using UnityEngine;
using System.Collections;

public class StaticSpawner : MonoBehaviour {

	public static StaticSpawner instance;

	// Use this for initialization
	void Start () {
	
	}

	void awake(){
		instance = this;
	}

	public static void SpawnNow(Rigidbody2D character)
	{
		Vector3 spawnPos = new Vector3 (-8, 0, 0f);
		Rigidbody2D newCharacter = Instantiate (character, spawnPos, Quaternion.identity) as Rigidbody2D;
		// The copy is activated explicitly, so an inactive template still yields a visible
		// character.
		newCharacter.gameObject.SetActive (true);
	}

	static IEnumerator Spawn(Rigidbody2D character)
	{
		character.AddForce(new Vector2(180, 40));

		if(character.transform.position.x < 9){
			yield return null;
		}
		character.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
