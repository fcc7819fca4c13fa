/*
 * Coroutine that launches a copy of a character from a random screen side, pushes it across every
 * frame and destroys it once it passes the far edge.
 */
using UnityEngine;
using System.Collections;

public class Spawner : MonoBehaviour {

	public float minTimeBetweenSpawns;
	public float maxTimeBetweenSpawns;

	public float leftSpawnPosX = -10f;
	public float rightSpawnPosX = 10f;
	public float minSpawnPosY = -3f;
	public float maxSpawnPosY = 3f;

	public float minSpeed = 110f;
	public float maxSpeed = 200f;

	public IEnumerator Spawn(Rigidbody2D character)
	{
		//pick left or right
		bool facingLeft = ((Random.Range (0, 2)==0));
		
		//now pick the x position
		float posX = (facingLeft) ? rightSpawnPosX : leftSpawnPosX;
		
		//pick the y position
		float posY = Random.Range (minSpawnPosY, maxSpawnPosY);
		Vector3 spawnPos = new Vector3 (posX, posY, -2f);
		
		Rigidbody2D newCharacter = Instantiate (character, spawnPos, Quaternion.identity) as Rigidbody2D;
		
		// Characters heading left start at the right edge and have their x scale mirrored.
		if (facingLeft) {
			Vector3 scale = newCharacter.transform.localScale;
			scale.x *= -1f;
			newCharacter.transform.localScale = scale;
		}
		
		float speed = Random.Range (minSpeed, maxSpeed);
		// With the default speeds, a left-bound character gets a speed between -200 and -110.
		speed *= (facingLeft)?-1:1;
		
		float rise = Random.Range (-10, 30);
		
		newCharacter.gameObject.SetActive (true);
	   
		while(newCharacter != null){
			
			// Force is added every frame, so the character keeps accelerating while it crosses.
			newCharacter.AddForce(new Vector2(speed, rise));
			
			if(facingLeft){
				if(newCharacter.transform.position.x < leftSpawnPosX){
					Destroy(newCharacter.gameObject);
				}
			}
			else {
				if(newCharacter.transform.position.x > rightSpawnPosX){
					Destroy(newCharacter.gameObject);
				}
			}
			// After Destroy, the reference compares equal to null on a later frame, which ends the
			// loop.
			yield return null;
		}
	}
}
