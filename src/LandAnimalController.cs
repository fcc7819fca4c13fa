/*
 * Walks an animal across the screen once from a random side, then destroys it. Update turns a
 * touch that starts on its collider into the hit flag. Spawn runs as a coroutine and reads and
 * clears that flag each frame. On a hit it multiplies the speed by 3.5 and adds a small vertical
 * drift and tilt. The horizontal speed comes from ScaleUtils.getScale.
 */
using UnityEngine;
using System.Collections;

public class LandAnimalController : MonoBehaviour
{
	public float leftSpawnPosX = -10;
	public float rightSpawnPosX = 10;
	
	public float minSpawnPosY = -5;
	public float maxSpawnPosY = 4;
	
	public float minSpeed = 2.2f;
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
				
		        Vector3 mouseWorldPos = Camera.main.ScreenToWorldPoint(myTouch.position);
		        Vector2 tapPoint = new Vector2(mouseWorldPos.x, mouseWorldPos.y);

				if(myTouch.phase == TouchPhase.Began)
		        {
		            // Is the touch within us?
		            if (GetComponent<Collider2D>() == Physics2D.OverlapPoint(tapPoint))
					{
						hit = true;                              
					}
		        }
			}
		}
	}
	
	public IEnumerator Spawn()
	{
		// The int overload gives 0 or 1, so about half of animals are mirrored to face left.
		if(Random.Range( 0 , 2 ) == 0 )
			Flip();
		
		float posX = facingLeft ? rightSpawnPosX : leftSpawnPosX;
		
	    // Y is drawn from -3.7 to 3.7 here, not from minSpawnPosY and maxSpawnPosY.
	    float posY = Random.Range(-3.7f, 3.7f);
		
		Vector3 spawnPos = new Vector3(posX, posY, -2);
		gameObject.transform.position = spawnPos;
				
		// The tilt is negated when facing left so that it matches the mirrored sprite.
		if(facingLeft)
			rotation *= -1;
		
		transform.Rotate(new Vector3(0,0,rotation));
		
		// Example: a base of 2.5 with a scale of 1 gives 5 units per second, made negative when
		// facing left.
		speed = Random.Range(minSpeed, maxSpeed) * ScaleUtils.getScale() * 2;
		speed *= facingLeft ? -1 : 1;
		//Vertical always starts at 0
		rise = 0;
		
		gameObject.SetActive(true);
		
		// The walk ends once the animal is past x = -12 moving left or x = 12 moving right.
		for(; facingLeft && transform.position.x >= -12 || !facingLeft && transform.position.x <= 12; )
		{
			if(hit)
			{
				transform.rotation = Quaternion.identity;
				anim.SetBool("Fast", true);
				speed = speed * 3.5f;
				// Int overload: -2, -1, 0 or 1; the tilt is this value divided by 2000 degrees,
				// mirrored when facing left.
				rise = Random.Range(-2, 2);
				
				if(!facingLeft)
					transform.Rotate(new Vector3(0,0,(rise)/2000));
				else
					transform.Rotate(new Vector3(0,0,-(rise)/2000));
				
				hit = false;
			}
			
			Vector3 pos = transform.position;
			
			pos.x += speed * Time.deltaTime;
			// Drift is applied per frame: rise = 1 raises y by 0.0005 each frame.
			pos.y += rise / 2000;
			
			transform.position = pos;
			yield return null;
		}
		
		// Reached only after the animal has left the screen.
		Destroy(gameObject);	
	}

	/// <summary>
	/// Toggles facingLeft and negates the x scale together, so the direction and the sprite stay in
	/// step.
	/// </summary>
	private void Flip()
	{
		facingLeft = !facingLeft;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}
}
