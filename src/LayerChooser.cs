/*
 * Moves the particle system's renderer on this object to the "Foreground" sorting layer when
 * foreground is chosen; background leaves the layer as it is.
 */
using UnityEngine;

public class LayerChooser : MonoBehaviour {

    public enum LayerChoice { background, foreground };
    public LayerChoice choice;

    void Start()
    {
        switch (choice)
        {
        case LayerChoice.background:
            break;
        case LayerChoice.foreground:
            particleSystem.renderer.sortingLayerName = "Foreground";
            break;
        }
    }

}
