/*
 * Builds level four's five word activities once, in the constructor, and hands them out by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelFour : ILevel 
{
	private IActivity[] activities;


	public LevelFour()
	{
		// Must match the five slots filled below, or construction throws or GetActivity can return
		// null.
		activities = new IActivity[5];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid of the search words; CAN sits in row 0, columns 5 to 7, and AM in row 4,
		// columns 1 to 2.
		string[,] activityMatrix = new string[,]
        { 
			{ "S", "R", "Z", "H", "X", "C", "A", "N" },
			{ "N", "O", "S", "W", "Y", "G", "V", "S" },
			{ "G", "C", "R", "E", "J", "L", "P", "A" },
			{ "K", "B", "F", "N", "Y", "M", "K", "R" },
			{ "L", "A", "M", "T", "H", "I", "S", "E" },
			{ "P", "J", "Z", "L", "F", "Q", "P", "L" },
			{ "X", "G", "P", "B", "C", "T", "W", "H" },
			{ "F", "T", "C", "F", "L", "V", "N", "X" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("CAN", false),
			new WordGrid.SearchWord("NO", false),
			new WordGrid.SearchWord("AM", false),
			new WordGrid.SearchWord("WENT", false),
			new WordGrid.SearchWord("ARE", false),
			new WordGrid.SearchWord("THIS", false),
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		// Memory and the wheel both use SightWords.wordListThree, while bingo asks GetList with 3
		// and 16.
		memory.WordList = SightWords.wordListThree;

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(3, 16);

		var spell = new SpellingActivity ();
		// Lists five of the six search words by hand; THIS, which the grid also hides, is left
		// out.
		spell.WordList = new SightWords.Words[]{SightWords.Words.can, SightWords.Words.no, SightWords.Words.am, SightWords.Words.went, SightWords.Words.are};

		var wheel = new WordWheelActivity ();
		wheel.WordList = SightWords.wordListThree;

		// Order: wheel, spelling, word search, memory, bingo.
		activities [0] = wheel;
		activities [1] = spell;
		activities [2] = wordSearch1;
		activities [3] = memory;
		activities [4] = bingo;

	}

	public IActivity GetActivity(int subActivityNum)
	{
		// An index outside 0 to 4 throws IndexOutOfRangeException.
		return activities [subActivityNum];
	}

	public int NumActivities()
	{
		return activities.Length;
	}

	public WordScript[] GetWords(int subActivityNum)
	{
		return null;
	}

	public string SceneName(int subActivityNum)
	{
		return "underwater";
	}
	
}
