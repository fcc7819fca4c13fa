/*
 * Builds level twelve's seven word activities once, in the constructor, and returns them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null
 * whatever index is passed.
 */
using UnityEngine;

public class LevelTwelve : ILevel 
{
	private IActivity[] activities;


	public LevelTwelve()
	{
		// Must equal the seven slots assigned below; a mismatch throws during construction or
		// leaves null slots.
		activities = new IActivity[7];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid hiding the search words; YOUR lies in row 1, columns 4 to 7, and ABOUT in row
		// 7, columns 1 to 5.
		string[,] activityMatrix = new string[,]
        { 
			{ "S", "D", "R", "W", "P", "H", "K", "N" },
			{ "E", "L", "N", "H", "Y", "O", "U", "R" },
			{ "F", "V", "H", "E", "D", "P", "S", "I" },
			{ "R", "E", "C", "N", "I", "N", "A", "T" },
			{ "O", "T", "A", "K", "H", "O", "W", "E" },
			{ "M", "G", "I", "R", "L", "Z", "B", "N" },
			{ "H", "R", "E", "N", "J", "T", "Y", "F" },
			{ "I", "A", "B", "O", "U", "T", "H", "O" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("SAW", false),
			new WordGrid.SearchWord("GIRL", false),
			new WordGrid.SearchWord("HOW", false),
			new WordGrid.SearchWord("WHEN", false),
			new WordGrid.SearchWord("YOUR", false),
			new WordGrid.SearchWord("ABOUT", false),
			new WordGrid.SearchWord("FROM", false)
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(11, 6);

		var bingo = new BingoActivity();
		bingo.WordList = SightWords.GetList(11, 16);

		var spell = new SpellingActivity ();
		// The first pair drills saw, girl, how and when; the second drills your, about and from,
		// so together they match the seven search words.
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.saw,
			SightWords.Words.girl,
			SightWords.Words.how, 
			SightWords.Words.when
		};

		var wheel = new WordWheelActivity ();
		wheel.WordList = new SightWords.Words[]{
			SightWords.Words.saw,
			SightWords.Words.girl,
			SightWords.Words.how, 
			SightWords.Words.when
		};

		var spell2 = new SpellingActivity ();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.your,
			SightWords.Words.about, 
			SightWords.Words.from
		};

		var wheel2 = new WordWheelActivity ();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.your,
			SightWords.Words.about, 
			SightWords.Words.from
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
