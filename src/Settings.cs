/*
 * Builds the settings screen layout and applies the chosen options when the save button is
 * clicked. Start positions the toggles and clones textTemplate for each label, then hides the
 * template. Toggle events set resetProgress. Save acts on the reset flags through GameControl,
 * clears Doors.doors.dontOpen and loads the main menu.
 */
using UnityEngine;

public class Settings: MonoBehaviour {

    #region Components

    public DynamicText textTemplate;
    public DynamicText levelResetText;
    public Toggle levelToggle;

    public Toggle progressResetToggle;
    public SaveButton saveButton;
    #endregion

    #region References
    private DynamicText progressResetText;
    #endregion

    #region Positions
    private Vector2 levelReset;
    private Vector2 levelResetToggle;
    private Vector2 progressReset;
    private Vector2 moreApps;
    private Vector2 rate;
    private Vector2 save;
    #endregion

    #region State Vars
    private bool resetLevels;
    private bool resetProgress;
    #endregion

    #region Init

    void Start() {
        CalculateLayout();
    }

    void CalculateLayout() {
        levelReset = Camera.main.ViewportToWorldPoint(new Vector2(50F, 0.48F));
        // Instantiate clones the template at this point; the cast is needed because Instantiate
        // returns Object.
        levelResetText = (DynamicText)Instantiate(textTemplate, levelReset, Quaternion.identity);

        levelResetToggle = Camera.main.ViewportToWorldPoint(new Vector2(50F, 0.46F));
        // The toggle sits 0.2 world units above its computed point, at z -1.
        levelToggle.transform.position = new Vector3(levelResetToggle.x, levelResetToggle.y + 0.2f, -1);
        
        levelResetText.SetText("Unlock all levels");


        progressReset = Camera.main.ViewportToWorldPoint(new Vector2(0.08f, 0.62f));
        progressResetText = (DynamicText)Instantiate(textTemplate, progressReset, Quaternion.identity);

        // progressReset is reused: first it places the label at (0.08, 0.62), then it is
        // overwritten with the toggle position at (0.05, 0.61), raised by 0.1.
        progressReset = Camera.main.ViewportToWorldPoint(new Vector2(0.05f, 0.61f));
        progressResetToggle.transform.position = new Vector3(progressReset.x, progressReset.y + 0.1f, -1);

        progressResetText.SetText("Reset progress (removes stars)");
        // The template is hidden only after both clones exist, because Instantiate copies the
        // active state and earlier clones would start inactive.
        textTemplate.gameObject.SetActive(false);
    }
    #endregion

    #region State Methods
    public void Save() {
        // Progress is reset before levels are unlocked, and both happen before the scene changes.
        if (resetProgress) {
            GameControl.control.ResetProgress();
        }

        if (resetLevels) {
            GameControl.control.EnableAllLevels();
        }

        Doors.doors.dontOpen = false;

        GameControl.control.LoadMainMenu();
    }
    #endregion

    #region Events Methods
    public void ToggleOn(GameObject sourceTog) {
        // Only the progress toggle is handled, so events from any other toggle leave the state
        // unchanged.
        if (sourceTog.gameObject == progressResetToggle.gameObject) {
            resetProgress = true;
        } 
    }

    public void ToggleOff(GameObject sourceTog) {
        if (sourceTog.gameObject == progressResetToggle.gameObject) {
            resetProgress = false;
        }
    }
    #endregion

    #region Events
    /// <summary>
    /// Toggle and SaveButton events are static, so this receives events from every Toggle; that is
    /// why the handlers check the source.
    /// </summary>
    void OnEnable() {
        Toggle.OnToggleOn += ToggleOn;
        Toggle.OnToggleOff += ToggleOff;

        SaveButton.OnClicked += Save;
    }

    void OnDisable() {
        Toggle.OnToggleOn -= ToggleOn;
        Toggle.OnToggleOff -= ToggleOff;

        SaveButton.OnClicked -= Save;
    }
    #endregion
}
