/*
 * Drifts a cloud to the right by a fixed step each frame. Past x = 13 it is moved back to x = -13
 * at the same height, with a short random pause between laps.
 */
using UnityEngine;
using System.Collections;

public class CloudScript : MonoBehaviour
{
	public float minSpeed = 0.8f;
	public float maxSpeed = 1.5f;
	
	public float minScale = 0.3f;
	public float maxScale = 1.2f;
	
	public float leftSpawnPosX;
	public float rightSpawnPosX;
	
	public float minSpawnPosY = -4f;
	public float maxSpawnPosY = 1f;
	
	public float minTimeBetweenSpawns = 0.5f;
	public float maxTimeBetweenSpawns = 3f;

	private float speed;

	void Start ()
	{ 
		// Speed is fixed at start from the x scale: a scale of 1 at speed scale 1 moves the cloud
		// 0.0016 units per frame.
		speed = 0.0016f * transform.localScale.x * ScaleUtils.GetSpeedScale();
		
		StartCoroutine("Spawn");
	}
	
	IEnumerator Spawn()
	{
		// On its first run the cloud stays where it was placed.
		if(transform.position.x > 13)
		{
			float posX = -13;
			
			Vector3 spawnPos = new Vector3(posX, transform.localPosition.y, transform.position.z);
			transform.position = spawnPos;
		}
		
		while(transform.position.x < 13)
		{
			Vector3 pos = transform.position;
			
			pos.x += speed;
			
			transform.position = pos;
			yield return null;
		}
		
		// Float overload, so the pause lasts from 0.1 to 0.5 seconds.
		yield return new WaitForSeconds(Random.Range(0.1f,0.5f));
		StartCoroutine("Spawn");
	}
}
