using UnityEngine;
using System.Collections;

/// <summary>
/// One tappable word: plays its sound, pulses when tapped, can move to the screen centre and back,
/// and can be marked solved.
/// </summary>
public class WordScript : MonoBehaviour {

	public GameObject solvedObj;
	public GameObject preSolved;	// if the character was already pre-solved from the start

	private AudioClip sound;
	private Rect bounds;
	public Vector3 origPos;	// lets us keep track of where it goes
	private bool solved = false;
	private bool busy = false;
	public Color lerpColor;

	// the event delegates
	public delegate void Playing();	//delegate type
	/// <summary>
	/// Static events fire for every WordScript, so one word playing disables the colliders of all
	/// words until OnDone.
	/// </summary>
	public static event Playing OnPlay;

	public delegate void DonePlaying();	//delegate type
	public static event DonePlaying OnDone;

	public delegate void DoneCentering();
	public static event DoneCentering OnDoneCentering;

	public delegate void DoneUncentering();
	public static event DoneUncentering OnDoneUncentering;



	public void SetBounds(Rect newBounds){
		// newBounds is in screen pixels; ContainsPoint expects points in the same space.
		transform.position = Camera.main.ScreenToWorldPoint(new Vector3(newBounds.center.x, newBounds.center.y, 10f));
		bounds = newBounds;
	}



	public Vector3 GetPos(){
		return transform.position;
	}



	/*
	 * 	SOLVED FUNCTIONS 
	 */
	public void SetPreSolved(){
		solved = true;
		// Solving clears the text, so later sound lookups by text get an empty string.
		GetComponent<DynamicText>().SetText(string.Empty);
		Vector3 pos = new Vector3(transform.position.x, transform.position.y, 0f);
		Instantiate(preSolved, pos, Quaternion.identity);
	}


	// set the word game object to be solved.
	public void SetSolved(){
		solved = true;
		// erase the text or make transparent
		GetComponent<DynamicText>().SetText(string.Empty);

		// create a gameobject for the solved animation
		Vector3 pos = new Vector3(transform.position.x, transform.position.y, 0f);
		Instantiate(solvedObj, pos, Quaternion.identity);
	}

	// returns true if the word contains the vector2 point from screen touch
	public bool ContainsPoint(Vector2 point){
		return bounds.Contains(point);
	}


	/*
	 * 	SETTERS & GETTERS 
	 */
	public void SetColor(Color newColor){
		GetComponent<DynamicText>().color = newColor;
	}



	public void SetSize(float newSize){
		GetComponent<DynamicText>().size = newSize;
	}



	public bool IsSolved() { return solved; }



	// set sound from resource
	public void SetSound(string clipName){

		sound = Resources.Load<AudioClip>(clipName);
	}



	// set sound from audioclip
	public void SetSound(AudioClip clip){
		sound = clip;
	}



	public void SetWordValue(string word){
		GetComponent<DynamicText>().SetText(word);
	}



	public string GetWordValue(){
		return GetComponent<DynamicText>().GetText();
	}



	public Bounds GetBounds(){
		return GetComponent<DynamicText>().bounds;
	}



	// play the audio clip, usually used when the user touches it
	public void PlaySound(){
		
		Debug.Log("playing:  " + SightWords.GetSound(GetComponent<DynamicText>().GetText()));

		// we take the resource from the sight words
		if(sound == null){
			Camera.main.GetComponent<AudioSource>().PlayOneShot(SightWords.GetSound(GetComponent<DynamicText>().GetText()));
		}
		// we use our own sound, it must've been set by outside classes
		else{
			Camera.main.GetComponent<AudioSource>().PlayOneShot(sound);
		}//word has different sound
		
	}//play sound



	// used to move to middle
	public IEnumerator Center(float duration){

		float elapsed = 0f;
		// origPos is saved here so Uncenter can return; calling Uncenter without a prior Center
		// moves toward whatever origPos holds.
		origPos = transform.position;

		// Centre is world origin, keeping the word's own depth.
		Vector3 center = new Vector3(0, 0, transform.position.z);

		// Lerp clamps t, so overshooting elapsed on the last frame still lands exactly on the
		// centre.
		while(elapsed < duration){
			elapsed += Time.deltaTime;
			transform.position = Vector3.Lerp(origPos, center, elapsed/duration);
			yield return null;
		}

		if(OnDoneCentering != null){
			OnDoneCentering();
		}
	}



	// sends it back to the original position
	public IEnumerator Uncenter(float duration){

		float elapsed = 0f;

		Vector3 center = new Vector3(0, 0, transform.position.z);
		
		while(elapsed < duration){
			elapsed += Time.deltaTime;
			transform.position = Vector3.Lerp(center, origPos, elapsed/duration);
			yield return null;
		}

		if(OnDoneUncentering != null){
			OnDoneUncentering();
		}

	}



	// let the user know the word was tapped
	public IEnumerator ExpandContract(float percentIncrease, float time){
		
		// A tap while a pulse runs is dropped, not queued.
		if(!busy){
			busy = true;
			
			// trigger the event pub/sub
			if(OnPlay != null){
				OnPlay();
			}
			
			PlaySound();
			
			DynamicText word = GetComponent<DynamicText>();
			
			Color startColor = word.color;
			Color endColor = lerpColor;
			
			Vector3 currentScale = transform.localScale;
			// percentIncrease 0.2 scales x and y by 1.2, but z becomes 0.2 times its value.
			Vector3 targetScale = new Vector3(currentScale.x+(currentScale.x*percentIncrease),
			                                  currentScale.y + (currentScale.y*percentIncrease),
			                                  currentScale.z*percentIncrease);
			
			// Rate covers half the time for each phase: time 1 gives 0.5 s growing and 0.5 s
			// shrinking.
			float i = 0.0f;
			
			//divide the time by 2 because we want to reach target scale in invested time
			float rate = 1.0f/(time/2f);
			
			// this way it is on top
			Vector3 pos = word.transform.position;
			// Moves one unit toward the camera during the pulse so it draws over neighbours;
			// undone after contracting.
			pos.z--;	// since the camera is in the negative z, this will bring it close
			word.transform.position = pos;
			
			
			// expanding
			while(i < 1.0f){
				i+= Time.deltaTime * rate;
				transform.localScale = Vector3.Lerp(currentScale, targetScale, i);
				word.color = Color.Lerp(startColor, endColor, i);
				yield return null;
			}
			
			
			//contracting now
			i = 0.0f;
			
			while(i < 1.0f){
				i+= Time.deltaTime * rate;
				transform.localScale = Vector3.Lerp(targetScale, currentScale, i);
				word.color = Color.Lerp(endColor, startColor, i);
				yield return null;
			}
			
			
			// send it behind the other words
			pos = word.transform.position;
			pos.z++;	// since the camera is in the negative z, this will push it back
			word.transform.position = pos;
			
			
			// Cleared before OnDone so listeners may start a new pulse at once.
			busy = false;
			
			// trigger the event pub/sub
			if(OnDone != null){
				OnDone();
			}
			
		}//not busy
	}//expand contract



	public IEnumerator ExpandContractNoZ(float percentIncrease, float time){
		
		if(!busy){
			// put text above doors
			GetComponent<DynamicText>().GetComponent<Renderer>().sortingOrder = 6;

			busy = true;
			
			// trigger the event pub/sub
			if(OnPlay != null){
				OnPlay();
			}
			
			PlaySound();
			
			DynamicText word = GetComponent<DynamicText>();
			
			Color startColor = word.color;
			Color endColor = lerpColor;
			
			Vector3 currentScale = transform.localScale;
			Vector3 targetScale = new Vector3(currentScale.x+(currentScale.x*percentIncrease),
			                                  currentScale.y + (currentScale.y*percentIncrease),
			                                  currentScale.z*percentIncrease);
			
			float i = 0.0f;
			
			//divide the time by 2 because we want to reach target scale in invested time
			float rate = 1.0f/(time/2f);
			
			// expanding
			while(i < 1.0f){
				i+= Time.deltaTime * rate;
				transform.localScale = Vector3.Lerp(currentScale, targetScale, i);
				word.color = Color.Lerp(startColor, endColor, i);
				yield return null;
			}
			
			
			//contracting now
			i = 0.0f;
			
			while(i < 1.0f){
				i+= Time.deltaTime * rate;
				transform.localScale = Vector3.Lerp(targetScale, currentScale, i);
				word.color = Color.Lerp(endColor, startColor, i);
				yield return null;
			}

			busy = false;
			
			// trigger the event pub/sub
			if(OnDone != null){
				OnDone();
			}
			
		}//not busy
	}//expand contract per word


	public bool Busy{ get{return busy;} }

	/// <summary>
	/// Length of the sound looked up from the current text, ignoring any clip set by SetSound.
	/// </summary>
	public float WordDuration{ get{return SightWords.GetSound(GetComponent<DynamicText>().GetText()).length;}}

	public void SetEnabled() {
		BoxCollider2D col = GetComponent<BoxCollider2D>();
		if(col != null){ col.enabled = true; }
	}
	public void SetDisabled() {
		BoxCollider2D col = GetComponent<BoxCollider2D>();
		if(col != null){ col.enabled = false; }
	}

	/// <summary>
	/// Each word re-enables its own collider whenever any word finishes playing.
	/// </summary>
	private void OnEnable(){
		OnDone += SetEnabled;
		OnPlay += SetDisabled;
	}

	private void OnDisable(){
		OnDone -= SetEnabled;
		OnPlay -= SetDisabled;
	}

}
