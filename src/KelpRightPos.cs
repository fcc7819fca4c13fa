/*
 * Places the object once at start near the right edge of the view (99.9% across, 5% up), 20 units
 * in front.
 */
using UnityEngine;

public class KelpRightPos : MonoBehaviour {
    void Start ()
    {
        transform.position = Camera.main.ViewportToWorldPoint (new Vector3(.999f, .05f, 20));
    }
}
