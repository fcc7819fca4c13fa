/*
 * Builds level fifteen's seven word activities once, in the constructor, and returns them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null
 * whatever index is passed.
 */
using UnityEngine;

public class LevelFifteen : ILevel 
{
	private IActivity[] activities;


	public LevelFifteen()
	{
		// Must equal the seven slots assigned below; a mismatch throws during construction or
		// leaves null slots.
		activities = new IActivity[7];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid hiding the search words; NUMBER fills row 5, columns 0 to 5, and THERE sits in
		// row 3, columns 2 to 6.
		string[,] activityMatrix = new string[,]
        { 
			{ "E", "M", "A", "K", "E", "F", "R", "J" },
			{ "S", "A", "T", "H", "Y", "T", "S", "U" },
			{ "C", "M", "R", "V", "O", "D", "P", "S" },
			{ "R", "N", "T", "H", "E", "R", "E", "T" },
			{ "I", "X", "E", "J", "L", "F", "O", "V" },
			{ "N", "U", "M", "B", "E", "R", "P", "A" },
			{ "T", "N", "J", "A", "L", "K", "L", "B" },
			{ "O", "L", "K", "W", "E", "R", "E", "C" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("MAKE", false),
			new WordGrid.SearchWord("NUMBER", false),
			new WordGrid.SearchWord("INTO", false),
			new WordGrid.SearchWord("THERE", false),
			new WordGrid.SearchWord("WERE", false),
			new WordGrid.SearchWord("PEOPLE", false),
			new WordGrid.SearchWord("JUST", false)
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(14, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(14, 16);

		var spell = new SpellingActivity ();
		// The first spelling and wheel pair covers make, number, into and there; the second covers
		// were, people and just, giving all seven search words between them.
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.make,
			SightWords.Words.number,
			SightWords.Words.into, 
			SightWords.Words.there
		};

		var wheel = new WordWheelActivity ();
		wheel.WordList = new SightWords.Words[]{
			SightWords.Words.make,
			SightWords.Words.number,
			SightWords.Words.into, 
			SightWords.Words.there
		};

		var spell2 = new SpellingActivity ();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.were,
			SightWords.Words.people, 
			SightWords.Words.just
		};

		var wheel2 = new WordWheelActivity ();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.were,
			SightWords.Words.people, 
			SightWords.Words.just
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
