/*
 * Floats a bubble upward without end, moving it back to the bottom once it rises past y = 5.1.
 * Spawn moves it each frame, then pauses briefly and restarts itself.
 */
using UnityEngine;
using System.Collections;

public class BubbleScript : MonoBehaviour
{
	public float minSpeed = 0.8f;
	public float maxSpeed = 1.8f;
	
	public float minScale = 0.4f;
	public float maxScale = 1f;
	
	public float leftSpawnPosX;
	public float rightSpawnPosX;
	
	public float minSpawnPosY;
	public float maxSpawnPosY;
	
	public float minTimeBetweenSpawns = 0.5f;
	public float maxTimeBetweenSpawns = 3f;

	private float speed;
	private float scale;

	void Start ()
	{
		scale = transform.localScale.x;
		// Speed is set from the starting size and multiplied by scale again on each step, so
		// larger bubbles rise faster.
		speed = scale * 0.08f * ScaleUtils.GetSpeedScale();
		
		StartCoroutine("Spawn");
	}
	
	IEnumerator Spawn()
	{
		// Only a bubble that is already at the top is resized and moved to y = -5.1; on its first
		// run it keeps the position it was placed at.
		if(transform.position.y >= 5.1)
		{
			scale = Random.Range(minScale, maxScale);
			transform.localScale = new Vector3(scale,scale,1);
			
			float posX = Random.Range(-10, 10);
			float posY = -5.1f;
			
			Vector3 spawnPos = new Vector3(posX, posY, transform.position.z);
			transform.position = spawnPos;
		}
		
		while(transform.position.y < 5.1)
		{
			Vector3 pos = transform.position;
			
			// The step is applied per frame, not per second: a scale of 1 at speed scale 1 gives
			// 0.08 × 1 = 0.08 units each frame.
			pos.y += (speed * scale);
			
			transform.position = pos;
			yield return null;
		}
		
		yield return new WaitForSeconds(Random.Range(0.2f,0.5f));
		StartCoroutine("Spawn");
	}
}
