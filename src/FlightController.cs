/*
 * Spawns a physics-driven flyer once at a random side and height. It then pushes the flyer with a
 * constant force each physics step until it passes the opposite edge, where it is destroyed. Start
 * sets the direction, mirroring and force and activates the object; FixedUpdate does the rest.
 */
using UnityEngine;

public class FlightController : MonoBehaviour 
{
	public float leftSpawnPosX = -10;
	public float rightSpawnPosX = 10;
	
	public float minSpawnPosY = -3;
	public float maxSpawnPosY = 3;
	
	public float minSpeed = 110;
	public float maxSpeed = 200;
	
	private float speed;
	private float rise;
	
	public float minTimeBetweenSpawns;
	public float maxTimeBetweenSpawns;
	
	private bool facingLeft;
	
	// Use this for initialization
	void Start () 
	{
		// Each side is equally likely, since the int overload returns 0 or 1.
		facingLeft = Random.Range(0,2) == 0 ? true : false;

		float posX = facingLeft ? rightSpawnPosX : leftSpawnPosX;
		float posY = Random.Range(minSpawnPosY, maxSpawnPosY);
		
		Vector3 spawnPos = new Vector3(posX, posY, -5);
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
		
		// Int overload: a whole number from -10 to 29, so upward pushes are more common.
		rise = Random.Range(-10, 30);
		
		gameObject.SetActive(true);
	}
	
	void FixedUpdate()
	{
		// Because the force is added in FixedUpdate, it follows the physics step rather than the
		// frame rate, and the body keeps accelerating.
		gameObject.rigidbody2D.AddForce(new Vector2(speed, rise));
		if(facingLeft && gameObject.transform.position.x < leftSpawnPosX)
			Destroy(gameObject);
		else if(!facingLeft && gameObject.transform.position.x > rightSpawnPosX)
			Destroy(gameObject);
	}
}
