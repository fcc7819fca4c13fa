/*
 * Builds level thirteen's seven word activities once, in the constructor, and serves them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelThirteen : ILevel 
{
	private IActivity[] activities;


	public LevelThirteen()
	{
		// Must equal the seven slots assigned below; a mismatch throws during construction or
		// leaves null slots.
		activities = new IActivity[7];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid hiding the search words; THAN sits in row 2, columns 4 to 7, and THEM in row 5,
		// columns 1 to 4.
		string[,] activityMatrix = new string[,]
        { 
			{ "P", "S", "C", "F", "Z", "I", "L", "F" },
			{ "A", "W", "A", "Y", "O", "Q", "D", "O" },
			{ "V", "R", "M", "U", "T", "H", "A", "N" },
			{ "D", "O", "E", "P", "D", "Z", "F", "K" },
			{ "M", "J", "A", "N", "A", "Y", "T", "C" },
			{ "A", "T", "H", "E", "M", "T", "E", "L" },
			{ "N", "B", "E", "M", "X", "K", "R", "S" },
			{ "Y", "I", "C", "F", "B", "I", "G", "I" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("THAN", false),
			new WordGrid.SearchWord("AWAY", false),
			new WordGrid.SearchWord("THEM", false),
			new WordGrid.SearchWord("CAME", false),
			new WordGrid.SearchWord("BIG", false),
			new WordGrid.SearchWord("MANY", false),
			new WordGrid.SearchWord("AFTER", false)
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(12, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(12, 16);

		var spell = new SpellingActivity ();
		// The first pair covers than, away and them; the second covers came, big, many and after,
		// which together are the seven search words.
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.than,
			SightWords.Words.away,
			SightWords.Words.them
		};

		var wheel = new WordWheelActivity ();
		wheel.WordList = new SightWords.Words[]{
			SightWords.Words.than,
			SightWords.Words.away,
			SightWords.Words.them
		};

		var spell2 = new SpellingActivity ();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.came,
			SightWords.Words.big, 
			SightWords.Words.many,
			SightWords.Words.after
		};

		var wheel2 = new WordWheelActivity ();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.came,
			SightWords.Words.big, 
			SightWords.Words.many,
			SightWords.Words.after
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
