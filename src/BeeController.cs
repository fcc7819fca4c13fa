/*
 * Launches a physics-driven object from a random side edge and destroys it once it passes the
 * opposite edge. Start picks a direction, height, mirroring and a random force once, then starts
 * Spawn, which pushes the Rigidbody2D with that same force every frame and checks the bounds.
 */
using UnityEngine;
using System.Collections;

public class BeeController : MonoBehaviour 
{
	public float leftSpawnPosX = -10;
	public float rightSpawnPosX = 10;
	
	public float minSpawnPosY = -3;
	public float maxSpawnPosY = 3;
	
	public float minSpeed = 50;
	public float maxSpeed = 150;
	
	private float speed;
	private float rise;
	
	public float minTimeBetweenSpawns;
	public float maxTimeBetweenSpawns;
	
	private bool facingLeft;
	
	// Use this for initialization
	void Start () 
	{
		// Random.Range(0, 2) yields 0 or 1, so each side is equally likely.
		facingLeft = Random.Range(0,2) == 0 ? true : false;

		float posX = facingLeft ? rightSpawnPosX : leftSpawnPosX;
		float posY = Random.Range(minSpawnPosY, maxSpawnPosY);
		
		Vector3 spawnPos = new Vector3(posX, posY, -8);
		gameObject.transform.position = spawnPos;
		
		// flip the plane props actual image horizontally
		if(facingLeft)
		{
			// invert the x axis
			Vector3 theScale = gameObject.transform.localScale;
			theScale.x *= -1;
			gameObject.transform.localScale = theScale;
		}
		
		speed = Random.Range(minSpeed, maxSpeed);
		speed *= facingLeft ? -1 : 1;
		
		// Int overload: rise is a whole number from -10 to 29, so upward pushes are more common.
		rise = Random.Range(-10, 30);
		
		StartCoroutine("Spawn");
	}
	
	public IEnumerator Spawn()
	{
		gameObject.SetActive(true);
		for(;;)
		{
			// The force is added every frame, so the object keeps accelerating instead of moving
			// at a set speed.
			gameObject.rigidbody2D.AddForce(new Vector2(speed, rise));
			// The exit bound is the spawn x of the opposite side: starting at 10 and moving left,
			// the object is destroyed once x drops below -10.
			if(facingLeft && gameObject.transform.position.x < leftSpawnPosX)
				Destroy(gameObject);
			else if(!facingLeft && gameObject.transform.position.x > rightSpawnPosX)
				Destroy(gameObject);
			
			yield return null;	
		}
	}	
}
