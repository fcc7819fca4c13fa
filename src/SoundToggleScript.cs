/*
 * Pins a sound toggle to the top-left corner and flips a stored preference when it is touched. The
 * SoundOff key being present at all, whatever its value, means sound is off, and Initialize shows
 * the off overlay to match.
 */
using UnityEngine;

public class SoundToggleScript : MonoBehaviour {

	public Texture2D speaker;
	public GameObject off;
	public TextMesh play;

	private string prefName = "SoundOff";

	// Use this for initialization
	void Start () {
		Initialize ();
	}

	void OnLevelWasLoaded()
	{
		Initialize ();
	}

	void Initialize()
	{
		// A 1200 px tall screen gives a 100 px inset from the corner.
		int buffer = Screen.height / 12;

		transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (buffer, Screen.height - buffer, 7));
		if (PlayerPrefs.HasKey (prefName)) {
			off.gameObject.SetActive (true);
		}
		else{
			off.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.touchCount > 0) {
			for (var i = 0; i < Input.touchCount; ++i) {
				var touch = Input.GetTouch (i);

				Ray ray = Camera.main.ScreenPointToRay (touch.position);
				RaycastHit raycastHit;
				raycastHit = new RaycastHit();

				if (touch.phase == TouchPhase.Began && Physics.Raycast (ray, out raycastHit)) {
					
					// A hit counts as this button when the struck collider sits at exactly this
					// object's position.
					if (raycastHit.collider.transform.position == transform.position) {
						
						if (PlayerPrefs.HasKey (prefName) == true) {
							PlayerPrefs.DeleteKey (prefName);
						}
						else {
							PlayerPrefs.SetString (prefName, "true");
						}
						Initialize (); 
					}
				}
			}
		}
	}
}
