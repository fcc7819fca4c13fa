/*
 * Builds level nine's five word activities once, in the constructor, and serves them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelNine : ILevel 
{
	private IActivity[] activities;


	public LevelNine()
	{
		// Must match the five slots filled below, or construction throws or GetActivity can return
		// null.
		activities = new IActivity[5];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid of the search words; MADE reads across row 4, columns 0 to 3, and OUT across
		// row 0, columns 4 to 6.
		string[,] activityMatrix = new string[,]
        { 
			{ "R", "K", "P", "F", "O", "U", "T", "K" },
			{ "S", "G", "S", "W", "P", "N", "S", "O" },
			{ "K", "T", "A", "L", "G", "V", "N", "R" },
			{ "L", "R", "I", "Z", "Y", "L", "O", "J" },
			{ "M", "A", "D", "E", "T", "M", "W", "G" },
			{ "V", "L", "N", "J", "N", "O", "T", "X" },
			{ "L", "T", "F", "G", "H", "S", "V", "D" },
			{ "H", "Y", "Z", "B", "L", "R", "N", "C" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("MADE", false),
			new WordGrid.SearchWord("OR", false),
			new WordGrid.SearchWord("NOT", false),
			new WordGrid.SearchWord("SAID", false),
			new WordGrid.SearchWord("OUT", false),
			new WordGrid.SearchWord("NOW", false),
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(8, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(8, 16);

		var spell = new SpellingActivity ();
		// Spelling and the wheel share SightWords.wordListEight, so both drill the same words.
		spell.WordList = SightWords.wordListEight;

		var wheel = new WordWheelActivity ();
		wheel.WordList = SightWords.wordListEight;

		// Order: wheel, spelling, bingo, word search, memory.
		activities [0] = wheel;
		activities [1] = spell;
		activities [2] = bingo;
		activities [3] = wordSearch1;
		activities [4] = memory;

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
