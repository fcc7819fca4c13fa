/*
 * Raises a creature from below the screen up to y = 8 once, then destroys it. Spawn picks a random
 * x and speed and moves the creature each frame. Update flags a hit when a touch starts on its
 * collider. Spawn reads that flag, switches the animator to Fast, multiplies the speed by 1.5 and
 * clears the flag.
 */
using UnityEngine;
using System.Collections;

public class JellyFishController : MonoBehaviour
{
	public float leftSpawnPosX = -10;
	public float rightSpawnPosX = 10;
	
	public float minSpawnPosY = -3;
	public float maxSpawnPosY = 3;
	
	public float minSpeed = 1.5f;
	public float maxSpeed = 3f;
	
	private float speed = 3;
	private float rise;
	
	public float rotation;
	
	private bool hit;
	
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
			// Only a touch that begins on it counts, once per tap.
			for(int i = 0; i < Input.touchCount; i++)
			{ 
				Touch myTouch = Input.GetTouch(i);
				
		        Vector3 mouseWorldPos = Camera.main.ScreenToWorldPoint(myTouch.position);
		        Vector2 tapPoint = new Vector2(mouseWorldPos.x, mouseWorldPos.y);

		            // Is the touch within us?
		            if (myTouch.phase == TouchPhase.Began && GetComponent<Collider2D>() == Physics2D.OverlapPoint(tapPoint))
					{
						hit = true;                              
					}
		        
			}
		}
	}
	
	public IEnumerator Spawn()
	{
		// Int overload: x is a whole number from -6 to 5.
		float posX = Random.Range(-6, 6);
		float posY = -6f;
		
		Vector3 spawnPos = new Vector3(posX, posY, -15);
		gameObject.transform.position = spawnPos;
		
		speed = Random.Range(0.2f, 0.5f);
		// The rise speed is 1 to 2 units per second times the speed scale.
		speed = Random.Range(1f, 2f) * ScaleUtils.GetSpeedScale();
	
		gameObject.SetActive(true);
		// The loop ends once y passes 8, 14 units above the spawn height.
		for(; transform.position.y <= 8; )
		{
			if(hit)
			{
				transform.rotation = Quaternion.identity;
				anim.SetBool("Fast", true);
				// Hits compound: two taps give 1.5 × 1.5 = 2.25 times the starting speed.
				speed = speed * 1.5f;
				
				hit = false;
			}
			
			Vector3 pos = transform.position;
			
			pos.y += speed * Time.deltaTime;
			
			transform.position = pos;
			yield return null;
		}
		
		Destroy(gameObject);
	}
}
