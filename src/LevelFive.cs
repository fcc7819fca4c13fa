/*
 * Builds level five's five word activities once, in the constructor, and serves them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelFive : ILevel 
{
	private IActivity[] activities;


	public LevelFive()
	{
		// Must match the five slots filled below, or construction throws or GetActivity can return
		// null.
		activities = new IActivity[5];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid of the search words; THIS reads across row 4, columns 2 to 5, and COME across
		// row 1, columns 4 to 7.
		string[,] activityMatrix = new string[,]
        { 
			{ "P", "T", "S", "V", "M", "S", "D", "X" },
			{ "J", "H", "L", "N", "C", "O", "M", "E" },
			{ "K", "A", "Q", "W", "Y", "N", "V", "P" },
			{ "G", "T", "S", "D", "P", "T", "P", "H" },
			{ "Q", "L", "T", "H", "I", "S", "K", "T" },
			{ "B", "O", "N", "S", "F", "L", "F", "G" },
			{ "F", "O", "R", "Y", "Z", "P", "H", "E" },
			{ "D", "K", "X", "G", "Q", "C", "W", "T" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("LOOK", false),
			new WordGrid.SearchWord("FOR", false),
			new WordGrid.SearchWord("GET", false),
			new WordGrid.SearchWord("COME", false),
			new WordGrid.SearchWord("THAT", false),
			new WordGrid.SearchWord("THIS", false),
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList (4, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(4, 16);

		var spell = new SpellingActivity ();
		// Spelling and the wheel share SightWords.wordListFour, so both drill the same words.
		spell.WordList = SightWords.wordListFour;

		var wheel = new WordWheelActivity ();
		wheel.WordList = SightWords.wordListFour;

		// Unlike the seven-activity levels, word search and memory come before bingo here.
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
