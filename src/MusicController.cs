/*
 * Keeps one music toggle alive across scene loads; a click starts or stops the main camera's
 * AudioSource and shows xObj while music is off.
 */
using UnityEngine;

public class MusicController : MonoBehaviour {
	public static MusicController musicToggle;
	public GameObject xObj;

	private bool musicOn = true;

	void Awake() {
		// The first instance persists; later copies destroy themselves.
		if( musicToggle == null ) {
			DontDestroyOnLoad(gameObject);
			musicToggle = this;
			xObj.gameObject.SetActive(false);
		} else {
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// Stops the new scene's camera source if music was switched off.
	/// </summary>
	void OnLevelWasLoaded() {
		if( !musicOn ) {
			Camera.main.GetComponent<AudioSource>().Stop();
		}
	}

	void Start() {
		transform.position = Camera.main.ViewportToWorldPoint( new Vector3(0.985f, 0.06f, 5) );
	}

	public void SetEnabled() {
		GetComponent<CircleCollider2D>().enabled = true;
	}

	public void SetDisabled() {
		GetComponent<CircleCollider2D>().enabled = false;
	}

	/// <summary>
	/// Unity treats destroyed objects as null, so the next instance's Awake passes the check and
	/// takes over.
	/// </summary>
	public void ForceReinitialize() {
		Destroy(gameObject);
	}

	void OnMouseDown() {
		musicOn = !musicOn;
		
		xObj.gameObject.SetActive(!musicOn);

		if(musicOn) {
		Camera.main.GetComponent<AudioSource>().Play();
		}
		else {
			Camera.main.GetComponent<AudioSource>().Stop();
		}
	}
	
	private void OnEnable() {
	}
	
	
	private void OnDisable() {
	}
}
