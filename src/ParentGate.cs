/*
 * Shows a shape puzzle to pass before following a link: one of four shape types is picked at
 * random and the player must tap both copies among eight GUITextures. Initialize reads the scene
 * to return to, clears selections, picks the shape and lays the tiles out as a 4 x 2 grid in
 * landscape or 2 x 4 in portrait. Update passes touches to SetSelection, which starts WrongAnswer
 * for a fresh round or RightAnswer, which stores showLink and loads the return scene. Cancel
 * returns without storing it.
 */
using UnityEngine;
using System.Collections;

public class ParentGate : MonoBehaviour 
{	
	public GUISkin parentGateSkin;
	
	public GUITexture circle1;
	public GUITexture circle2;
	
	public GUITexture star1;
	public GUITexture star2;
	
	public GUITexture square1;
	public GUITexture sqaure2;
	
	public GUITexture triangle1;
	public GUITexture triangle2;
	
	public GUITexture cancelButton;
	private Rect inst, status;
	private Rect rect1, rect2, rect3, rect4,
				 rect5, rect6, rect7, rect8,
				 cancel;
	private float moveAmt;
	private bool showStatus = false;
	private Rect imgSize;
	private string shapeName;
	private string statusString;
	private string introMsg = "To proceed to appstore touch both";
	private Color[] myColors = new Color[] { Color.yellow, Color.black, Color.blue, Color.cyan };
	private bool isLandscape = true;
	/// <summary>
	/// Scene loaded on cancel or success; Settings unless GetLastScene finds a stored name.
	/// </summary>
	private string lastScene = "Settings";
	
	/// <summary>
	/// Shape ids picked so far, -1 for none; ids pair as circle 1 and 2, star 3 and 4, square 5 and
	/// 6, triangle 7 and 8, as in Update's hit tests.
	/// </summary>
	private int selection1 = -1;
	private int selection2 = -1;
	
	// good things
	private int answer1 = -1;
	private int answer2 = -1;
			
	// Use this for initialization
	void Start () 
	{
		Initialize();
	}
	
	/// <summary>
	/// Also runs after each wrong answer, so every retry clears both selections, draws a new shape
	/// and rebuilds the status rect that WrongAnswer resized.
	/// </summary>
	private void Initialize() {
		GetLastScene();
		
		showStatus = false;
		selection1 = -1;
		selection2 = -1;
		PickShape();
		
		// Portrait keeps these sizes; SetupLandscape replaces them with width / 25.
		parentGateSkin.label.fontSize = Screen.width / 15;
		parentGateSkin.box.fontSize = Screen.width / 20;

		// A square screen counts as landscape.
		if( Screen.height > Screen.width ) {
			isLandscape = false;
		}
		
		// The cancel button sits bottom centre in either layout.
		cancel = new Rect(Screen.width / 2 - Screen.width / 12, Screen.height * 0.025f, Screen.width / 6, Screen.height/ 12);
		
		if( isLandscape) {
			SetupLandscape();
		}
		else {
			SetupPortrait();
		}
	}
	
	/// <summary>
	/// Deletes the key after reading it, so the next gate opened without a newly stored name uses
	/// Settings.
	/// </summary>
	private void GetLastScene() {
		if( PlayerPrefs.HasKey("lastScene") ) {
			lastScene = PlayerPrefs.GetString("lastScene");
			PlayerPrefs.DeleteKey("lastScene");
		}
	}
	
	private void Awake() {
		// Runs in Awake, before any Start, on the shared Doors instance.
		Doors.doors.dontOpen = true;
	}
	
	private void Update() {
		// Touch only: each new touch is tested against the tiles in order and only the first hit
		// counts.
		if( Input.touchCount > 0 ) {
			foreach( Touch touch in Input.touches ) {
				if( touch.phase == TouchPhase.Began ) {
					if( circle1.HitTest(touch.position) ) {
						SetSelection(1);					}
					else if( circle2.HitTest(touch.position) ) {
						SetSelection(2);
					}
					else if( star1.HitTest(touch.position) ) {
						SetSelection(3);
					}
					else if( star2.HitTest(touch.position) ) {
						SetSelection(4);
					}
					else if( square1.HitTest(touch.position) ) {
						SetSelection(5);
					}
					else if( sqaure2.HitTest(touch.position) ) {
						SetSelection(6);
					}
					else if( triangle1.HitTest(touch.position) ) {
						SetSelection(7);
					}
					else if( triangle2.HitTest(touch.position) ) {
						SetSelection(8);
					}
					else if( cancelButton.HitTest(touch.position) ) {
						string s = GameControl.control.LinkString;
						
						Application.LoadLevel(lastScene);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Margins of 1.5 * offset on both sides plus three gaps give 6 * offset + 4 * squareW = width,
	/// so the row is centred; e.g. 1024 x 768 gives squareW 153 after integer division, offset ≈
	/// 68.7 and columns at x ≈ 103, 325, 546 and 768.
	/// </summary>
	private void SetupLandscape() {
		parentGateSkin.label.fontSize = Screen.width / 25;
		parentGateSkin.box.fontSize = Screen.width / 25;
		
		float squareW = Screen.height / 5;
		float offset = (Screen.width - (squareW * 4)) / 6;
		float beginX = offset * 1.5f;
		float beginY = Screen.height  * 0.45f;
		
		inst = new Rect(0, Screen.height * 0.15f, Screen.width, Screen.height * 0.2f);
		status = new Rect(Screen.width / 2 - (Screen.width / 8), Screen.height / 2, Screen.width / 4, Screen.height / 8);
		
		rect1 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect2 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect3 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
	
		rect4 = new Rect(beginX, beginY, squareW, squareW);
	
		beginX = offset * 1.5f;
		// The second row is offset by one square plus half a gap.
		beginY -= squareW + (offset / 2);
		
		rect5 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect6 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect7 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect8 = new Rect(beginX, beginY, squareW, squareW);
		
		AssignSpots();
	}
	
	private void SetupPortrait() {
		// Margins of 1.5 * offset and one gap give 4 * offset + 2 * squareW = width, centring each
		// pair; rows step by one square plus a quarter gap.
		float squareW = Screen.width / 5;
		float offset = (Screen.width - (squareW * 2)) / 4;
		float beginX = offset * 1.5f;
		float beginY = Screen.height  * 0.55f;
		
		inst = new Rect(0, Screen.height * 0.15f, Screen.width, Screen.height * 0.25f);
		status = new Rect((Screen.width / 2) - (Screen.width * 0.35f), Screen.height / 2, Screen.width * 0.7f, Screen.height / 10);
		
		rect1 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect2 = new Rect(beginX, beginY, squareW, squareW);
		beginX = offset * 1.5f;
		
		beginY -= (offset / 4) + squareW;;
		
		rect3 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect4 = new Rect(beginX, beginY, squareW, squareW);
		beginX = offset * 1.5f;
		
		beginY -= (offset / 4) + squareW;;
		
		rect5 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect6 = new Rect(beginX, beginY, squareW, squareW);
		beginX = offset * 1.5f;
		
		beginY -= (offset / 4) + squareW;;
		
		rect7 = new Rect(beginX, beginY, squareW, squareW);
		beginX += offset + squareW;
		
		rect8 = new Rect(beginX, beginY, squareW, squareW);
		
		AssignSpots();
	}
	
	/// <summary>
	/// Each of rect1 to rect8 receives exactly one shape, and the two copies of a shape get
	/// different slots.
	/// </summary>
	private void AssignSpots() {
		circle1.pixelInset = rect7;
		
		circle2.pixelInset = rect4;
		
		square1.pixelInset = rect5;
		
		sqaure2.pixelInset = rect2;
		
		star1.pixelInset = rect6;
		
		star2.pixelInset = rect1;
		
		triangle1.pixelInset = rect8;
		
		triangle2.pixelInset = rect3;
		
		cancelButton.pixelInset = cancel;
	}
	
	private void PickShape() {
		// The upper bound 5 is excluded, so one of the four cases always runs.
		int rand = Random.Range(1,5);
		
		switch( rand ) {
		case 1:
			answer1 = 1;
			answer2 = 2;
			shapeName = "circles";
			break;
		case 2:
			answer1 = 3;
			answer2 = 4;
			shapeName = "stars";
			break;
		case 3:
			answer1 = 5;
			answer2 = 6;
			shapeName = "squares";
			break;
		case 4:
			answer1 = 7;
			answer2 = 8;
			shapeName = "triangles";
			break;
		}
		
		introMsg = "Tap both " + shapeName + " to enter AppStore";
	}
	
	/// <summary>
	/// Shows the message at half the width, centred, for one second, then Initialize starts a new
	/// round.
	/// </summary>
	private IEnumerator WrongAnswer() {
		statusString = "Incorrect, try again";
		
		status.width = Screen.width / 2;
		status.center = new Vector2(Screen.width / 2, Screen.height / 2);
		
		showStatus = true;
		
		yield return new WaitForSeconds(1);
		
		Initialize();
	}
	
	/// <summary>
	/// showLink is stored for the returning scene; the load is requested before the coroutine
	/// yields.
	/// </summary>
	private IEnumerator RightAnswer() {
		statusString = "Correct";
		showStatus = true;
		
		PlayerPrefs.SetString("showLink", "true");

		Application.LoadLevel(lastScene);
		yield return null;
	}
	
	/// <summary>
	/// A tap on a shape outside the answer pair fails at once, even as the first tap. Otherwise the
	/// tap fills the first empty selection, and once both are set the same tile twice fails while
	/// two different copies pass. With stars, 3 then 4 passes, 3 then 3 fails.
	/// </summary>
	private void SetSelection(int shape) {
		if(shape != answer1 && shape != answer2) {
			StartCoroutine(WrongAnswer());
			return;
		}
		
		if( selection1 == -1 ) {
			selection1 = shape;
		}
		else if( selection2 == -1 ) {
			selection2 = shape;
		}
			
		if( selection1 != -1 && selection2 != -1 ) {
			if( selection1 == selection2 ) {
				StartCoroutine( WrongAnswer() );
			}
			else {
				StartCoroutine(RightAnswer());
			}
		}
	}
	
	/// <summary>
	/// The instructions are drawn every GUI pass, the status box only while showStatus is set.
	/// </summary>
	private void OnGUI() {
		GUI.Label(inst, introMsg, parentGateSkin.label);
		
		if( showStatus) {
			GUI.Box(status, statusString, parentGateSkin.box);
		}
	}
}
