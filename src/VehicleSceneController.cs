/*
 * Runs a listening round: a word is played, ten vehicles loop across the screen carrying candidate
 * answers, and the player taps the one that has that word. Start collects the items, takes the
 * ProblemSet from the current TruckActivity and launches the first two vehicles. VehicleItem
 * events drive the loop: OnStarted sends the next queued vehicle from the same side, OnEnded flips
 * an arrived vehicle into the other side's queue, and OnClicked scores the tap. After setSize
 * problems, the round advances the sub-activity and loads the next scene.
 */
using UnityEngine;
using System.Collections;

public class VehicleSceneController : MonoBehaviour {

	public enum DoorColor {gray, blue};

	public VehicleItem item1;
	public VehicleItem item2;
	public VehicleItem item3;
	public VehicleItem item4;
	public VehicleItem item5;
	public VehicleItem item6;
	public VehicleItem item7;
	public VehicleItem item8;
	public VehicleItem item9;
	public VehicleItem item10;
	public DynamicText problemText;
	
	public ParticleSystem starEffect;
	public GameObject correct, incorrect;
	
	public Progress progress;
	
	/// <summary>
	/// Queues of idle vehicles waiting to enter facing left or facing right.
	/// </summary>
	public ArrayList leftEntries, rightEntries;
	public ReportCard reportCard;

	public AudioClip instructions, applause;
	public Doors.DoorStyle doorColor;

	bool instPlayed = false;
	GameObject statusObj;
	VehicleItem[] items;

	/// <summary>
	/// count is the number of problems set up so far; the round ends once it reaches setSize.
	/// </summary>
	int count, setSize = 5;
	Problem currentProblem;
	float fadeDuration = 0.75f;

	Color origColor;

	/// <summary>
	/// Cleared by a tap and set again only when the next problem has faded in, so one tap scores
	/// each problem.
	/// </summary>
	bool acceptTouches = true;

	/// <summary>
	/// Index into the current problem's answers for the next vehicle; it wraps in StartNextVehicle.
	/// </summary>
	int answerIndex;

	ProblemSet problemSet;

	public AudioClip right, wrong;

	// Use this for initialization
	void Start () {
		items = new VehicleItem[10];
		items [0] = item1;
		items [1] = item2;
		items [2] = item3;
		items [3] = item4;
		items [4] = item5;
		items [5] = item6;
		items [6] = item7;
		items [7] = item8;
		items [8] = item9;
		items [9] = item10;
		
		origColor = problemText.color;

		problemSet = ((TruckActivity) GameControl.control.GetSubActivity ()).Problems;
		problemSet.InitData ();

		SetupProblem ();

		StartCoroutine (StartCars ());
	}

	IEnumerator StartCars()
	{
		leftEntries = new ArrayList();
		rightEntries = new ArrayList();

		// Items 2 to 9 alternate between the left and right queues; items 0 and 1 enter at once.
		items [2].FacingLeft = true;
		leftEntries.Add (items[2]);

		items [3].FacingLeft = false;
		rightEntries.Add (items[3]);

		items [4].FacingLeft = true;
		leftEntries.Add (items[4]);
		
		items [5].FacingLeft = false;
		rightEntries.Add (items[5]);
		
		items [6].FacingLeft = true;
		leftEntries.Add (items[6]);

		items [7].FacingLeft = false;
		rightEntries.Add (items[7]);

		items [8].FacingLeft = true;
		leftEntries.Add (items[8]);

		items [9].FacingLeft = false;
		rightEntries.Add (items[9]);

		items [0].FacingLeft = true;
		items [0].AnswerText = currentProblem.Answers[answerIndex];
		items[0].AnswerTxtSize = CalculateTextSize (currentProblem.Answers[answerIndex]);
		answerIndex++;
		items [0].GetComponent<Animator> ().SetBool ("enterLeft", true);

		// Staggers the second vehicle half a second behind the first.
		yield return new WaitForSeconds (0.5f);

		items [1].FacingLeft = false;
		items [1].AnswerText = currentProblem.Answers[answerIndex];
		items[1].AnswerTxtSize = CalculateTextSize (currentProblem.Answers[answerIndex]);
		answerIndex++;
		items [1].GetComponent<Animator> ().SetBool ("enterRight", true);


	}

	IEnumerator ShowAnswer(bool isCorrect){
		
		// The word is shown as text only now, after the tap; during the problem it is only heard.
		problemText.SetText (currentProblem.CorrectAns);
		progress.AddItem (isCorrect);

		float fadeDuration = 0.5f;
		float elapsedTime = 0f;

		// Fades the status sprite in over 0.5 s and holds it for 1.25 s, then fades it and the
		// word out together.
		statusObj = isCorrect ? correct : incorrect;
		SpriteRenderer sr = statusObj.GetComponent<SpriteRenderer>();

		var matColor = sr.material.color;
		matColor.a = 0;
		sr.material.color = matColor;
		statusObj.SetActive (true);
		
		while(elapsedTime < fadeDuration) {
			matColor.a = Mathf.Lerp(0, 1, elapsedTime / fadeDuration);
			sr.material.color = matColor;
			elapsedTime += Time.deltaTime;
			yield return null;
		}
		
		yield return new WaitForSeconds (1.25f);
		
		elapsedTime = 0;
		while(elapsedTime < fadeDuration) {
			matColor.a = Mathf.Lerp(1, 0, elapsedTime / fadeDuration);
			sr.material.color = matColor;
			problemText.color.a = Mathf.Lerp (1, 0, elapsedTime / fadeDuration);
			elapsedTime += Time.deltaTime;
			yield return null;
		}

		statusObj.SetActive (false);
		problemText.color.a = 0f;
		problemText.SetText (string.Empty);

		// count rises in SetupProblem, so with setSize 5 the fifth answer ends the round.
		if (count < setSize) {
			SetupProblem ();
		}
		else {
			AudioSource.PlayClipAtPoint(applause, Camera.main.transform.position);
			GameControl.control.IncrementSubActivity();
			GameControl.control.LoadNext();
		}
	}
	
	IEnumerator FadeProblemIn () {
		float elapsed = 0;
		while (elapsed <= fadeDuration) {
			elapsed += Time.deltaTime;
			problemText.color.a = Mathf.Lerp(0, 1, elapsed / fadeDuration);
			yield return null;
		}
		
		problemText.color.a = 1;
		// The first problem's word waits for the instructions clip, so touches may reopen before
		// the word is heard.
		acceptTouches = true;
	}
	
	void SetupProblem () {
		
		count++;
		currentProblem = problemSet.GetNextProblem ();
		// The problem text sits at the top centre, 83% up the screen, at z -2.
		Vector3 textpos = Camera.main.ViewportToWorldPoint (new Vector2 (0.5f, 0.83f));
		textpos.z = -2;

		problemText.size = 1.5f;
		problemText.transform.position = textpos;
		problemText.SetText (string.Empty);
		StartCoroutine (PlayProblem());
		StartCoroutine (FadeProblemIn ());
	}
	
	IEnumerator PlayProblem()
	{

		if(!instPlayed){
			instPlayed = true;
			AudioSource.PlayClipAtPoint(instructions, Camera.main.transform.position);
			// Instructions play once per scene, and the word follows after the clip's full length.
			yield return new WaitForSeconds (instructions.length);
		}

		AudioSource.PlayClipAtPoint(SightWords.GetSound(currentProblem.CorrectAns), Camera.main.transform.position);
	}

	public void HandleClick(VehicleItem item){
		if (acceptTouches) {
			acceptTouches = false;
			bool isCorrect = currentProblem.IsCorrect (item.AnswerText);
			if (isCorrect) {
				Instantiate (starEffect, new Vector3 (item.transform.position.x, item.transform.position.y, -19), Quaternion.identity);
				AudioSource.PlayClipAtPoint(right, Camera.main.transform.position);
				StartCoroutine (ShowAnswer (true));
			} else {
				AudioSource.PlayClipAtPoint(wrong, Camera.main.transform.position);
				StartCoroutine (ShowAnswer (false));
			}
		}
	}

	public void Arrived(VehicleItem car){
		
		// An arrived vehicle turns around and joins the queue for the opposite direction.
		if (car.FacingLeft) {
			car.FacingLeft = false;
			rightEntries.Add(car);
		}
		else {
			car.FacingLeft = true;
			leftEntries.Add(car);
		}
	}
	
	public void StartNextCar(VehicleItem currentCar){

		StartCoroutine (StartNextVehicle (currentCar));
	}

	float CalculateTextSize(string pWord){
		float size = 0.75f;
		// The size is 0.75 minus 0.06 per character beyond six: "elephant" gives 0.63, and six or
		// fewer characters stay at 0.75.
		int length = pWord.Length-6;
		while (length>0) {
			length--;
			size-= 0.06f;
		}
		return size;
	}

	public IEnumerator StartNextVehicle(VehicleItem currentCar){
		// Waits until a vehicle heading the same way as the one just started is free, then sends
		// the oldest one in.
		if (currentCar.FacingLeft) {
			while(leftEntries.Count == 0){
				yield return null;
			}
			VehicleItem nextCar = (VehicleItem) leftEntries[0];
			leftEntries.RemoveAt(0);
			leftEntries.TrimToSize();
			
			nextCar.AnswerText = currentProblem.Answers[answerIndex];
			nextCar.AnswerTxtSize = CalculateTextSize (nextCar.AnswerText);
			nextCar.GetComponent<Animator>().SetBool ("enterLeft", true);
		} else {
			while(rightEntries.Count == 0){
				yield return null;
			}
			VehicleItem nextCar = (VehicleItem) rightEntries[0];
			rightEntries.RemoveAt(0);
			rightEntries.TrimToSize();
			
			nextCar.AnswerText = currentProblem.Answers[answerIndex];
			nextCar.AnswerTxtSize = CalculateTextSize (nextCar.AnswerText);
			nextCar.GetComponent<Animator>().SetBool ("enterRight", true);
		}
		// With four answers, index 3 wraps back to 0.
		answerIndex = (answerIndex + 1) % currentProblem.Answers.Length;
	}

	public void SetDoorColor(){
		
		
		Doors.doors.SetDoorColor (doorColor);
		
	}
	
	public void ReplayWord(){
		// Replays are blocked while an answer is being shown.
		if (acceptTouches) {
			AudioSource.PlayClipAtPoint (SightWords.GetSound (currentProblem.CorrectAns), Camera.main.transform.position);
		}
	}
	
	/// <summary>
	/// Handlers added here must be removed in OnDisable so that a disabled controller stops
	/// receiving static events.
	/// </summary>
	void OnEnable(){
		Speaker.OnPlay += ReplayWord;
		Doors.OnOpen += SetDoorColor;
		
		VehicleItem.OnClicked += HandleClick;
		VehicleItem.OnStarted += StartNextCar;
		VehicleItem.OnEnded += Arrived;
	}
	
	void OnDisable(){
		Speaker.OnPlay -= ReplayWord;
		Doors.OnOpen -= SetDoorColor;
		
		VehicleItem.OnClicked -= HandleClick;
		VehicleItem.OnStarted -= StartNextCar;
		VehicleItem.OnEnded -= Arrived;
	}

}
