/*
 * Clones spawnItem at the world origin after a fresh 3 to 10 second wait, repeating by restarting
 * the coroutine.
 */
using UnityEngine;
using System.Collections;

public class RandomSpawner : MonoBehaviour {
	public GameObject spawnItem = null;
	
	private void Start () {
		if( spawnItem != null ) {
			StartCoroutine( Spawn() );
		}
	}
	
	private IEnumerator Spawn() {
		yield return new WaitForSeconds( Random.Range(3f, 10f) );
		Instantiate( spawnItem, Vector3.zero, Quaternion.identity );
		StartCoroutine( Spawn() );
	}
}
