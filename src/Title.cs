/*
 * Builds a level-select grid of three rows of five buttons, unlocks every level up to the highest
 * one reached, and loads the level that is tapped. Taps count only while ready is set: OnEnable
 * hooks Doors.OnClosing and Doors.OnOpen to toggle ready and apply this scene's door colour, and
 * OnDisable removes the same handlers. The first valid tap sets loading, which blocks any further
 * taps.
 */
using UnityEngine;

public class Title : MonoBehaviour {

	public GameObject SparkleStar;

	public Vector3 point;
	public DynamicText textTemplate;

	public GameObject buttonBackground;
	public GameObject disabledBackground;

	public GameObject lockIcon;
	
	/// <summary>
	/// Bounds of each enabled button, indexed by level from 0; locked entries keep a default empty
	/// bounds.
	/// </summary>
	public Bounds[] levelBounds;

	public GameObject[] buttons;
	
	float paddingX;
	float paddingY;
	
	float xStart;
	
	private int level;
	private bool loading;
	private bool ready;
	private bool initialized;
	
	Vector2 buttonSize;
	float interstitialX;
	float interstitialY;
	
	Vector3 topLeft;
	
	public Doors.DoorStyle doorColor = Doors.DoorStyle.blue;

	// Use this for initialization
	void Start () {
		Initialize ();
	}
	
	void Initialize()
	{
		initialized = true;
		
		levelBounds = new Bounds[15];
		buttons = new GameObject[15];
		
		level = GameControl.control.HighestLevel;
		
		//initialize and position the buttons
		
		CalculatePositions ();
		
		int count = 1;
		
		for (int j = 0; j < 3; j++) {
			Vector3 start = topLeft;
			for (int i = 0; i < 5; i++){
				start.z = -8f;

				// HighestLevel is zero-based, so a value of 2 unlocks levels 1 to 3 and locks
				// levels 4 to 15.
				if(count-1 <= level){
					//enable button
					buttons[count-1] = (GameObject) Instantiate(buttonBackground, start, Quaternion.identity);
					levelBounds[count-1] = buttons[count-1].GetComponent<SpriteRenderer>().bounds;
					
					//display text
					DynamicText lTxt = (DynamicText) Instantiate(textTemplate, new Vector3 (start.x, start.y, start.z - 2), Quaternion.identity);
					lTxt.SetText("level "+count.ToString());
					
					//if level is solved, add a star
					if(GameControl.control.IsLevelSolved(count-1)){
						Vector3 starPos = new Vector3(start.x,start.y+0.75f, start.z - 4.5f);
						Instantiate(SparkleStar, starPos, Quaternion.identity);
					}
				}
				else
				{
					//disable button
					Instantiate(disabledBackground, start, Quaternion.identity);
					
					//grey out text
					DynamicText lTxt = (DynamicText) Instantiate(textTemplate, new Vector3 (start.x, start.y, start.z - 2), Quaternion.identity);
					lTxt.color = Color.gray;
					lTxt.SetText("level "+count.ToString());
					
					Vector3 lockMe = start;
					lockMe.x ++;
					lockMe.y -=0.5f;
					lockMe.z = start.z -= 4.5f;
					Instantiate(lockIcon, lockMe, Quaternion.identity);
				}
				
				start.x += buttonSize.x + interstitialX;
				count++;
			}
			
			// Rows step down by one button height plus the vertical gap, and each row restarts at
			// topLeft's x.
			topLeft.y -=(buttonSize.y+interstitialY);
		}	
	}
	
	void CalculatePositions() {
		
		// World point of the right screen edge at 62% of the screen height; its y becomes the
		// height of the top row.
		Vector2 r = Camera.main.ViewportToWorldPoint (new Vector2 (1, 0.62f));
		int breath = 5;
		GameObject temp = (GameObject) Instantiate(buttonBackground, Vector3.zero, Quaternion.identity);
		buttonSize = temp.GetComponent<SpriteRenderer>().bounds.size;
		
		Vector2 leftover = new Vector2();
		leftover.x = r.x * 2 - 5 * buttonSize.x;
		leftover.y = breath + r.y - 3 * buttonSize.y;

		Destroy(temp.gameObject);
		
		interstitialX = leftover.x / 2 / 5;
		// For example, r.y of 2 and a button height of 1.5 give 5 + 2 - 4.5 = 2.5, so the gap is
		// about 0.56.
		interstitialY = leftover.y / 4.5f;
		
		// Both gaps end up equal to the vertical one.
		interstitialX = interstitialY;
		
		// Starting two buttons and two gaps left of zero centres the five columns on x = 0.
		topLeft = new Vector3 (-buttonSize.x*2 - (2 * interstitialX), r.y, -3);
	}

	void OnMouseDown()
	{
		if (!loading && ready) {
			
			Vector3 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			// Matching the buttons' z of -8 lets Bounds.Contains test the click in the same plane.
			point.z = -8;
			this.point = point;
			for(int i = 0; i < levelBounds.Length; i++)
			{
				// The HighestLevel check also rejects locked slots, even if their empty bounds
				// matched.
				if(levelBounds[i].Contains(point) && i <= GameControl.control.HighestLevel){
					loading = true;
					GameControl.control.CurrentLevel = i;
					GameControl.control.LoadNext();
					break;
				}
			}
		}
	}

	public void SetDisabled(){
		ready = false;
	}

	public void SetActive(){
		ready = true;
	}

	void OnEnable(){
		Doors.OnClosing += SetDisabled;
		Doors.OnOpen += SetActive;
		Doors.OnOpen += SetDoorColor;
	}

	public void SetDoorColor(){
		Doors.doors.SetDoorColor (doorColor);
	}

	void OnDisable(){
		Doors.OnClosing -= SetDisabled;
		Doors.OnOpen -= SetActive;
		Doors.OnOpen -= SetDoorColor;
	}
	
}
