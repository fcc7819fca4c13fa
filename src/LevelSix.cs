/*
 * Builds level six's five word activities once, in the constructor, and serves them by index
 * through ILevel. Every sub-activity reports the "underwater" scene, and GetWords returns null for
 * every index.
 */
using UnityEngine;

public class LevelSix : ILevel 
{
	private IActivity[] activities;


	public LevelSix()
	{
		// Must match the five slots filled below, or construction throws or GetActivity can return
		// null.
		activities = new IActivity[5];
		InitializeActivityData ();
	}

	private void InitializeActivityData()
	{        
		// 8x8 grid of the search words; PLAY reads across row 1, columns 0 to 3, and THEY across
		// row 4, columns 3 to 6.
		string[,] activityMatrix = new string[,]
        { 
			{ "C", "N", "W", "F", "B", "P", "S", "Z" },
			{ "P", "L", "A", "Y", "L", "J", "H", "T" },
			{ "T", "B", "S", "D", "S", "R", "A", "L" },
			{ "L", "M", "F", "Z", "L", "N", "D", "W" },
			{ "S", "P", "R", "T", "H", "E", "Y", "I" },
			{ "Y", "G", "N", "L", "G", "B", "W", "L" },
			{ "T", "O", "O", "H", "K", "V", "C", "L" },
			{ "N", "T", "R", "Z", "X", "T", "Y", "D" }
		};

		var wordSearch1 = new WordSearchActivity();
		wordSearch1.Grid = new WordGrid(new 
			WordGrid.SearchWord[] {
			new WordGrid.SearchWord("PLAY", false),
			new WordGrid.SearchWord("WAS", false),
			new WordGrid.SearchWord("HAD", false),
			new WordGrid.SearchWord("THEY", false),
			new WordGrid.SearchWord("WILL", false),
			new WordGrid.SearchWord("TOO", false),
			}, 
			activityMatrix, "underwater");

		var memory = new MemoryActivity ();
		memory.WordList = SightWords.GetList(5, 6);

		var bingo = new BingoActivity();
		// A hand-built list of 16 words, the same second argument other levels pass to GetList for
		// bingo: first this level's six search words, then ten words from earlier lists.
		bingo.WordList = new SightWords.Words[] 
		{
			SightWords.Words.play,
			SightWords.Words.was,
			SightWords.Words.had,
			SightWords.Words.they,
			SightWords.Words.will,
			SightWords.Words.too,

			SightWords.Words.the,
			SightWords.Words.me,
			SightWords.Words.we,
			SightWords.Words.i,
			SightWords.Words.like,
			SightWords.Words.this_x,
			SightWords.Words.you,
			SightWords.Words.look,
			SightWords.Words.come,
			SightWords.Words.that
		};

		var spell = new SpellingActivity ();
		// Spelling and the wheel share SightWords.wordListFive.
		spell.WordList = SightWords.wordListFive;

		var wheel = new WordWheelActivity ();
		wheel.WordList = SightWords.wordListFive;

		// Order: wheel, spelling, word search, memory, bingo.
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
