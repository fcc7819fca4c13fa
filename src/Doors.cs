/*
 * Keeps one door overlay alive across scene loads and animates two GUITexture panels between
 * closed positions overlapping the screen centre and open positions off screen. CloseDoor raises
 * OnClosing, slides the panels shut over openDuration seconds of real time, then loads the named
 * scene. On the next load, OnLevelWasLoaded runs OpenDoor, which slides them apart and raises
 * OnOpen, unless dontOpen is set, in which case OnOpen fires at once. A separate path fades this
 * object's own texture toward white before loading a level.
 */
using UnityEngine;
using System.Collections;
/*
This class works as a singleton
It opens a door scene at start
ANd closes the door scene at the End
*/
public class Doors : MonoBehaviour {
	/// <summary>
	/// The first instance to wake; later instances destroy themselves in Awake.
	/// </summary>
	public static Doors doors;
	
	//Objects
	public GameObject leftDoor;
	public GameObject rightDoor;

	//Textures
	public Texture2D multiLeft;
	public Texture2D multiRight;
	public Texture2D blueLeft;
	public Texture2D blueRight;
	public Texture2D grayLeft;
	public Texture2D grayRight;

	
	//Propietiesa
	float startTime;
	float journeyLength;
	/// <summary>
	/// Seconds per animation; progress is measured with realtimeSinceStartup, so Time.timeScale
	/// does not slow it.
	/// </summary>
	float openDuration = 1f;
	Vector2 leftOpenPos;
	Vector2 leftClosedPos;
	Vector2 rightOpenPos;
	Vector2 rightClosedPos;
	float distance;
	
	public float fadeSpeed = 3.5f;
	public bool sceneStarting = true;

	/// <summary>
	/// When true, a scene load skips the opening slide and only raises OnOpen; CloseDoor sets it
	/// back to false before loading.
	/// </summary>
	public bool dontOpen;

	public enum DoorStyle{rainbow,gray,blue};

	public delegate void Closing();
	public static event Closing OnClosing;

	public delegate void Open();
	public static event Open OnOpen;

	Rect rightRect;
	Rect leftRect;
	float distCovered;
	float fracJourney;

	void Awake(){
		if (doors == null)
		{
			DontDestroyOnLoad(gameObject);
			doors = this;
		}
		else if(doors != this)
		{
			Destroy(gameObject);
		}
		CalculateVectors();
	}
	
	void CalculateVectors(){
		Vector3 pos = Vector3.zero;
		
		pos.z  = -2;
		
		rightDoor.transform.position = pos;
		rightDoor.transform.localPosition = pos;
		
		// One left door and one right door
		rightRect =
			new Rect(0,Screen.height / 2, Screen.width * 0.6f, Screen.height);
		leftRect =
			new Rect(0,Screen.height / 2, Screen.width * 0.6f, Screen.height);
		
		// Example on a 1000x600 screen: door width is 600, so the right door's centre moves
		// between 740 when closed and 1300 when open, and the left door's moves between 260 and
		// -300. Closed, the panels span -40..560 and 440..1040, overlapping by 120 px in the
		// middle.
		rightOpenPos = new Vector2(Screen.width+rightRect.width/2f,Screen.height/2);
		rightClosedPos = new Vector2((Screen.width/2)+rightRect.width*0.4f,Screen.height/2);
		
		leftOpenPos = new Vector2(-leftRect.width/2,Screen.height/2);
		leftClosedPos = new Vector2((Screen.width/2)-leftRect.width*0.4f,Screen.height/2);
		
		// Both doors travel 0.56 of the screen width (560 px in the example), so one distance
		// serves both.
		distance = Vector2.Distance(leftClosedPos, leftOpenPos);
	}
	
	/*
	Fires after new scene is loaded, thats when the opening door 
	animation should be played
	*/
	void OnLevelWasLoaded()
	{
		if(dontOpen == false){
		StartCoroutine(OpenDoor());
		}
		if(dontOpen == true){
			if(OnOpen != null){
				OnOpen();
			}
		}
	}
	
	public IEnumerator OpenDoor(){
		yield return null;
		startTime = Time.realtimeSinceStartup;
		
		// Make sure the doors are closed at start
		rightRect.center = rightClosedPos;
		rightDoor.guiTexture.pixelInset = rightRect;
		
		leftRect.center = leftClosedPos;
		leftDoor.guiTexture.pixelInset = leftRect;
		
		distCovered = 0.0f;
		
		while(distCovered < distance)
		{
			// Because distCovered is the elapsed fraction times distance, the loop ends once a
			// full openDuration has passed; fracJourney may exceed 1 on the last frame, and
			// Vector2.Lerp clamps it.
			distCovered = ((Time.realtimeSinceStartup-startTime)/openDuration) * distance;
			fracJourney = (Time.realtimeSinceStartup-startTime)/openDuration;
			leftRect.center = Vector2.Lerp(leftClosedPos, leftOpenPos, fracJourney);
			leftDoor.guiTexture.pixelInset = leftRect;
			rightRect.center = Vector2.Lerp(rightClosedPos, rightOpenPos, fracJourney);
			rightDoor.guiTexture.pixelInset = rightRect;
			yield return null;
		}
		
		// Snaps both doors to their exact end positions in case the last frame stopped short.
		leftRect.center = leftOpenPos;
		leftDoor.guiTexture.pixelInset = leftRect;
		
		rightRect.center = rightOpenPos;
		rightDoor.guiTexture.pixelInset = rightRect;
		
		// Clearing this lets EndScene run.
		sceneStarting = false;
		if(OnOpen != null){
		OnOpen();
		}
	}
	
	public IEnumerator CloseDoor(string nextScreen) {
		
		// Raised before the animation so listeners such as the credits button can stop taking
		// input first.
		if(OnClosing != null){
			OnClosing();
		}
		Vector3 pos = transform.position;
		pos.z  = -2;
		transform.position = pos;
		startTime = Time.realtimeSinceStartup;
		
		// Make sure the doors are open at start
		rightRect.center = rightOpenPos;
		rightDoor.guiTexture.pixelInset = rightRect;
		
		leftRect.center = leftOpenPos;
		leftDoor.guiTexture.pixelInset = leftRect;
		
		float distCovered = 0.0f;
		
		while(distCovered < distance)
		{
			distCovered = ((Time.realtimeSinceStartup-startTime)/openDuration) * distance;
			float fracJourney = (Time.realtimeSinceStartup-startTime)/openDuration;
			leftRect.center = Vector2.Lerp(leftOpenPos, leftClosedPos, fracJourney);
			leftDoor.guiTexture.pixelInset = leftRect;
			rightRect.center = Vector2.Lerp(rightOpenPos, rightClosedPos, fracJourney);
			rightDoor.guiTexture.pixelInset = rightRect;
			yield return null;
		}
		
		dontOpen = false;
		Application.LoadLevel(nextScreen);
	}

	public void SetDoorColor(DoorStyle doorColor){
		switch(doorColor){
		case DoorStyle.blue:
			{
				rightDoor.guiTexture.texture = blueRight;
				leftDoor.guiTexture.texture = blueLeft;
				break;
			}
		case DoorStyle.gray:
			{
				rightDoor.guiTexture.texture = grayRight;
				leftDoor.guiTexture.texture = grayLeft;
				break;
			}
		case DoorStyle.rainbow:
			{
				rightDoor.guiTexture.texture = multiRight;
				leftDoor.guiTexture.texture = multiLeft;
				break;	
			}
		}
	}

	IEnumerator FadeToWhite(string nextLevel){
		// Each frame closes a fadeSpeed*deltaTime share of the remaining gap to white, so alpha
		// only approaches 1; the loop stops once it exceeds 0.95.
		while (guiTexture.color.a <= 0.95f)
		{
			guiTexture.color = Color.Lerp(guiTexture.color, Color.white, fadeSpeed * Time.deltaTime);
			yield return null;
		}
		Application.LoadLevel(nextLevel);
	}

	void StartScene(){
		if (guiTexture.color.a <= 0.05f){
			guiTexture.color = Color.clear;
			guiTexture.enabled = false;
			sceneStarting = false;
		}
	}
	
	public void EndScene(string nextLevel){
		// Ignored while sceneStarting is true, which lasts until OpenDoor finishes or StartScene
		// clears it.
		if(sceneStarting){
			return;
		}
		guiTexture.enabled = true;
		StartCoroutine(FadeToWhite(nextLevel));
		
	}
}
