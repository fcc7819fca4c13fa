/*
 * Builds level eleven's five word activities once, in the constructor, and serves them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelEleven : ILevel 
{
	private IActivity[] activities;


	public LevelEleven()
	{
		// Must match the five slots filled below, or construction throws or GetActivity can return
		// null.
		activities = new IActivity[5];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid of the search words; MORE, for example, reads across row 2, columns 0 to 3.
		string[,] activityMatrix = new string[,]
        { 
			{ "B", "U", "S", "A", "D", "H", "I", "S" },
			{ "G", "V", "C", "W", "N", "L", "G", "E" },
			{ "M", "O", "R", "E", "Y", "D", "B", "T" },
			{ "E", "K", "H", "D", "R", "Y", "E", "L" },
			{ "J", "T", "C", "I", "F", "E", "N", "Q" },
			{ "N", "H", "P", "Y", "X", "S", "R", "K" },
			{ "U", "E", "J", "S", "I", "T", "A", "Z" },
			{ "L", "N", "O", "N", "E", "R", "V", "S" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("SIT", false),
			new WordGrid.SearchWord("THEN", false),
			new WordGrid.SearchWord("HIS", false),
			new WordGrid.SearchWord("MORE", false),
			new WordGrid.SearchWord("US", false),
			new WordGrid.SearchWord("YES", false)
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(10, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(10, 16);

		var spell = new SpellingActivity ();
		// Spelling and the word wheel both take SightWords.wordListTen, so they drill the same
		// words.
		spell.WordList = SightWords.wordListTen;

		var wheel = new WordWheelActivity ();
		wheel.WordList = SightWords.wordListTen;

		// Order: wheel, spelling, bingo, word search, memory.
		activities [0] = wheel;
		activities [1] = spell;
		activities [2] = bingo;
		activities [3] = wordSearch1;
		activities [4] = memory;

	}

	public IActivity GetActivity(int subActivityNum)
	{
		// Any index outside 0 to 4 throws IndexOutOfRangeException.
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
