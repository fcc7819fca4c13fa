/*
 * Drives one card that shows or hides a word over a background image, flipping through an
 * Animator. Flip marks the card busy and locked and starts the flip animation. The animator's
 * DoneFlipping call places and plays the word, clears busy and raises OnFlipped. UnFlip starts the
 * reverse animation and raises OnStartingUnflip, and DoneUnFlipping clears both flags and raises
 * OnUnFlipped.
 */
using UnityEngine;
using System.Collections;

public class FlipCard : MonoBehaviour {
	public WordScript word;
	public GameObject bgImage;
	public GameObject successAnim;
	public GameObject screenBG;
	public Material skyBoxMat;
	public Color lerpColor;
	
	public Doors.DoorStyle doorColor;
	
	public delegate void Flipped();
	public delegate void StartingUnFlip();
	public delegate void UnFlipped();
	/// <summary>
	/// These events are static, so listeners hear from every card and are not told which card
	/// fired.
	/// </summary>
	public static event Flipped OnFlipped;
	public static event UnFlipped OnUnFlipped;
	public static event StartingUnFlip OnStartingUnflip;
	
	public void ShowCard () {
		word.renderer.enabled = true;
		bgImage.renderer.enabled = false;
		
		Vector3 newWordPos = bgImage.transform.position;
		newWordPos.x = transform.position.x;
		
		newWordPos.y = transform.position.y - .3f;
		word.transform.position = newWordPos;
		
	}
	
	public void HideCard () {
		word.renderer.enabled = false;
		bgImage.renderer.enabled = true;
		
	}
	
	/// <summary>
	/// Set by Flip and cleared only in DoneUnFlipping, so a shown card ignores Flip until it has
	/// been unflipped.
	/// </summary>
	private bool locked;
	public bool Locked {
		get {
			return locked;
		}
	}
	void Awake () {

		if (skyBoxMat != null ) {
			Camera.main.GetComponent<Skybox>().material = skyBoxMat;
		}
	}
	
	/// <summary>
	/// True from Flip or UnFlip until the matching Done callback; both start methods do nothing
	/// while it is set.
	/// </summary>
	private bool busy;
	public bool Busy {
		get {
			return busy;
		}
	}
	
	void Start () {
		word.renderer.sortingOrder = 1;
		word.renderer.enabled = false;


		Vector3 wordPos = transform.position;
		wordPos.y = wordPos.y - 0.3f;		
		
		bgImage.transform.position = transform.position;
		word.GetComponent<DynamicText>().transform.position = wordPos;
		
		bgImage.renderer.sortingOrder = 1;
		bgImage.renderer.enabled = true;
		
	}
	
	public WordScript Word {
		get {
			return word;
		}
		set {
			word=value;
		
		}
	}
	public void SetWord ( string newWord ) {
		word.SetWordValue(newWord);
	}
	// callback method set to Animator object
	public void DoneFlipping () {
		Vector3 newWordPos = bgImage.transform.position;
		newWordPos.x = transform.position.x;
		
		newWordPos.y = transform.position.y - .3f;
		word.transform.position = newWordPos;
		PlayWord();
		busy = false;
		if (OnFlipped!=null) {
			OnFlipped();
		}

		
	}
	
	public void Flip () {
		if ( !busy && !locked ) {
			locked=true;
			busy = true;
			// Only the first flip turns the background image; later flips rely on the animation
			// alone.
			if (!imgFlipped) {
				
				bgImage.transform.Rotate(new Vector3(0,180f,1f));
				imgFlipped=true;
			}

			GetComponent<Animator>().SetBool("flip",true);

		}
	}

	private bool imgFlipped;

	public void UnFlip () {
		if ( !busy ) {
			busy = true;
			GetComponent<Animator>().SetBool("unflip",true);


			if (OnStartingUnflip!=null) {
				OnStartingUnflip();
			}
			
		}
	}

	public void DoneUnFlipping () {

		busy = false;
		locked = false;
		if (OnUnFlipped!=null) {
			OnUnFlipped();
		}
		
	}
	private void PlayWord() {

		StartCoroutine(word.ExpandContractNoZ (.25f,1.0f));
	
	}
	
	public IEnumerator Solved () {
		word.SetSolved ();
		gameObject.SetActive (false);
		yield break;
	}
}
