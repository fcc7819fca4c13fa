using UnityEngine;
using Vectrosity;

/// <summary>
/// Lays out every sight word in numLists columns, coloured by completion, with counters at the top.
/// </summary>
public class WordList : MonoBehaviour {

	public DynamicText textTemplate;
	public DynamicText completed, remaining;
	private Color completeColor = new Color(98f/255f, 196f/255f,  25f/255f);
	private Color remainingColor = new Color(121f/255f, 121f/255f,  121f/255f);

	private Vector3 topLeft;
	private float xInterval, yInterval;

	private int totalWords;
	private int numComplete;

	private float itemHeight;
	private Vector2 lastPos;

	private float yMax = 0.84f;		// the bottom height
	private int numLists = 7;
	private float fontSize = 0.43f;
	private float xMin = 0.018f;
	

	// Use this for initialization
	void Start () {

			lastPos = Camera.main.ViewportToWorldPoint(new Vector2( 1 , 0 ) );
			totalWords = SightWords.GetAllWords().Length;
			// Both counts must be set before SetupLayout, which writes them into the counter
			// texts.
			numComplete = GameControl.control.NumWordsCompleted();

		

		SetupLayout();
		fontSize = 0.43f;
		fontSize = 0.39f;
		InitLists();
	}


	// Then setup how many words fit
	private void SetupLayout(){

		yInterval = yMax / 3f;

		completed.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.32f, 0.97f, 20f));
		remaining.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.68f, 0.97f, 20f));

		completed.SetText(numComplete.ToString() + " completed");
		remaining.SetText((totalWords-numComplete) + " remaining");


		// set up width and left right side bounds
		// Column width as a viewport fraction: with xMin 0.018 and 7 columns, each is about 0.140
		// wide.
		xInterval = (1f-xMin)/numLists;

		// initial top and left side
		topLeft = Camera.main.ViewportToWorldPoint(new Vector3(0.025f, 0.87f, 20f));
	}


	// initializes the lists
	private void InitLists(){

		float spacingY = 0.01f;

		int counter = 0;
		SightWords.Words[] allWords = SightWords.GetAllWords();


		// Rounds up so every word fits: 100 words over 7 columns gives 15 per column, the last
		// column taking the rest.
		int wordsPerList = allWords.Length/numLists;
		int remainder = allWords.Length % numLists;
		float firstPos = 0;

		bool[] wordStatus = GameControl.control.GetAllItemStatuses();

		if(remainder != 0){ wordsPerList++; }

		for(int i=0; i<numLists; i++){

			Vector3 pos =  Camera.main.ViewportToWorldPoint(new Vector3(xMin + i*xInterval, yMax, 20f)); // set up where the first one goes

			// The counter guard stops the last column when the words run out.
			for(int j=0; j<wordsPerList && counter < allWords.Length ; j++){
						
				DynamicText instance = Instantiate(textTemplate, pos, Quaternion.identity) as DynamicText;

				// wordStatus is indexed like allWords, so it must have at least as many entries.
				instance.color = wordStatus[counter] ? completeColor : remainingColor;

				instance.size = fontSize;
				instance.SetText(SightWords.GetValue(allWords[counter++]));


				// The row step is measured once from the first word and reused for all, so every
				// word steps down by the same height.
				if(firstPos == 0){
					firstPos = instance.bounds.size.y + spacingY;
				}

				// decrement by font size, move down	
				pos.y -= firstPos;
			}//lists per column

		}//columns
		


		
	}

	private string PopulateList(int listNum){
		string str = string.Empty;

		foreach (SightWords.Words wordNum in SightWords.GetListForLevel(listNum)) {
			str += "\n";
			str += SightWords.GetValue(wordNum);
		}

		return str;
	}

}
