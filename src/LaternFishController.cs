/*
 * Places a fish at a random height on the left or right edge, mirrored to face its travel
 * direction, and slides it horizontally toward the mirrored x position before destroying it. Start
 * does this setup and runs Move. Spawn repeats the same setup inline and runs its own, longer
 * loop. Movement sets the position directly through Lerp rather than using physics.
 */
using UnityEngine;
using System.Collections;
using System;

public class LaternFishController : MonoBehaviour {

	public float minTimeBetweenSpawns;
	public float maxTimeBetweenSpawns;
	private float speed;
	private float rise;
	private bool facingLeft;
	
	public float leftSpawnPosX = -10f;
	public float rightSpawnPosX = 10f;
	public float minSpawnPosY = -3f;
	public float maxSpawnPosY = 3f;
	
	public float minSpeed = 110;
	public float maxSpeed = 200;
	
	// duration in seconds
	private float duration = 6.0f; 

	void Start (){
		//random facing
		facingLeft = UnityEngine.Random.Range(0,2) == 0;

		//random Y position
		float y = UnityEngine.Random.Range(minSpawnPosY,maxSpawnPosY);

		//set spawn position, according to facing direction
		float spawnPosX = facingLeft ? rightSpawnPosX : leftSpawnPosX;

		Vector3 spawnPos = new Vector3 (spawnPosX, y ,-2);
		gameObject.transform.position = spawnPos;
		
		//Flip object, if facing left
		if(facingLeft){
			Vector3 scale = gameObject.transform.localScale;
			// Negating the x scale mirrors the sprite.
			scale.x *=-1;
			gameObject.transform.localScale = scale;
		}


		//set speed and rise
		speed = UnityEngine.Random.Range(minSpeed,maxSpeed);
		speed *= facingLeft ? -1 : 1;
		// Integer Range, so rise is a whole number from -10 to 29.
		rise = UnityEngine.Random.Range(-10,30);

		gameObject.SetActive(true);
		StartCoroutine(Move());
	}

	public IEnumerator Move() {
		// The mirror of the spawn x; a fish spawned at 10 heads for -10.
		float dest = transform.position.x * -1;
		float startPos = transform.position.x;

		
		float t = 0f;
		// t is a progress fraction: with duration 6 it gains 1/6 per second and reaches 1 after 6
		// seconds, and Mathf.Lerp clamps any t above 1.
		float rate = 1.0f/duration;
		
		// The bound is checked against the progress fraction, so with duration 6 the loop runs
		// until t reaches 5.1, about 30.6 s; the fish arrives at dest when t is 1 and stays there
		// until destroyed.
		while(t < duration*0.85f){
			
			t += Time.deltaTime * rate;
			Vector3 pos = transform.position;
			pos.x = Mathf.Lerp(startPos, dest, t);
			transform.position = pos;
			yield return null;
		}
		Destroy(gameObject);
	}

	public IEnumerator Spawn(){
		bool facingLeft;
		
		//random facing
		facingLeft = UnityEngine.Random.Range(0,2) == 0;

		//random Y position
		float posY = UnityEngine.Random.Range(minSpawnPosY,maxSpawnPosY);

		//set spawn position, according to facing direction
		float posX = facingLeft ? rightSpawnPosX : leftSpawnPosX;

		Vector3 spawnPos = new Vector3 (posX, posY ,-2);
		gameObject.transform.position = spawnPos;
		
		//Flip object, if facing left
		if(facingLeft){
			Vector3 scale = gameObject.transform.localScale;
			scale.x *=-1;
			gameObject.transform.localScale = scale;
		}
		
		
		//set speed and rise
		speed = UnityEngine.Random.Range(minSpeed,maxSpeed);
		speed *= facingLeft ? -1 : 1;
		rise = UnityEngine.Random.Range(-10,30);
		
		gameObject.SetActive(true);
		float dest = transform.position.x * -1;
		float startPos = transform.position.x;
		
		float t = 0f;
		float rate = 1.0f/duration;
		
		// Here t must reach 6, about 36 s, so the fish waits at dest even longer before being
		// destroyed.
		while(t < duration){
			
			t += Time.deltaTime * rate;
			Vector3 pos = transform.position;
			pos.x = Mathf.Lerp(startPos, dest, t);
			transform.position = pos;
			yield return null;
		}
		Destroy(gameObject);
	}
}
