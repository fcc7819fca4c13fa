using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Crosses the screen at a slight angle and speeds up and levels out when touched; it either
/// respawns or is destroyed.
/// </summary>
public class SharkController : MonoBehaviour {
	//Position
	public float leftSpawnPosX = -17;
	public float rightSpawnPosX = 17;
	public float minSpawnPosY = -3f;
	public float maxSpawnPosY = 3f;
	
	//Speed
	public float minSpeed = 1;
	public float maxSpeed = 3;
	
	//Direction and movement
	float rise;
	public float rotation;
	float speed = 3;
	bool facingLeft = true;
	bool hit = false;
	public bool respawn = false;

	private Animator anim;
	
	void Start (){
		anim = GetComponent<Animator>();
		StartCoroutine("Spawn");

	}

	void Update(){
		if(Input.touchCount > 0){
			for(int i = 0 ; i < Input.touchCount ; ++i) {
				Touch t = Input.GetTouch(i);
				if(t.phase == TouchPhase.Began) {
					Vector3 worldPoint = Camera.main.ScreenToWorldPoint(t.position);
					Vector2 touchPos = new Vector2(worldPoint.x, worldPoint.y);
					// OverlapPoint returns the collider at the touch point, so only a touch on
					// this shark's own collider sets hit.
					if( collider2D == Physics2D.OverlapPoint(touchPos) )
					{
						hit =true;
					}
				}else{
					// A touch that is not in the Began phase is passed over; later touches are
					// still checked.
					continue;
				}
			}
		}
	}
	public IEnumerator Spawn(){
		hit = false;

		//Set anim
		GetComponent<Animator>().SetBool("Slow" ,true);	
// Calculate values

		//set direction
		if(UnityEngine.Random.Range(0,2) == 1){
			Flip();
		}
		
		//set position according to direction
		float x = facingLeft ? rightSpawnPosX : leftSpawnPosX;
			
		
		float y = UnityEngine.Random.Range(minSpawnPosY,maxSpawnPosY);
		Vector3 spawnPos = new Vector3 (x, y ,-2);
		gameObject.transform.position = spawnPos;
		
		///set the turn angle
		// Each spawn starts upright and tilts by rotation, the other way when facing left.
		transform.rotation = Quaternion.identity;
		transform.Rotate(new Vector3 (0, 0, facingLeft ? -rotation : rotation));
		
		//calculate speed
		//---Scale speed---
		speed = UnityEngine.Random.Range (minSpeed, maxSpeed) * ScaleUtils.GetSpeedScale() * 2;

		//sets off screen speed
		speed *= 1.3f;
		speed *= facingLeft ? -1 : 1;

		//set rise
		rise = UnityEngine.Random.Range(-1,2);
		if(!facingLeft){
			transform.Rotate(new Vector3 (0, 0, rise/2000f));
		}else{
			transform.Rotate(new Vector3 (0, 0, -rise/2000f));
		}
		
		gameObject.SetActive(true);

		// The exit bound of ±13 lies inside the ±17 spawn points, so each crossing starts off
		// screen.
		while((facingLeft && transform.localPosition.x >= -13) ||(!facingLeft && transform.localPosition.x <= 13)) {
			if(hit == true){
				//stop turn of shark
				transform.rotation = Quaternion.identity;

				//play shark fast anim
				anim.SetBool("Fast", true);
				// A tap multiplies the current speed by 2.5, e.g. 6 becomes 15.
				speed = speed * 2.5f;
				hit = false;
			}

			Vector3 pos = transform.localPosition;
			///---Scale; Magic number (100)---
			pos.x += speed * Time.deltaTime;
			// Dividing by 100 keeps vertical drift small: a rise of -1 moves 0.01 units per
			// second.
			pos.y += rise*Time.deltaTime/100;
			transform.localPosition = pos;
			yield return null;
		}

		//Should it respawn?
		if(respawn == true){
			yield return new WaitForSeconds(UnityEngine.Random.Range(3,6));
			// A respawn starts a new Spawn coroutine on the same object, reusing its current scale;
			// Spawn sets the rotation afresh.
			StartCoroutine(Spawn());
		}else{
			Destroy(gameObject);
		}
	}

	void Flip(){
		facingLeft = !facingLeft;
		Vector3 scale = transform.localScale;
		scale.x *=-1;
		transform.localScale = scale;
	}
}
