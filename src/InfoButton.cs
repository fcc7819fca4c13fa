/*
 * Fades a clickable sprite button and its DynamicText label in or out over a set time, and handles
 * clicks on it. Start hides the button, and FadeIn turns it back on. The BoxCollider2D is switched
 * on only when a fade-in ends and off when a fade-out ends. A click first raises the static
 * OnPushed event, then sets GameControl's link to "buy" and loads the parent gate.
 */
using UnityEngine;
using System.Collections;

public class InfoButton : MonoBehaviour {

	public SpriteRenderer button;
	public Color buttonColor;

	public delegate void Pushed();
	public static event Pushed OnPushed;

	// Use this for initialization
	void Start () 
	{
		var col = buttonColor;
		col.a = 0;

		button.gameObject.SetActive (false);

		GetComponent<DynamicText> ().color.a = 0f;
	}

	public IEnumerator FadeOut(float duration)
	{
		var text = GetComponent<DynamicText> ();

		float elapsed = 0;

		SpriteRenderer sr = button;
		Color matColor = buttonColor;

		while(elapsed < duration)
		{
			
			// Alpha falls linearly with elapsed/duration; with duration 2, after 0.5 s it is 1 -
			// 0.25 = 0.75.
			matColor.a = Mathf.Lerp(1, 0, elapsed/duration);
			sr.material.color = matColor;

			text.color.a = Mathf.Lerp (1, 0, elapsed / duration);

			elapsed += Time.deltaTime;
			yield return null;
		}

		GetComponent<BoxCollider2D> ().enabled = false;

		// Ends every coroutine running on this component, including a FadeIn that may still be
		// running.
		StopAllCoroutines ();
	}

	public IEnumerator FadeIn(float duration)
	{
		var text = GetComponent<DynamicText> ();

		float elapsed = 0;

		button.gameObject.SetActive (true);

		Color matColor = buttonColor;
		matColor.a = 0;
		button.material.color = matColor;

		while(elapsed < duration)
		{

			matColor.a = Mathf.Lerp(0, 1, elapsed/duration);
			button.material.color = matColor;

			text.color.a = Mathf.Lerp (0, 1, elapsed/duration);

			elapsed += Time.deltaTime;
			yield return null;
		}


		// The collider only comes on after the fade, so the button takes clicks only once fully
		// shown; alpha is then set to exactly 1.
		GetComponent<BoxCollider2D> ().enabled = true;

		matColor.a = 1;
		button.material.color = matColor;

		text.color.a = 1;

	}

	void OnMouseDown()
	{
		if (OnPushed != null) 
		{
			OnPushed ();
		}

		GameControl.control.LinkString = "buy";
		GameControl.control.LoadParentGate ();
	}
}
