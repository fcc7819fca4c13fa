/*
 * Spawns background props at random intervals: Start seeds Random and launches Spawn, and each
 * Spawn run takes the next prop in turn, waits, places it at x -12 with a random Y, then launches
 * the next run.
 */
using UnityEngine;
using System.Collections;


public class FishSpawner : MonoBehaviour {
	public MonoBehaviour[] backgroundProp;

	public float leftSpawnPosX;
	public float rightSpawnPosX;
	public float minSpawnPosY;
	public float maxSpawnPosY;

	public float minTimeBetweenSpawns = .5f;
	public float maxTimeBetweenSpawns = 3f;

	void Start () {
		Random.seed = System.DateTime.Today.Millisecond; // all spawners are synched to same time


		leftSpawnPosX = -12;
		rightSpawnPosX = 12;
		StartCoroutine( "Spawn" );

	}
	/// <summary>
	/// Starts at -1 so the first Spawn picks index 0; with three props the order is 0, 1, 2, 0.
	/// </summary>
	int propNum = -1;
	IEnumerator Spawn () {	

		propNum=(++propNum)%(backgroundProp.Length);

		float waitTime = Random.Range (minTimeBetweenSpawns, maxTimeBetweenSpawns);

		yield return new WaitForSeconds (waitTime);

		float posX = -12f;


		float posY = Random.Range (minSpawnPosY, maxSpawnPosY);
		Vector3 spawnPos = new Vector3 (posX, posY, transform.position.z);
		Rigidbody2D propInstance = Instantiate (backgroundProp [propNum], spawnPos, Quaternion.identity)
			as Rigidbody2D;


		StartCoroutine (Spawn ());

	}


}
