/*
 * Sets the title text, sizes it to 15% of the world x at the screen's right edge and centres it at
 * 82% of the screen height.
 */
using UnityEngine;

public class TitleText : MonoBehaviour {

	void Start () {
		GetComponent<DynamicText>().SetText ("Advanced Sight Words");

		Vector2 r = Camera.main.ViewportToWorldPoint (new Vector2 (1, 1));
		GetComponent<DynamicText> ().size = 0.15f * r.x;

		Vector3 pos = Camera.main.ViewportToWorldPoint (new Vector3 (0.5f, 0.82f, -2));
		pos.z = -1;

		transform.position = pos;
	}
}
