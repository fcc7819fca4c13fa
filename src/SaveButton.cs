/*
 * Places a button at the horizontal centre, 26% up the screen, and raises the static OnClicked
 * event when it is clicked while it accepts touches. acceptTouches starts false. InfoReport and
 * Doors events toggle it: clicks are blocked while a report shows or the doors close, and allowed
 * again when the report is done or the doors open.
 */
using UnityEngine;

public class SaveButton : MonoBehaviour 
{
    public GameObject button;
    private bool acceptTouches;

    #region Events
    public delegate void Clicked();
    public static event Clicked OnClicked;
    #endregion

    #region Init

    void Start() {
        transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.26f, 10f));
    }
    #endregion

    #region Input Methods

    void OnMouseDown() {
        if (acceptTouches) {
            // With no subscribers the event is null, and invoking it would throw.
            if (OnClicked != null) {
                OnClicked();
            }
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
        InfoReport.OnShowing += SetDisabled;
        InfoReport.OnDone += SetEnabled;

        Doors.OnOpen += SetEnabled;
        Doors.OnClosing += SetDisabled;
    }

    /// <summary>
    /// This mirrors OnEnable, so the static events stop calling this button once it is disabled.
    /// </summary>
    void OnDisable() {
        InfoReport.OnShowing -= SetDisabled;
        InfoReport.OnDone -= SetEnabled;

        Doors.OnOpen -= SetEnabled;
        Doors.OnClosing -= SetDisabled;
    }
    #endregion
}
