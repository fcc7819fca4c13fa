/*
 * Destroys its own GameObject as soon as Awake runs, so the object does not stay in the scene.
 */
using UnityEngine;

public class KindergartenBackground : MonoBehaviour {

    public Material skyboxMat;

    void Awake ()
    {
        Destroy (this.gameObject);
    }
}
