/*
 * Creates bubble copies below the screen at random intervals, without end. Start seeds Unity's
 * random generator from the current millisecond, fixes the horizontal range to -8..8 and starts
 * Spawn. Spawn waits, instantiates one copy of backgroundProp and then starts itself again.
 */
using UnityEngine;
using System.Collections;
using System;
using Random = UnityEngine.Random;

public class BubbleSpawner : MonoBehaviour 
{	
	public BubbleScript backgroundProp;
	public float leftSpawnPosX;
	public float rightSpawnPosX;
	
	public float minSpawnPosY;
	public float maxSpawnPosY;
	
	public float minTimeBetweenSpawns = 0.5f;
	public float maxTimeBetweenSpawns = 3f;
	
	void Start () 
	{
		// DateTime.Now.Millisecond is 0 to 999, so there are at most 1000 different seeds.
		Random.seed = DateTime.Now.Millisecond;
		// These assignments replace any values set in the Inspector.
		leftSpawnPosX = -8;
		rightSpawnPosX = 8; 
		StartCoroutine("Spawn");
	}

	IEnumerator Spawn()
	{
		// Float overload: by default the wait is between 0.5 and 3 seconds.
		float waitTime = Random.Range(minTimeBetweenSpawns,maxTimeBetweenSpawns);
		yield return new WaitForSeconds(waitTime);
		float posX = Random.Range(leftSpawnPosX,rightSpawnPosX);
		float posY = -6f;
		
		Vector3 spawnPos = new Vector3(posX, posY, transform.position.z);
		Rigidbody2D propInstance = Instantiate(backgroundProp, spawnPos, Quaternion.identity) as Rigidbody2D;

		StartCoroutine(Spawn());
	}

}
