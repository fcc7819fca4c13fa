/*
 * Builds level ten's seven word activities once, in the constructor, and returns them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelTen : ILevel 
{
	private IActivity[] activities;


	public LevelTen()
	{
		// Must equal the seven slots assigned below; a mismatch throws during construction or
		// leaves null slots.
		activities = new IActivity[7];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid hiding the search words; READ lies in row 0, columns 1 to 4, and SHE in row 7,
		// columns 0 to 2.
		string[,] activityMatrix = new string[,]
        { 
			{ "V", "R", "E", "A", "D", "R", "C", "J" },
			{ "M", "A", "L", "B", "L", "K", "S", "Y" },
			{ "B", "N", "A", "V", "D", "W", "A", "F" },
			{ "O", "C", "S", "I", "A", "K", "T", "I" },
			{ "Y", "L", "P", "U", "T", "O", "P", "D" },
			{ "U", "N", "T", "R", "E", "N", "X", "H" },
			{ "G", "O", "B", "P", "S", "O", "F", "E" },
			{ "S", "H", "E", "C", "Q", "T", "Z", "W" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("OF", false),
			new WordGrid.SearchWord("PUT", false),
			new WordGrid.SearchWord("RAN", false),
			new WordGrid.SearchWord("SAT", false),
			new WordGrid.SearchWord("READ", false),
			new WordGrid.SearchWord("SHE", false),
			new WordGrid.SearchWord("BOY", false),
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(9, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(9, 16);

		var spell = new SpellingActivity ();
		// Here the first group has three words (of, put, ran) and the second has four (sat, read,
		// boy, she), which between them cover the seven search words.
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.of, 
			SightWords.Words.put, 
			SightWords.Words.ran
		};

		var wheel = new WordWheelActivity ();
		wheel.WordList = new SightWords.Words[]{
			SightWords.Words.of, 
			SightWords.Words.put, 
			SightWords.Words.ran
		};

		var spell2 = new SpellingActivity ();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.sat, 
			SightWords.Words.read, 
			SightWords.Words.boy,
			SightWords.Words.she
		};

		var wheel2 = new WordWheelActivity ();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.sat, 
			SightWords.Words.read,
			SightWords.Words.boy,
			SightWords.Words.she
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
