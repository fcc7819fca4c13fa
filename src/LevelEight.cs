/*
 * Builds level eight's seven word activities once, in the constructor, and hands them out by index
 * through the ILevel methods. Every sub-activity reports the "underwater" scene, the same name
 * given to the word-search grid, and GetWords returns null for every index.
 */
using UnityEngine;

public class LevelEight : ILevel 
{
	private IActivity[] activities;


	public LevelEight()
	{
		// Must equal the number of slots filled below: a smaller size throws during construction,
		// and a larger one leaves null entries for GetActivity to return.
		activities = new IActivity[7];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// An 8x8 letter grid holding the search words; for example WITH runs across row 4, columns
		// 3 to 6, counting from 0.
		string[,] activityMatrix = new string[,]
        { 
			{ "H", "W", "P", "L", "D", "H", "Y", "S" },
			{ "A", "D", "H", "E", "R", "Q", "Z", "L" },
			{ "S", "F", "Q", "D", "Z", "B", "M", "Y" },
			{ "L", "V", "I", "F", "H", "K", "D", "N" },
			{ "N", "D", "J", "W", "I", "T", "H", "E" },
			{ "B", "H", "F", "R", "M", "L", "V", "A" },
			{ "U", "D", "C", "Y", "P", "Y", "W", "T" },
			{ "T", "B", "D", "X", "J", "G", "I", "F" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("HAS", false),
			new WordGrid.SearchWord("HER", false),
			new WordGrid.SearchWord("HIM", false),
			new WordGrid.SearchWord("WITH", false),
			new WordGrid.SearchWord("EAT", false),
			new WordGrid.SearchWord("IF", false),
			new WordGrid.SearchWord("BUT", false),
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(7, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(7, 16);

		var spell = new SpellingActivity ();
		// The two spelling and wheel pairs split the seven search words between them: has, her,
		// him and with here, and eat, if and but below.
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.has, 
			SightWords.Words.her, 
			SightWords.Words.him, 
			SightWords.Words.with
		};

		var wheel = new WordWheelActivity ();
		wheel.WordList = new SightWords.Words[]{
			SightWords.Words.has, 
			SightWords.Words.her, 
			SightWords.Words.him, 
			SightWords.Words.with
		};

		var spell2 = new SpellingActivity ();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.eat, 
			SightWords.Words.if_x, 
			SightWords.Words.but
		};

		var wheel2 = new WordWheelActivity ();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.eat, 
			SightWords.Words.if_x, 
			SightWords.Words.but
		};

		// The order is fixed by index: wheel then spelling for each word group, then bingo, word
		// search and memory last.
		activities [0] = wheel;
		activities [1] = spell;
		activities [2] = wheel2;
		activities [3] = spell2;
		activities [4] = bingo;
		activities [5] = wordSearch1;
		activities [6] = memory;

	}

	public IActivity GetActivity(int subActivityNum)
	{
		// No bounds check; an index outside 0 to 6 throws IndexOutOfRangeException.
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
