/*
 * Places the object once at start, at 20% across and 10% up the main camera's view, 20 units in
 * front of it.
 */
using UnityEngine;

public class KelpLeftPos : MonoBehaviour {
    void Start()
    {
        transform.position = Camera.main.ViewportToWorldPoint(new Vector3(.2f, .1f, 20));
    }
}
