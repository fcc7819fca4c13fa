/*
 * Builds the eleven activities of intermediate level one once, in the constructor, and serves them
 * by index through the ILevel methods. Two five-word sets drive them: words, use, each, which,
 * their, and other, these, some, would, time. Indexes 0 to 4 run word wheel, spelling, truck,
 * memory and word search on the first set. Indexes 5 to 10 repeat wheel, spelling and truck on the
 * second set, then bingo at 8, a second word search and a second memory game. Every activity
 * reports the underwater scene.
 */
using UnityEngine;

public class IntermediateLevelOne : ILevel
{
		/// <summary>
		/// Fully assigned by InitializeActivityDataLevelOne, one activity per slot 0 to 10.
		/// </summary>
		private IActivity[] activities;

		public IntermediateLevelOne ()
		{
				activities = new IActivity[11];
				InitializeActivityDataLevelOne ();
		}

		private void InitializeActivityDataLevelOne ()
		{
				WordSearchActivity lv1WordSearch1 = new WordSearchActivity ();
				TruckActivity lv1Truck1 = new TruckActivity ();
				lv1Truck1.Problems = new ProblemSet ();
				// Each row leads with a different first-set word in turn, then the other four and
				// one extra word, such as you in the first row.
				lv1Truck1.Problems.AddData (
			new Problem[] {new Problem(string.Empty, new string[] {"words", "use", "each", "which", "their", "you"}, string.Empty),
			new Problem(string.Empty, new string[] {"use", "words", "each", "which", "their", "the"}, string.Empty),
			new Problem(string.Empty, new string[] {"each", "use", "words", "which", "their", "am"}, string.Empty),
			new Problem(string.Empty, new string[] {"which", "each", "use", "words", "their", "can"}, string.Empty),
			new Problem(string.Empty, new string[] {"their", "which", "each", "use", "words", "I"}, string.Empty)});

				TruckActivity lv1Truck2 = new TruckActivity ();
				lv1Truck2.Problems = new ProblemSet ();
				// Same pattern for the second set: other, these, some, would and time each open
				// one row, closed by a word of the first set.
				lv1Truck2.Problems.AddData (
            new Problem[] {new Problem(string.Empty, new string[] {"other", "these", "some", "would", "time", "words"}, string.Empty),
            new Problem(string.Empty, new string[] {"these", "other", "some", "would", "time", "use"}, string.Empty),
			new Problem(string.Empty, new string[] {"some", "these", "other", "would", "time", "each"}, string.Empty),
			new Problem(string.Empty, new string[] {"would", "some", "these", "other", "time", "which"}, string.Empty),
			new Problem(string.Empty, new string[] {"time", "would", "some", "these", "other", "their"}, string.Empty)});

				// Counting from zero, WHICH reads left to right in row 3, columns 1 to 5, WORDS in
				// row 6, columns 3 to 7, and WOULD in row 8, columns 1 to 5; WOULD belongs to the
				// second set.
				lv1WordSearch1.Grid = new WordGrid (
            new WordGrid.SearchWord[] { new WordGrid.SearchWord("WORDS", false), new WordGrid.SearchWord("USE", false), new WordGrid.SearchWord("THEIR", false),
				new WordGrid.SearchWord("WHICH", false), new WordGrid.SearchWord("EACH", false), new WordGrid.SearchWord("WOULD", false) },
			new string[,] { { "T", "R", "G", "Z", "K", "Y", "P", "D", "K", "Z" },
				{ "Z", "H", "K", "Y", "Q", "J", "K", "L", "D", "P" },
				{ "S", "G", "E", "S", "H", "G", "D", "W", "T", "F" },
				{ "J", "W", "H", "I", "C", "H", "Q", "H", "Q", "L" },
				{ "D", "G", "S", "W", "R", "V", "H", "T", "M", "F" },
				{ "W", "C", "N", "H", "F", "G", "S", "U", "Z", "E" },
				{ "H", "B", "M", "W", "O", "R", "D", "S", "W", "A" },
				{ "M", "N", "D", "L", "B", "G", "J", "E", "N", "C" },
				{ "R", "W", "O", "U", "L", "D", "F", "G", "Q", "H" },
				{ "B", "Y", "N", "J", "F", "X", "W", "G", "S", "Y" } }, "underwater");

				WordSearchActivity lv1WordSearch2 = new WordSearchActivity ();
				// Mixes both sets: THEIR sits in row 8, columns 0 to 4, and WOULD in row 9,
				// columns 4 to 8, counting from zero.
				lv1WordSearch2.Grid = new WordGrid (
			new WordGrid.SearchWord[] { new WordGrid.SearchWord("THEIR", false), new WordGrid.SearchWord("THESE", false), new WordGrid.SearchWord("SOME", false),
				new WordGrid.SearchWord("TIME", false), new WordGrid.SearchWord("WOULD", false), new WordGrid.SearchWord("EACH", false) },
			new string[,] { {"V", "D", "S", "V", "T", "R", "B", "N", "R", "P"},
				{"Y", "C", "G", "O", "L", "P", "K", "R", "J", "S"},
				{"D", "T", "S", "D", "M", "J", "F", "P", "E", "G"},
				{"P", "H", "C", "L", "H", "E", "K", "M", "A", "K"},
				{"F", "E", "J", "N", "F", "F", "I", "G", "C", "D"},
				{"K", "S", "Z", "M", "L", "T", "D", "J", "H", "N"},
				{"V", "E", "H", "T", "P", "G", "W", "K", "B", "P"},
				{"N", "Q", "P", "N", "J", "D", "G", "Z", "Q", "H"},
				{"T", "H", "E", "I", "R", "Q", "N", "T", "G", "L"},
				{"K", "W", "S", "Y", "W", "O", "U", "L", "D", "N"} }, "underwater");

				MemoryActivity lv1Memory1 = new MemoryActivity ();
				// Five first-set words plus other, six in all.
				lv1Memory1.WordList = new SightWords.Words[] { SightWords.Words.words, SightWords.Words.use, SightWords.Words.each, SightWords.Words.which, SightWords.Words.their, SightWords.Words.other };

				MemoryActivity lv1Memory2 = new MemoryActivity ();
				// Four second-set words plus each and their, which carry over from the first set.
				lv1Memory2.WordList = new SightWords.Words[] { SightWords.Words.time, SightWords.Words.would, SightWords.Words.some, SightWords.Words.these, SightWords.Words.each, SightWords.Words.their };

				WordWheelActivity lv1WordWheel1 = new WordWheelActivity ();
				lv1WordWheel1.WordList = new SightWords.Words[] { 
				SightWords.Words.words, SightWords.Words.use, SightWords.Words.each, SightWords.Words.which, SightWords.Words.their
		};

				WordWheelActivity lv1WordWheel2 = new WordWheelActivity ();
				lv1WordWheel2.WordList = new SightWords.Words[] { 
				SightWords.Words.other, SightWords.Words.these, SightWords.Words.some, SightWords.Words.would, SightWords.Words.time
		};

				BingoActivity lv1Bingo = new BingoActivity ();
				// The first GetList argument, 1, matches this level; the second asks for 16 words,
				// which MixUp then reorders.
				lv1Bingo.WordList = SightWords.MixUp (SightWords.GetList (1, 16));

				SpellingActivity lv1Spelling1 = new SpellingActivity ();
				lv1Spelling1.WordList = new SightWords.Words[] { 
				SightWords.Words.words, SightWords.Words.use, SightWords.Words.each, SightWords.Words.which, SightWords.Words.their
		};

				SpellingActivity lv1Spelling2 = new SpellingActivity ();
				// Same five words as the second wheel, but in a different order, starting with
				// time.
				lv1Spelling2.WordList = new SightWords.Words[] { 
				SightWords.Words.time, SightWords.Words.other, SightWords.Words.these, SightWords.Words.some, SightWords.Words.would
		};

				// The slot order is the play order; bingo at 8 falls between the second truck and
				// the second word search.
				activities [0] = lv1WordWheel1;
				activities [1] = lv1Spelling1;
				activities [2] = lv1Truck1;
				activities [3] = lv1Memory1;
				activities [4] = lv1WordSearch1;
				activities [5] = lv1WordWheel2;
				activities [6] = lv1Spelling2;
				activities [7] = lv1Truck2;
				activities [8] = lv1Bingo;
				activities [9] = lv1WordSearch2;
				activities [10] = lv1Memory2;

		}

		public IActivity GetActivity (int subActivityNum)
		{
				// An index outside 0 to 10 throws IndexOutOfRangeException from the array access.
				return activities [subActivityNum];
		}
		
		public int NumActivities ()
		{
				return activities.Length;
		}

		public WordScript[] GetWords (int subActivityNum)
		{
				// Returns null for every index.
				return null;
		}
		
		public string SceneName (int subActivityNum)
		{
				// Ignores the index; the word grids are given the same underwater name.
				return "underwater";
		}
}
