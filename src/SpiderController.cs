/*
 * Moves a spider with physics. Start picks a random side and height, mirrors the sprite to face
 * inward, and chooses a signed horizontal force. FixedUpdate applies that force to the Rigidbody2D
 * each physics step, feeds a ground check into the Animator's "Ground" flag, and destroys the
 * spider once it passes the opposite spawn x. Spawn is a separate per-frame loop that applies the
 * same force and edge check.
 */
using UnityEngine;
using System.Collections;
using System;

public class SpiderController : MonoBehaviour {
	//Timming
	public float minTimeBetweenSpawns;
	public float maxTimeBetweenSpawns;

	//Ground collider
	public Transform groundCheck;
	public LayerMask whatIsGround;
	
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

	//animations
	
	Animator anim;
	
	//groundcolider
	bool grounded = true;
	float groundRadius = 0.2f;

	void FixedUpdate(){
		//groundcolideer
		grounded = Physics2D.OverlapCircle(groundCheck.position, groundRadius, whatIsGround);
		anim.SetBool("Ground", grounded);
		
		//destroys game object when off the scroll
		gameObject.rigidbody2D.AddForce(new Vector2(speed, rise));
		if(facingLeft){
			// A left-facing spider starts at the right spawn x, so one starting at 10 is destroyed
			// once it is past -10.
			if(gameObject.transform.position.x < leftSpawnPosX){
				Destroy(gameObject);
			}
		}else{
			if(gameObject.transform.position.x > rightSpawnPosX){
				Destroy(gameObject);
			}
		}
	}


	void Start (){
		anim = GetComponent<Animator>();
		facingLeft = UnityEngine.Random.Range(0,2) == 0;
		//position
		float x;
		
		//set position according to direction
		if(facingLeft){
			x = rightSpawnPosX;
			
		} else {
			x = leftSpawnPosX;
		} 

		float y = UnityEngine.Random.Range(minSpawnPosY,maxSpawnPosY);
		Vector3 spawnPos = new Vector3 (x, y ,-2);
		// Overrides the z given above, so the spider sits at z -5.
		spawnPos.z = -5;
		gameObject.transform.position = spawnPos;
		
		if(facingLeft){
			Vector3 scale = gameObject.transform.localScale;
			scale.x *=-1;
			gameObject.transform.localScale = scale;
		}


		//set speed and rise
		speed = UnityEngine.Random.Range(minSpeed,maxSpeed);
		// The force's sign matches the facing, so the spider pushes toward the far side.
		speed *= facingLeft ? -1 : 1;
		rise = 0;

		//Enable game object
		gameObject.SetActive(true);
	}

	public IEnumerator Spawn (){

		//Enable game object
		gameObject.SetActive(true);

	
		while(true) {
		gameObject.rigidbody2D.AddForce(new Vector2(speed, rise));
		//destroys game object when off the scroll
		if(facingLeft){
			if(gameObject.transform.position.x < leftSpawnPosX){
				Destroy(gameObject);
			}
		}else{
			if(gameObject.transform.position.x > rightSpawnPosX){
				Destroy(gameObject);
			}
		}
		// Yielding null waits one rendered frame, so this loop pushes once per frame rather than
		// once per physics step.
		yield return null;
		}
	}
}
