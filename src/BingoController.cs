using UnityEngine;
using System.Collections;

/// <summary>
/// Runs one bingo round: it speaks a random unsolved word, takes taps, and loads the next
/// sub-activity once a row, column or diagonal is complete.
/// </summary>
public class BingoController : MonoBehaviour
{	
	#region Audio
	public AudioClip success;
	public AudioClip bingoClip;
	public AudioClip instructions;
	public AudioClip applause;
	#endregion
	
	#region Members
	
	/// <summary>
	/// The number of cols and rows.
	/// </summary>
	public int numCols = 4;
	
	/// <summary>
	/// The word template.
	/// </summary>
	public WordScript template;
	
	/// <summary>
	/// The color of the doors.
	/// </summary>
	public Doors.DoorStyle doorColor;

	/// <summary>
	/// The game board reference.
	/// </summary>
	private WordScript[][] gameBoard;
	
	/// <summary>
	/// The position.
	/// </summary>
	private Rect pos;
	
	/// <summary>
	/// The word list.
	/// </summary>
	private SightWords.Words[] wordList;
	
	/// <summary>
	/// Size of the tile width and height.
	/// </summary>
	private float tileWidth;
	private float tileHeight;
	
	/// <summary>
	/// Size of the text.
	/// </summary>
	private float textSize;
	
	/// <summary>
	/// The current word.
	/// </summary>
	private WordScript currentWord;
	
	/// <summary>
	/// Whether or not the intructions have played.
	/// </summary>
	private bool instrPlayed;
	
	/// <summary>
	/// Whether or not the word is being played.
	/// </summary>
	private bool ready = true;
	
	#endregion
	
	#region Procedures
	
	/// <summary>
	/// Plays the sounds and handles the end-of-game logic.
	/// </summary>
	private IEnumerator PlayBingo()
	{
		yield return new WaitForSeconds(1);

		// When IsBingo returns true, it has already started the Complete coroutine.
		if (!IsBingo())
		{
			currentWord = GetWord();
			
			// Instructions play only on the first round, and the first word waits for their full
			// length.
			if (!instrPlayed)
			{
				instrPlayed = true;
				AudioSource.PlayClipAtPoint(instructions, Camera.main.transform.position);
				yield return new WaitForSeconds(instructions.length);
			}
			currentWord.PlaySound();
			
		}
		else
		{
			// Blocks taps, hints and replays for the rest of the level.
			ready = false;
			
			// Complete takes 0.2 + 4 × 0.2 = 1.0 s on a 4-cell line, so this 2.5 s wait lets it
			// finish before the next scene loads.
			yield return new WaitForSeconds(2.5f);
			
			AudioSource.PlayClipAtPoint(applause, Camera.main.transform.position);
			GameControl.control.IncrementSubActivity ();		
			GameControl.control.LoadNext();
		}
	}
	
	/// <summary>
	/// Gets a word that is still in play.
	/// </summary>
	/// <returns>
	/// The word.
	/// </returns>
	private WordScript GetWord()
	{
		// Random.Range(int, int) excludes its maximum, giving 0 to numCols − 1. This keeps drawing
		// until an unsolved cell turns up, so one must exist or it never returns.
		WordScript word = gameBoard[Random.Range(0, numCols)][Random.Range(0, numCols)];
		while (word.IsSolved())
		{
			word = gameBoard[Random.Range(0, numCols)][Random.Range(0, numCols)];
		}
		return word;
	}
	
	/// <summary>
	/// Use this for initialization.
	/// </summary>
	void Start ()
	{
		// The as cast yields null, and this line throws, if the current sub-activity is not a
		// BingoActivity.
		wordList = SightWords.MixUp((GameControl.control.GetSubActivity() as BingoActivity).WordList);
		SetupGrid();
		
		// Hidden only after SetupGrid has cloned it, so the clones start active.
		template.gameObject.SetActive(false);
		StartCoroutine(PlayBingo());
	}
	
	void WordPlay()
	{
		ready = false;
	}
	
	void WordDone()
	{
		ready = true;
	}
	
	float CalculateTextSize(string pWord)
	{
		// Subtracts 0.045 per letter beyond five from the current textSize. For example, "against"
		// (7 letters) gives 0.7 − 2 × 0.045 = 0.61.
		for (int i = (pWord.Length - 5); i > 0; i--)
		{
			textSize -= 0.045f;
		}
		return textSize;
	}
	
	void OnEnable()
	{
		Doors.OnOpen += SetDoorColor;
		HintButton.OnHint += DoHint;
		Speaker.OnPlay += Replay;
		WordScript.OnDone += WordDone;
		WordScript.OnPlay += WordPlay;
	}
	/// <summary>
	/// The events are static, so each handler added in OnEnable must be removed here, or this
	/// controller keeps receiving them.
	/// </summary>
	void OnDisable()
	{
		Doors.OnOpen -= SetDoorColor;
		HintButton.OnHint -= DoHint;
		Speaker.OnPlay -= Replay;
		WordScript.OnDone -= WordDone;
		WordScript.OnPlay -= WordPlay;
	}
	
	/// <summary>
	/// Replays the word's sound.
	/// Only called if the sound or doors buttons are pressed.
	/// </summary>
	private void Replay()
	{
		// Ignored while a word, hint or replay is playing, or before the first word is chosen;
		// SetReady re-enables input after 1.85 s.
		if (ready && currentWord != null)
		{
			ready = false;
			
			currentWord.PlaySound();
			StartCoroutine(SetReady());
		}
	}
	
	/// <summary>
	/// Sets up the grid.
	/// </summary>
	void SetupGrid()
	{
		// A list that does not fill every cell triggers SetPresolved's fixed pattern of 8 blanks.
		// That list then needs at least 8 words, and words past the 8th go unused.
		bool presolved = wordList.Length != (numCols * numCols);
		
		textSize = 0.7f;
		// Both operands are ints, so this divides as integers: 1080 / 4 = 270, giving tileHeight
		// 175.5 and a centred 1080 × 702 board.
		tileWidth = Screen.height / numCols;
		tileHeight = tileWidth * 0.65f;
		
		float width = tileWidth * numCols;
		float height = tileHeight * numCols;
		Rect bounds = new Rect(Screen.width / 2 - width / 2, Screen.height / 2 - height / 2, tileWidth, tileHeight);
		gameBoard = new WordScript[numCols][];
		int count = 0;
		int presolvedCount = 0;
		//setup game arrangement
		for (int i = 0; i < numCols; i++)
		{
			gameBoard[i] = new WordScript[numCols];
			for (int j = 0; j < numCols; j++)
			{
				gameBoard[i][j] = Instantiate(template, Vector3.zero, Quaternion.identity) as WordScript;
				
				if ((presolved) && SetPresolved(i, j))
				{
					gameBoard[i][j].SetWordValue(string.Empty);
					gameBoard[i][j].SetBounds(bounds);
					gameBoard[i][j].SetPreSolved();
				}
				else
				{
					gameBoard[i][j].SetWordValue(SightWords.GetValue(wordList[count++]));
					gameBoard[i][j].SetBounds(bounds);
					// Reset first because CalculateTextSize subtracts from the field; otherwise
					// each tile would shrink from the previous tile's size.
					textSize = 0.7f;
				    gameBoard[i][j].SetSize(CalculateTextSize(gameBoard[i][j].GetWordValue()));
					gameBoard[i][j].SetSound(SightWords.GetSound(gameBoard[i][j].GetWordValue()));
				}
				presolvedCount++;
				// Steps one tile along the row; after each row, the position moves back numCols
				// tiles and one tileHeight along y.
				bounds.center = new Vector2(bounds.center.x + tileWidth, bounds.center.y);
			}
			bounds.center = new Vector2((bounds.center.x - (numCols * tileWidth)),
				(bounds.center.y + tileHeight));
		}
	}
	
	public void DoHint()
	{
		if (ready && currentWord != null)
		{
			ready = false;
			StartCoroutine(currentWord.ExpandContract(0.9f, 1.5f));
			StartCoroutine(SetReady());
		}
	}
	
	private IEnumerator SetReady()
	{
		yield return new WaitForSeconds(1.85f);
		ready = true;
	}
	
	/// <summary>
	/// Fixed 4 × 4 pattern that does not read numCols. It blanks two cells in every row, every
	/// column and both diagonals, so each line needs two correct picks.
	/// </summary>
	bool SetPresolved(int i, int j)
	{
		if (i == 0)
		{
			if (j == 2 || j == 3)
			{
				return true;
			}
		}
		if (i == 1)
		{
			if (j == 1 || j == 3)
			{
				return true;
			}
		}
		if (i == 2)
		{
			if (j == 0 || j == 2)
			{
				return true;
			}
		}
		if (i == 3)
		{
			if (j == 0 || j == 1)
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Determines whether there is a bingo.
	/// </summary>
	/// <returns>
	/// <c>true</c> if this instance is bingo; otherwise, <c>false</c>.
	/// </returns>
	bool IsBingo()
	{
		int count = 0;
		// Reused for every line checked; count must be 0 when each scan starts, and every break
		// restores that.
		Vector2[] streak = new Vector2[numCols];
		
		//run through the rows, diags, and cols, and check if any streaks exist
		for (int i = 0; i < numCols; i++)
		{
			for (int j = 0; j < numCols; j++)
			{
				if (!gameBoard[i][j].IsSolved())
				{
					count = 0;
					break;
				}
				
				streak[count] = new Vector2(i, j);				
				count++;
			}
			if (count == numCols)
			{
				ready = false;
				StartCoroutine(Complete(streak));
				return true;
			}
		}
		
		count = 0;
		
		// gameBoard is indexed [row][column], so the indices are swapped to walk columns.
		for (int i = 0; i < numCols; i++)
		{
			for (int j = 0; j < numCols; j++)
			{
				if (!gameBoard[j][i].IsSolved())
				{
					count = 0;
					break;
				}
				
				streak[count] = new Vector2(j, i);
				count++;
			}
			
			if (count == numCols)
			{
				StartCoroutine(Complete(streak));
				return true;
			}
		}
		
		for (int i = 0; i < numCols; i++)
		{
			if (!gameBoard[i][i].IsSolved())
			{
				count = 0;
				break;
			}
			streak[count] = new Vector2(i, i);
			count++;
		}
		
		if (count == numCols)
		{
			StartCoroutine(Complete(streak));
			return true;
		}
		
		// Anti-diagonal, on a 4 × 4 board: (0,3), (1,2), (2,1), (3,0).
		int col = numCols - 1;
		for (int i = 0; i < numCols; i++)
		{
			if (!gameBoard[i][col].IsSolved())
			{
				count = 0;
				break;
			}
			streak[count] = new Vector2(i, col);
			count++;
			col--;
		}
		
		if (count == numCols)
		{
			StartCoroutine(Complete(streak));
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Completes the streak.
	/// </summary>
	IEnumerator Complete(Vector2[] streak)
	{
		// Marks the winning cells one at a time, 0.2 s apart, after the bingo sound.
		yield return new WaitForSeconds(0.2f);
		AudioSource.PlayClipAtPoint(bingoClip, Camera.main.transform.position);
		for (int i = 0; i < streak.Length; i++)
		{
			gameBoard[(int)streak[i].x][(int)streak[i].y].SetSolved();
			yield return new WaitForSeconds(0.2f);
		}
	}
	
	public void SetDoorColor()
	{
		Doors.doors.SetDoorColor(doorColor);
	}
	#endregion
	
	/// <summary>
	/// Raises the mouse down event.
	/// </summary>
	void OnMouseDown()
	{
		// Taps are ignored while ready is false: during a sound, a hint, a replay or the end of
		// the level; and before PlayBingo has chosen the first word.
		if (ready && currentWord != null)
		{
			//loop through game board and find out which word was pressed
			for (int i = 0; i < numCols; i++)
			{
				for (int j = 0; j < numCols; j++)
				{
					// Input.mousePosition is in screen pixels; the first unsolved tile containing
					// it takes the tap, and the method returns.
					if (gameBoard[i][j].ContainsPoint(Input.mousePosition) && !gameBoard[i][j].IsSolved())
					{
						// Tiles are matched by text, so if two tiles carried the same word, either
						// one would count as correct.
						if (gameBoard[i][j].GetWordValue().Equals(currentWord.GetWordValue()))
						{
							AudioSource.PlayClipAtPoint(success, Camera.main.transform.position);
							gameBoard[i][j].SetSolved();
							StartCoroutine(PlayBingo());
						}
						else
						{
							// A wrong tile is only animated and stays in play.
							StartCoroutine(gameBoard[i][j].ExpandContract(0.7f, 1.5f));
						}
						return;
					}
				}
			}
		}
	}
}
