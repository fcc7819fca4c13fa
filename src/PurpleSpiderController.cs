using UnityEngine;
using System;

/// <summary>
/// Pushed across by physics force and removed once it passes the spawn X on the far side.
/// </summary>
public class PurpleSpiderController : MonoBehaviour {
	//Timming
	public float minTimeBetweenSpawns;
	public float maxTimeBetweenSpawns;
	
	//Position
	public float leftSpawnPosX = -10f;
	public float rightSpawnPosX = 10f;
	public float minSpawnPosY = -3f;
	public float maxSpawnPosY = 3f;
	
	//Speed
	public float minSpeed = 110;
	public float maxSpeed = 200;
	
	//Direction and movement
	bool facingLeft;
	float speed;
	float rise;
	
	void Start (){
		//random direction FOR HORIZONTAL
		facingLeft = UnityEngine.Random.Range(0,2) == 0;
		

		
		//set position according to direction
		float x = facingLeft ? rightSpawnPosX : leftSpawnPosX;

		
		float y = UnityEngine.Random.Range(minSpawnPosY,maxSpawnPosY);
		Vector3 spawnPos = new Vector3 (x, y ,-2);
		gameObject.transform.position = spawnPos;
		
		if(facingLeft){
			Vector3 scale = gameObject.transform.localScale;
			scale.x *=-1;
			gameObject.transform.localScale = scale;
		}
		
		
		//set speed and rise
		speed = UnityEngine.Random.Range(minSpeed,maxSpeed);
		speed *= facingLeft ? -1 : 1;
		// Zero rise keeps the force purely horizontal.
		rise = 0;
		
		//Enable game object
		gameObject.SetActive(true);
	}
	
	void FixedUpdate(){
		// AddForce runs every physics step, so the spider keeps accelerating rather than moving at
		// a fixed speed.
		gameObject.rigidbody2D.AddForce(new Vector2(speed, rise));
		//destroys game object when off the scroll
		if(facingLeft){
			// A left-facing spider starts at rightSpawnPosX, so it is destroyed only after it
			// passes leftSpawnPosX.
			if(gameObject.transform.position.x < leftSpawnPosX){
				Destroy(gameObject);
			}
		}else{
			if(gameObject.transform.position.x > rightSpawnPosX){
				Destroy(gameObject);
			}
		}
	}
}
