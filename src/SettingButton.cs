/*
 * Places a button in the bottom-left corner that asks GameControl to load settings when clicked.
 * It accepts clicks only after Doors raises OnOpen and stops on OnClosing.
 */
using UnityEngine;

public class SettingButton : MonoBehaviour {
    
    private bool acceptTouches;
    #region Init

    void Start() {
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(0.05f, 0.06f, 10F));
        // Replaces the depth of 10 used for the viewport conversion with a fixed world z of -1.
        pos.z = -1f;
        transform.position = pos;
    }
    #endregion

    #region Input Methods

    void OnMouseDown() {
        if (acceptTouches) {
            // Touches are turned off before the call, so repeated clicks produce a single
            // LoadSettings until the doors open again.
            acceptTouches = false;
            GameControl.control.LoadSettings();
        }
    }
    #endregion

    #region State Methods
    public void SetEnabled() {
        acceptTouches = true;
    }

    public void SetDisabled() {
        acceptTouches = false;
    }
    #endregion

    #region Events
    void OnEnable() {
        Doors.OnOpen += SetEnabled;
        Doors.OnClosing += SetDisabled;
    }

    void OnDisable() {
        Doors.OnOpen -= SetEnabled;
        Doors.OnClosing -= SetDisabled;
    }
    #endregion
}
