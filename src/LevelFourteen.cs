/*
 * Builds level fourteen's seven word activities once, in the constructor, and returns them by
 * index through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns
 * null whatever index is passed.
 */
using UnityEngine;

public class LevelFourteen : ILevel 
{
	private IActivity[] activities;


	public LevelFourteen()
	{
		// Must equal the seven slots assigned below; a mismatch throws during construction or
		// leaves null slots.
		activities = new IActivity[7];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid hiding the search words; BECAUSE spans row 4, columns 0 to 6, and COULD sits in
		// row 2, columns 3 to 7.
		string[,] activityMatrix = new string[,]
        { 
			{ "V", "N", "O", "T", "W", "G", "T", "O" },
			{ "B", "A", "C", "K", "H", "Y", "T", "J" },
			{ "N", "R", "I", "C", "O", "U", "L", "D" },
			{ "A", "V", "O", "D", "R", "H", "Y", "N" },
			{ "B", "E", "C", "A", "U", "S", "E", "I" },
			{ "N", "R", "H", "T", "F", "I", "N", "D" },
			{ "C", "Y", "D", "E", "Y", "D", "X", "L" },
			{ "S", "N", "H", "A", "V", "E", "P", "Z" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("WHO", false),
			new WordGrid.SearchWord("BACK", false),
			new WordGrid.SearchWord("FIND", false),
			new WordGrid.SearchWord("BECAUSE", false),
			new WordGrid.SearchWord("VERY", false),
			new WordGrid.SearchWord("COULD", false),
			new WordGrid.SearchWord("HAVE", false)
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(13, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(13, 16);

		var spell = new SpellingActivity ();
		// The first pair takes back, find, because and have, and the second takes very, who and
		// could, covering the seven search words.
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.back,
			SightWords.Words.find,
			SightWords.Words.because,
			SightWords.Words.have
		};

		var wheel = new WordWheelActivity ();
		wheel.WordList = new SightWords.Words[]{
			SightWords.Words.back,
			SightWords.Words.find,
			SightWords.Words.because,
			SightWords.Words.have
		};

		var spell2 = new SpellingActivity ();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.very,
			SightWords.Words.who, 
			SightWords.Words.could
		};

		var wheel2 = new WordWheelActivity ();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.very,
			SightWords.Words.who, 
			SightWords.Words.could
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
