/*
 * Moves a character across the screen in repeated passes, and speeds it up when a touch begins on
 * its collider. Start caches the Animator and launches the Spawn coroutine. Update only raises the
 * hit flag, which Spawn reads and clears on its next frame. Each pass picks a side at random,
 * places the object at that edge and steps it each frame until it passes x = ±12. Then, if respawn
 * is set, it waits 4 to 9 seconds and starts another pass.
 */
using UnityEngine;
using System.Collections;

public class BaseCharacterContoller : MonoBehaviour 
{
	public float leftSpawnPosX = -11;
	public float rightSpawnPosX = 11;
	
	public float minSpawnPosY = -3;
	public float maxSpawnPosY = 3;
	
	public float minSpeed = 2.2f;
	public float maxSpeed = 3f;
	
	private float speed = 3;
	private float rise;
	public bool respawn;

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
		hit = false;

		// The int overload returns 0 or 1, so Flip runs on about half of passes; because Flip
		// toggles facingLeft, the new direction depends on the previous pass and is not reset.
		if(Random.Range( 0 , 2 ) == 0 )
			Flip();
		
		GetComponent<Animator>().SetBool("Slow", true);

		// A character facing left starts at the right edge (default 11) and moves left.
		float posX = facingLeft ? rightSpawnPosX : leftSpawnPosX;
		
		float posY = Random.Range(-3.9f, 3.9f);

		Vector3 spawnPos = new Vector3(posX, posY, -15);
		gameObject.transform.position = spawnPos;
		
		// Each pass starts upright and tilts by rotation, the other way when moving left.
		transform.rotation = Quaternion.identity;
		transform.Rotate(new Vector3(0,0,facingLeft ? -rotation : rotation));
		
		// Example: a base of 2.5 with a speed scale of 1 gives 5 units per second; the sign is
		// then set by the direction.
		speed = Random.Range(minSpeed, maxSpeed) * ScaleUtils.GetSpeedScale() * 2;
		speed *= facingLeft ? -1 : 1;
		
		// The int overload gives -1, 0 or 1; both the tilt below and the vertical drift in the
		// loop come from this value.
		rise = Random.Range(-1, 2);

		if(!facingLeft)
			transform.Rotate(new Vector3(0,0,(rise)/2000));
		else
			transform.Rotate(new Vector3(0,0,-(rise)/2000));
		
		
		gameObject.SetActive(true);
		
		// The pass ends once the object is past x = -12 moving left or x = 12 moving right, one
		// unit beyond the default spawn edges.
		for(; facingLeft && transform.position.x >= -12 || !facingLeft && transform.position.x <= 12; )
		{
			if(hit)
			{
				transform.rotation = Quaternion.identity;
				anim.SetBool("Fast", true);
				// Each registered tap multiplies the current speed, so two taps in one pass give
				// 3.5 × 3.5 = 12.25 times the spawn speed.
				speed = speed * 3.5f;
				rise = Random.Range(-2, 2);
				
				if(!facingLeft)
					transform.Rotate(new Vector3(0,0,(rise)/2000));
				else
					transform.Rotate(new Vector3(0,0,-(rise)/2000));
				
				hit = false;
			}
			
			Vector3 pos = transform.position;
			
			pos.x += speed * Time.deltaTime;
			// With rise = 1 at 60 frames per second, y moves by about 0.00017 per frame.
			pos.y += (rise * Time.deltaTime / 100);
		
			transform.position = pos;
			yield return null;
		}
		

		hit = false;
		// Fast is cleared so the next pass starts from the slow animation state.
		GetComponent<Animator>().SetBool("Fast", false);	
		
		if(respawn)
		{
			yield return new WaitForSeconds(Random.Range(4,10));
			// Each pass runs as its own new coroutine rather than as a loop inside this one.
			StartCoroutine(Spawn());
		}

	}

	/// <summary>
	/// Mirrors the sprite by negating the x scale and keeps facingLeft in step with it.
	/// </summary>
	private void Flip()
	{
		facingLeft = !facingLeft;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}
}
