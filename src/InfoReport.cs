/*
 * Shows an info panel made of a background sprite and a DynamicText, fading both in over 0.75
 * seconds and back out either when this object's CircleCollider2D is clicked or 15 seconds after
 * the fade-in ends. ShowInfoReport runs SetupLayout, which raises OnShowing, zeroes the alphas and
 * starts FadeIn. FadeIn ends by starting FadeOut, and FadeOut raises OnDone once both alphas reach
 * zero. While enabled, the component listens to Doors.OnOpen and shows the report only when
 * showImmediate is set.
 */
using UnityEngine;
using System.Collections;

public class InfoReport : MonoBehaviour {

	public delegate void Showing();
	public static event Showing OnShowing;

	public delegate void Done();
	public static event Done OnDone;

	public bool showImmediate = false;
	public SpriteRenderer reportBG = null;
	public DynamicText infoText = null;

	/// <summary>
	/// True from the start of a FadeOut until the next FadeIn finishes, so a click and the
	/// 15-second timer never both run the fade-out body.
	/// </summary>
	protected bool faded = false;

	//shut down sprite and dynamic text
	void Start () {
		reportBG.gameObject.SetActive(false);
		infoText.gameObject.SetActive(false);
	}

	/// <summary>
	/// Shows the InfoReport.
	/// </summary>
	public void ShowInfoReport() {
		SetupLayout();
	}
	
	/// <summary>
	/// Shows the info report, passing in information from an external caller.
	/// </summary>
	/// <param name="info">Info.</param>
	public void ShowInfoReport(string info) {
		SetupLayout();
	}

	/// <summary>
	/// Sets the layout for the information window.
	/// </summary>
	private void SetupLayout() {
		if (OnShowing != null)
			OnShowing();
		
		Color tBG = reportBG.material.color;
		tBG.a = 0;
		reportBG.material.color = tBG;

		reportBG.enabled = true;

		infoText.color.a = 0;
		infoText.transform.position = new Vector3(0, 0, reportBG.transform.position.z - 0.1f);

		StartCoroutine(FadeIn());
	}

	/// <summary>
	/// Shows the information report immediately, fired off via the Doors.OnOpen delegate.
	/// </summary>
	public void ShowImmediate() {
		if (showImmediate) ShowInfoReport();
	}

	public IEnumerator FadeOut() {
		if (!faded) {
			faded = true;

			// Clicks are ignored from here until FadeIn re-enables the collider after reaching
			// full opacity.
			this.GetComponent<CircleCollider2D>().enabled = false;

			float duration = 0.75f;
			float elapsed = 0.0f;

			SpriteRenderer sr = reportBG.GetComponent<SpriteRenderer>();
			Color matColor = sr.material.color;
			
			while(elapsed < duration) {
				matColor.a = Mathf.Lerp(1,0,elapsed / duration);
				sr.material.color = matColor;
				infoText.color.a = Mathf.Lerp(1,0,elapsed / duration);
				elapsed += Time.deltaTime;
				
				yield return null;
			}

			matColor.a = 0;
			infoText.color.a = 0;
			sr.material.color = matColor;

			if (OnDone != null)
				OnDone();
		}
	}

	/// <summary>
	/// Fade in the information window.
	/// </summary>
	public IEnumerator FadeIn() {
		float duration = 0.75f;
		float elapsed = 0.0f;

		reportBG.gameObject.SetActive(true);
		infoText.gameObject.SetActive(true);

		SpriteRenderer sr = reportBG.GetComponent<SpriteRenderer>();
		Color matColor = sr.material.color;
		matColor.a = 0;
		sr.material.color = matColor;
		
		while(elapsed < duration) {
			matColor.a = Mathf.Lerp(0,1,elapsed / duration);
			sr.material.color = matColor;
			infoText.color.a = Mathf.Lerp(0,1,elapsed / duration);
			elapsed += Time.deltaTime;
			
			yield return null;
		}

		this.GetComponent<CircleCollider2D>().enabled = true;

		matColor.a = 1;
		sr.material.color = matColor;
		infoText.color.a = 1;

		faded = false;

		// If a click already started FadeOut during this wait, faded is true and this second
		// FadeOut does nothing.
		yield return new WaitForSeconds(15);
		StartCoroutine(FadeOut());
	}

	void OnMouseDown() {
		StartCoroutine(FadeOut());
	}

	void OnEnable() {
		Doors.OnOpen += ShowImmediate;
	}

	void OnDisable() {
		Doors.OnOpen -= ShowImmediate;
	}
}
