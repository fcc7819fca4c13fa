/*
 * Flies a bird across the screen from its spawn point, facing left or right at random, and
 * destroys it past x = ±12. Update turns a touch on its collider into the hit flag that the Spawn
 * coroutine reads to speed it up.
 */
using UnityEngine;
using System.Collections;

public class PositionalBird : MonoBehaviour {

	private bool facingLeft = false;
	private bool hit = false;
	
	private void Start () {
		StartCoroutine( Spawn() );
	}

	public IEnumerator Spawn() {
		if( UnityEngine.Random.Range(0,2) == 0 ) {
			Flip();
		}
		
		float posX = transform.position.x;
		float posY = transform.position.y;
		
		Vector3 spawnPos = new Vector3(posX, posY, -2f);
		gameObject.transform.position = spawnPos;
		
		// Ten world units per second times the scale factor, negated for leftward flight; e.g.
		// factor 1 gives 10, then 35 after one hit.
		float speed = (5f * ScaleUtils.GetSpeedScale()) * 2;
		speed *= (facingLeft) ? -1 : 1;
		
		gameObject.SetActive(true);
		
		while( (facingLeft && transform.position.x >= -12.0f) || (!facingLeft && transform.position.x <= 12.0f) ) {
			
			// Every touch multiplies the speed by 3.5 again; clearing the flag makes each touch
			// count once.
			if( hit ) {
				transform.rotation = Quaternion.identity;
				GetComponent<Animator>().SetBool("Fast", true);
				speed *= 3.5f;
				hit = false;
			}
			
			Vector3 pos = transform.position;
			pos.x += speed * Time.deltaTime;
			pos.y += Time.deltaTime / 100;

			transform.position = pos;
			
			yield return null;
		}
		
		Destroy( gameObject );
	}
	
	void Flip() {
		facingLeft = !(facingLeft);
		
		Vector3 scale = transform.localScale;
		scale.x *= -1;
		transform.localScale = scale;
	}
	
	private void Update() {
		if( Input.touchCount > 0 ) {
			for( int i = 0; i < Input.touchCount; i++ ) {
				Touch touch = Input.GetTouch(i);
				
				Vector3 pos = Camera.main.ScreenToWorldPoint( touch.position );
				Vector2 vec = new Vector2(pos.x, pos.y);
			
				if( touch.phase == TouchPhase.Began && collider2D == Physics2D.OverlapPoint(vec) ) {
					hit = true;
				}
			}
		}
	}
}
