/*
 * Shows a message over a background that fades in, stays ten seconds and fades out, or fades out
 * early when tapped. Doors.OnOpen calls ShowImmediate, which runs SetupLayout only when
 * showImmediate is set. SetupLayout raises OnShowing, zeroes the background alpha and starts
 * FadeIn. FadeIn ends by waiting and starting FadeOut, which raises OnDone once its fade
 * completes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class FreeOnlyPopup : MonoBehaviour {
	public bool showImmediate;

	public delegate void Showing();
	public delegate void Done();
	public static event Showing OnShowing;
	public static event Done OnDone;
	
	public InfoButton button;
	public SpriteRenderer reportBG;
	public DynamicText infoText;
		
	
	void Start () {
		int numFreeScenes = 10;

		string gradeStr = "Advanced";


		// With showImmediate set, the panel starts hidden and the text is filled in now; with
		// numFreeScenes at 10 it reads "contains the first 10 words".
		if (showImmediate) {
			reportBG.gameObject.SetActive (false);
			infoText.gameObject.SetActive (false);
				
			infoText.SetText("This free version of\n"+gradeStr+" Sight Words\ncontains the first "+numFreeScenes.ToString()+" words.\nTo access all content, please\n download full version.");
		}

	}
	
	public void ShowInfoReport () {
		SetupLayout ();
	}

	public void ShowInfoReport ( string info ) {

		SetupLayout ();
	}

	private void SetupLayout () {

		if (OnShowing!=null) {
			OnShowing();
		}
		
		// Alpha goes to zero before the renderer is enabled, so the background never appears at
		// full opacity first.
		Color tempAlpha = reportBG.material.color;
		tempAlpha.a = 0.0f;
		reportBG.material.color = tempAlpha;
		
		reportBG.enabled = true;
		
		infoText.color.a = 0.0f;
		infoText.transform.position = new Vector3 ( 0, 0, reportBG.transform.position.z - 0.1f );
		StartCoroutine(FadeIn());
	}
	
	
	public void ShowImmediate () {
		if (showImmediate) {
		    ShowInfoReport ();
		}
	}
	

	
	/// <summary>
	/// Set when a fade-out starts and cleared at the end of FadeIn, so the tap and the ten-second
	/// timer produce only one fade-out per showing.
	/// </summary>
	protected bool faded;
	public IEnumerator FadeOut () {

		if (!faded) {
				faded=true;
				GetComponent<CircleCollider2D>().enabled=false;
				float duration = 0.75f;
				// show button while fadeout is executing
				if (button != null) {
					StartCoroutine(button.FadeOut(duration));
				}
				
				float elapsed = 0.0f;
				SpriteRenderer sr = reportBG.GetComponent<SpriteRenderer>();
				Color matColor = sr.material.color;

				while (elapsed < duration) {
					// Halfway through the 0.75 s fade, elapsed/duration is 0.5 and alpha is 0.5.
					matColor.a = Mathf.Lerp ( 1, 0.0f, elapsed / duration );
					sr.material.color = matColor;
				
					infoText.color.a = Mathf.Lerp ( 1, 0.0f, elapsed / duration );
				
					elapsed += Time.deltaTime;
					yield return null;
				}
				// Set explicitly because the loop can end with alpha just above zero.
				matColor.a = 0.0f;
				infoText.color.a = 0.0f;
				sr.material.color = matColor;
				
				if (OnDone!=null) {
					OnDone();
				}
		}
	} // end func FadeOut
	
	public IEnumerator FadeIn () {

		float duration = 0.75f;
		float elapsed = 0.0f;
	
		if (button!=null) {
				// show button while fadein is executing
				StartCoroutine(button.FadeIn(duration));
		}
		reportBG.gameObject.SetActive (true);
		infoText.gameObject.SetActive (true);
		SpriteRenderer sr = reportBG.GetComponent<SpriteRenderer>();
		Color matColor = sr.material.color;
		matColor.a = 0.0f;
		sr.material.color = matColor;
		
		while (elapsed < duration) {
			matColor.a = Mathf.Lerp ( 0, 1, elapsed / duration );
			sr.material.color = matColor;
			
			infoText.color.a = Mathf.Lerp ( 0, 1, elapsed / duration );
			
			elapsed += Time.deltaTime;
			yield return null;
		}
		GetComponent<CircleCollider2D>().enabled=true;
		matColor.a = 1;
		sr.material.color = matColor;
			
		infoText.color.a = 1;
		faded=false;
		yield return new WaitForSeconds (10);

		StartCoroutine (FadeOut ());
	} // end func FadeIn
	
	void OnMouseDown () {
		StartCoroutine (FadeOut ());
	
	}
	private void OnEnable () {
		Doors.OnOpen += ShowImmediate;
	}
	
	private void OnDisable () {
		Doors.OnOpen -= ShowImmediate;

	}
}
