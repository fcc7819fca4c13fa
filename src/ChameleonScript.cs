/*
 * Sends a character across the screen once, from a random side, and destroys it once it leaves.
 * Update sets hit when a touch begins on its collider. Spawn polls that flag each frame, speeds
 * the character up, gives it a slight vertical drift and then clears the flag. The run ends with
 * Destroy, so each instance makes one pass.
 */
using UnityEngine;
using System.Collections;

public class ChameleonScript : MonoBehaviour
{
	public float leftSpawnPosX = -10;
	public float rightSpawnPosX = 10;
	
	public float minSpawnPosY = -5;
	public float maxSpawnPosY = 4;
	
	public float minSpeed = 1.5f;
	public float maxSpeed = 3f;
	
	private float speed = 3;
	private float rise;
	
	public float rotation;
	
	private bool hit;
	
	private bool facingLeft;
	
	private Animator anim;
	
	// Use this for initialization
	void Start () 
	{
		anim = GetComponent<Animator>();
		
		StartCoroutine("Spawn");
	}
	
	void Update()
	{
		if(Input.touchCount > 0)
		{
			for(int i = 0; i < Input.touchCount; i++)
			{
				Touch myTouch = Input.GetTouch(i);
				
				// A touch not in the Began phase is passed over; later touches are still checked.
				if(myTouch.phase != TouchPhase.Began)
					continue;
					
		        Vector3 mouseWorldPos = Camera.main.ScreenToWorldPoint(myTouch.position);
		        Vector2 tapPoint = new Vector2(mouseWorldPos.x, mouseWorldPos.y);
				
		            // Is the touch within us?
		            if (GetComponent<Collider2D>() == Physics2D.OverlapPoint(tapPoint))
					{
						hit = true;                              
					}
			}
		}
	}
	
	public IEnumerator Spawn()
	{				
		// The int overload gives 0 or 1, so about half of instances are mirrored to face left.
		if(Random.Range( 0 , 2 ) == 0 )
			Flip();
		
		float posX = facingLeft ? rightSpawnPosX : leftSpawnPosX;
		
	    // Y is drawn from -3 to 4.5 here, not from minSpawnPosY and maxSpawnPosY.
	    float posY = Random.Range(-3f, 4.5f);

		Vector3 spawnPos = new Vector3(posX, posY, -2);
		gameObject.transform.position = spawnPos;
		
		// The tilt is negated when facing left so that it matches the mirrored sprite.
		if(facingLeft)
			rotation *= -1;
		
		transform.Rotate(new Vector3(0,0,rotation));
		
		// Example: a base of 2 with a speed scale of 1 gives 4 units per second, made negative
		// when facing left.
		speed = Random.Range(minSpeed, maxSpeed) * ScaleUtils.GetSpeedScale() * 2;
		speed *= facingLeft ? -1 : 1;
		//Vertical always starts at 0
		rise = 0;
		
		gameObject.SetActive(true);
		
		for(; facingLeft && transform.position.x >= -12 || !facingLeft && transform.position.x <= 12; )
		{
			if(hit)
			{
				transform.rotation = Quaternion.identity;
				anim.SetBool("Fast", true);
				speed = speed * 3.5f;
				// Int overload: -2, -1, 0 or 1, so the drift is more often downward.
				rise = Random.Range(-2, 2);
				
				if(!facingLeft)
					transform.Rotate(new Vector3(0,0,(rise)/2000));
				else
					transform.Rotate(new Vector3(0,0,-(rise)/2000));
				
				hit = false;
			}
			
			Vector3 pos = transform.position;
			
			pos.x += speed * Time.deltaTime;
			// Drift is applied per frame: rise = -2 lowers y by 0.001 each frame.
			pos.y += rise / 2000;
			
			transform.position = pos;
			yield return null;
		}
		
		// Reached only after the object is past x = ±12.
		Destroy(gameObject);		
	}

	private void Flip()
	{
		facingLeft = !facingLeft;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}
}
