/*
 * Builds level seven's seven word activities once, in the constructor, and returns them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelSeven : ILevel 
{
	private IActivity[] activities;


	public LevelSeven()
	{
		// Must equal the seven slots assigned below; a mismatch throws during construction or
		// leaves null slots.
		activities = new IActivity[7];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid hiding the search words; ALL lies in row 2, columns 2 to 4, and DID in row 6,
		// columns 2 to 4.
		string[,] activityMatrix = new string[,]
        { 
			{ "B", "E", "S", "P", "T", "P", "U", "W" },
			{ "F", "L", "Y", "N", "S", "L", "F", "H" },
			{ "C", "Z", "A", "L", "L", "T", "C", "A" },
			{ "N", "J", "S", "D", "X", "N", "L", "T" },
			{ "F", "O", "C", "S", "B", "Y", "B", "F" },
			{ "Q", "N", "H", "F", "T", "Q", "A", "P" },
			{ "S", "E", "D", "I", "D", "N", "S", "D" },
			{ "F", "C", "H", "P", "J", "V", "H", "L" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("ALL", false),
			new WordGrid.SearchWord("BE", false),
			new WordGrid.SearchWord("AS", false),
			new WordGrid.SearchWord("ONE", false),
			new WordGrid.SearchWord("BY", false),
			new WordGrid.SearchWord("DID", false),
			new WordGrid.SearchWord("WHAT", false),
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(6, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(6, 16);

		var spell = new SpellingActivity ();
		// The first pair drills all, be, as and one; the second drills by, what and did, so the
		// two together cover the seven search words.
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.all, 
			SightWords.Words.be, 
			SightWords.Words.as_x, 
			SightWords.Words.one
		};

		var wheel = new WordWheelActivity ();
		wheel.WordList = new SightWords.Words[]{
			SightWords.Words.all, 
			SightWords.Words.be, 
			SightWords.Words.as_x, 
			SightWords.Words.one
		};

		var spell2 = new SpellingActivity ();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.by, 
			SightWords.Words.what, 
			SightWords.Words.did
		};

		var wheel2 = new WordWheelActivity ();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.by, 
			SightWords.Words.what, 
			SightWords.Words.did
		};

		// Fixed order: wheel and spelling for each group, then bingo, word search and memory.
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
		// No bounds check; any index outside 0 to 6 throws IndexOutOfRangeException.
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
