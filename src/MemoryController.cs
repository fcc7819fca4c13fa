/*
 * Runs a memory pairs game. Each word of the current memory sub-activity is put on two cards,
 * shuffled and laid out in a numRows by numCols grid, and the player flips two cards per turn.
 * OnMouseDown records up to two picks, then CheckMatch waits for the flips, solves or turns back
 * the pair, and after the last pair loads the next sub-activity. The busy flag and flipCount block
 * new picks until a pair is resolved, with UnFlipped counting cards back through a FlipCard event.
 */
using UnityEngine;
using System.Collections;

public class MemoryController : MonoBehaviour {
	public int numCols = 4;
	public int numRows = 3;
	/// <summary>
	/// Static, so the chosen style index is shared by all instances and outlives a scene load.
	/// </summary>
	public static int cardStyle = 0;
	public AudioClip success;
	public AudioClip bingoClip;
	public WordScript template;
	public AudioClip instructions;
	public AudioClip applause;
	public GameObject successAnim;
	public FlipCard cardTemplate;
	public FlipCard[] cardTemplates;

	private bool ready = false;
	private int flipCount = 0;
	/// <summary>
	/// Pairs still unsolved; Start sets it to half the cell count, e.g. 4 x 3 gives 6.
	/// </summary>
	private int numLeft;
	private FlipCard[][] gameBoard;
	private Rect pos;
	private SightWords.Words[] wordList;
	private float tileWidth;
	private float tileHeight;
	private float textSize;
	private FlipCard wordOne = null;
	private FlipCard wordTwo = null;
	/// <summary>
	/// Set from the second pick until the pair is resolved; OnMouseDown ignores clicks while it is
	/// set.
	/// </summary>
	private bool busy = false;

	/// <summary>
	/// Shuffles the sub-activity's words, writes each entry twice in a row into an array of double
	/// length, then shuffles that array. SetupGrid reads one entry per cell, so it needs at least
	/// numCols * numRows entries; e.g. 6 words give 12 for a 4 x 3 grid.
	/// </summary>
	private void GetWordList() {
		SightWords.Words[] wordTemp = SightWords.MixUp( ((MemoryActivity)GameControl.control.GetSubActivity()).WordList );
		SightWords.Words[] dupTemp = new SightWords.Words[wordTemp.Length * 2];
		
		int index = 0;
		int totalIndex = 0;
		
		while( index < wordTemp.Length ) {
			dupTemp[totalIndex] = wordTemp[index];
			dupTemp[totalIndex + 1] = wordTemp[index];
			
			index++;
			totalIndex += 2;
		}
		
		wordList = SightWords.MixUp(dupTemp);
	}

	private void Start() {
		// With int arguments Random.Range excludes the upper bound, so the index always falls
		// inside cardTemplates.
		cardStyle = Random.Range(0, cardTemplates.Length);
		
		GameObject obj;
		if( cardTemplates[cardStyle].screenBG != null ) {
			obj = Instantiate( cardTemplates[cardStyle].screenBG, Vector3.zero, Quaternion.identity ) as GameObject;
		}
		
		// Hides the inspector-assigned object; SetupGrid then replaces this field with the chosen
		// template's successAnim, which CheckMatch clones.
		successAnim.gameObject.SetActive(false);
	
		wordOne = null;
		wordTwo = null;
		numLeft = numCols * numRows / 2;
		// GetWordList has to run before SetupGrid, which reads wordList by index.
		GetWordList();
		SetupGrid();
		
		template.gameObject.SetActive(false);
		
		for( int index = 0; index < cardTemplates.Length; index++ ) {
			cardTemplates[index].gameObject.SetActive(false);
		}
		
		ready = true;
		busy = false;
	}

	public void SetDoorColor() {
		Doors.doors.SetDoorColor(cardTemplates[cardStyle].doorColor);
	}

	/// <summary>
	/// Handler for FlipCard.OnStartingUnflip: it counts down from the 2 set at the second pick and
	/// clears busy only at zero.
	/// </summary>
	private void UnFlipped() {
		flipCount--;
		if (flipCount == 0) {
			busy = false;
		}
	}

	private void SetupGrid() {
		float w = Screen.width;
		float h = Screen.height;
		
		// Ratios under 1.4, such as 4:3 = 1.33, get smaller text than wider screens such as 16:9 =
		// 1.78.
		if( (w / h) < 1.4f ) {
			textSize = 0.7f;
		}
		else {
			textSize = 1f;
		}
		
		// Square tiles sized so the rows plus a quarter tile fill the height; e.g. 768 px over 3
		// rows gives 768 / 3.25 ≈ 236.3 px, a 945 x 709 board for 4 x 3.
		tileHeight = tileWidth = (Screen.height / (numRows + 0.25f));
		successAnim = cardTemplates[cardStyle].successAnim;
		
		// calculate the size of the game board
		float boardHeight = tileHeight * numRows;
		float boardWidth = tileWidth * numCols;
		
		// First cell in screen pixels, placed so the board is centred horizontally with its middle
		// at 45% of the height.
		Rect beginRect = new Rect(Screen.width/2 - boardWidth/2f, Screen.height * 0.45f - boardHeight/2f, tileWidth, tileHeight);
	
		gameBoard = new FlipCard[numRows][];
		
		int currentWord = 0;
		
		for( int rIndex = 0; rIndex < numRows; rIndex++ ) {
			gameBoard[rIndex] = new FlipCard[numCols];
			
			for( int cIndex = 0; cIndex < numCols; cIndex++ ) {
				Vector2 vect = Camera.main.ScreenToWorldPoint( beginRect.center );
				
				 gameBoard[rIndex][cIndex] = (FlipCard)Instantiate(cardTemplates[cardStyle % cardTemplates.Length], vect, Quaternion.identity);
				 gameBoard[rIndex][cIndex].Word = (WordScript)Instantiate( template, Vector3.zero, Quaternion.identity );
				 
				 gameBoard[rIndex][cIndex].Word.SetWordValue( SightWords.GetValue(wordList[currentWord]) );
				 gameBoard[rIndex][cIndex].Word.SetBounds(beginRect);
				  
				 gameBoard[rIndex][cIndex].Word.SetSize( CalculateTextSize( SightWords.GetValue(wordList[currentWord]) ) );

				 gameBoard[rIndex][cIndex].Word.SetSound( SightWords.GetSound( gameBoard[rIndex][cIndex].Word.GetWordValue() ) );
				 
				 gameBoard[rIndex][cIndex].Word.transform.parent = gameBoard[rIndex][cIndex].transform;
				 gameBoard[rIndex][cIndex].gameObject.SetActive(true);

				 // Steps one tile right per column.
				 beginRect.center = new Vector2(beginRect.center.x + tileWidth, beginRect.center.y);

				currentWord++;
			}
			
			// After each row, moves back by the full row width and one tile height to start the
			// next row.
			beginRect.center = new Vector2(beginRect.center.x - (numCols * tileWidth), beginRect.center.y + tileHeight);
		}
	}
	
	/// <summary>
	/// Gives 1 for words of up to five letters and 0.135 less per extra letter; e.g. a seven-letter
	/// word gives 1 - 2 * 0.135 = 0.73.
	/// </summary>
	private float CalculateTextSize(string pWord) {
		textSize = 1f;
		 
		int start = pWord.Length - 5;
		
		while( start > 0 ) {
			start--;
			textSize -= 0.135f;
		}
		return textSize;
	}

	private bool IsSolved() {
		return (numLeft <= 0);
	}
	
	private IEnumerator CheckMatch() {
		// Waits frame by frame until both words and both cards report not busy, so the comparison
		// happens after the flips finish.
		while( wordOne.Word.Busy || wordTwo.Word.Busy || wordOne.Busy || wordTwo.Busy ) {
			System.GC.Collect();
			yield return null;
		}
		
		// Cards match whenever their word strings are equal.
		if( wordOne.Word.GetWordValue().Equals(wordTwo.Word.GetWordValue()) ) {
			// they are equal, so solve them
			numLeft--;
			// On a match the lock is cleared here instead of waiting for UnFlipped.
			busy = false;
			flipCount = 0;

			if( successAnim != null ) {
				GameObject anim1 = (GameObject)Instantiate( successAnim, wordOne.transform.position, Quaternion.identity );
				anim1.SetActive(true);
				GameObject anim2 = (GameObject)Instantiate( successAnim, wordTwo.transform.position, Quaternion.identity );
				anim2.SetActive(true);
			}

			StartCoroutine( wordOne.Solved() );
			StartCoroutine( wordTwo.Solved() );

			wordOne = wordTwo = null;
		}
		else {
			wordOne.UnFlip();
			wordTwo.UnFlip();
			wordOne = wordTwo = null;
		}
		
		// Checked after either branch, though only a match lowers numLeft.
		if( IsSolved() ) {
			cardStyle = (cardStyle + 1) % cardTemplates.Length;

			flipCount = 0;
			busy = false;

			System.GC.Collect();

			// Waits 0.95 s before the applause and the scene change.
			yield return new WaitForSeconds(0.75f + 0.2f);
			AudioSource.PlayClipAtPoint( applause, Camera.main.transform.position );
			
			GameControl.control.IncrementSubActivity();
			GameControl.control.LoadNext();
		}
	}
	
	private void OnMouseDown() {
		if( ready && !busy ) {
			for( int rIndex = 0; rIndex < numRows; rIndex++ ) {
				for( int cIndex = 0; cIndex < numCols; cIndex++ ) {
					if( gameBoard[rIndex][cIndex] != null && !gameBoard[rIndex][cIndex].Locked && 
					    gameBoard[rIndex][cIndex].Word.ContainsPoint(Input.mousePosition) ) {
						
						// The first hit becomes the first pick; the second locks input with
						// flipCount 2 and starts CheckMatch.
						if( wordOne == null ) {
							wordOne = gameBoard[rIndex][cIndex];
							wordOne.Flip();
						}
						else if( wordTwo == null ) {
							wordTwo = gameBoard[rIndex][cIndex];
							flipCount = 2;
							busy = true;
							wordTwo.Flip();
							StartCoroutine( CheckMatch() );
						}
						else {
							// both bits are filled, don't do anything
						}
						
						// Stops scanning the current row after a hit.
						break;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Door-open handler: plays the instructions and enables input.
	/// </summary>
	public void SetActive() {
		AudioSource.PlayClipAtPoint( instructions, Camera.main.transform.position );
		ready = true;
	}
	
	private void OnEnable() {
		Doors.OnOpen += SetActive;
		Doors.OnOpen += SetDoorColor;
		FlipCard.OnStartingUnflip += UnFlipped;
	}
	private void OnDisable() {
		Doors.OnOpen -= SetDoorColor;
		Doors.OnOpen -= SetActive;
		FlipCard.OnStartingUnflip -= UnFlipped;
	}
}
