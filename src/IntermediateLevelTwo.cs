/*
 * Builds the eleven activities of intermediate level two once, in the constructor, and serves them
 * by index through the ILevel methods. Two word sets drive them: two, write, way, first, water,
 * and been, called, it's, long, down. Indexes 0 to 4 run word wheel, spelling, truck, memory and
 * word search on the first set. Indexes 5 to 10 run wheel, spelling and truck on the second set,
 * then bingo at 8, a word search and a memory game. Every activity reports the underwater scene.
 */
using UnityEngine;

public class IntermediateLevelTwo : ILevel
{
		/// <summary>
		/// Filled in full by InitializeActivityDataLevelOne, called from the constructor; its
		/// length is 11.
		/// </summary>
		private IActivity[] activities;

		public IntermediateLevelTwo ()
		{
				activities = new IActivity[11];
				InitializeActivityDataLevelOne ();
		}

		private void InitializeActivityDataLevelOne ()
		{
				TruckActivity lv1Truck1 = new TruckActivity ();
				lv1Truck1.Problems = new ProblemSet ();
				// Each row leads with a different first-set word in turn, then the other four and
				// one extra word, such as their in the first row.
				lv1Truck1.Problems.AddData (
			new Problem[] {
				new Problem(string.Empty, new string[] {"two", "write", "way", "first", "water", "their"}, string.Empty),
				new Problem(string.Empty, new string[] {"write", "two", "way", "first", "water", "these"}, string.Empty),
				new Problem(string.Empty, new string[] {"way", "write", "two", "first", "water", "some"}, string.Empty),
				new Problem(string.Empty, new string[] {"first", "way", "write", "two", "water", "time"}, string.Empty),
				new Problem(string.Empty, new string[] {"water", "first", "way", "write", "two", "would"}, string.Empty)});

				TruckActivity lv1Truck2 = new TruckActivity ();
				lv1Truck2.Problems = new ProblemSet ();
				// Been, called, it's, long and down each open one row, closed by a first-set word
				// in the same order: two, write, way, first, water.
				lv1Truck2.Problems.AddData (
            new Problem[] {
					new Problem(string.Empty, new string[] {"been", "called", "it's", "long", "down", "two"}, string.Empty),
					new Problem(string.Empty, new string[] {"called", "been", "it's", "long", "down", "write"}, string.Empty),
					new Problem(string.Empty, new string[] {"it's", "called", "been", "long", "down", "way"}, string.Empty),
					new Problem(string.Empty, new string[] {"long", "it's", "called", "been", "down", "first"}, string.Empty),
					new Problem(string.Empty, new string[] {"down", "long", "it's", "called", "been", "water"}, string.Empty)});

				WordSearchActivity lv1WordSearch1 = new WordSearchActivity ();
				// Counting from zero, WAY reads left to right in row 0, columns 4 to 6, WRITE in
				// row 2, columns 2 to 6, and WATER in row 7, columns 2 to 6; THEIR is outside the
				// first set.
				lv1WordSearch1.Grid = new WordGrid (
			new WordGrid.SearchWord[] { new WordGrid.SearchWord("TWO", false), new WordGrid.SearchWord("WRITE", false), new WordGrid.SearchWord("WAY", false),
				new WordGrid.SearchWord("FIRST", false), new WordGrid.SearchWord("WATER", false), new WordGrid.SearchWord("THEIR", false) },
			new string[,] { {"D", "S", "N", "P", "W", "A", "Y", "K", "R", "R"}, 
				{"L", "H", "P", "F", "V", "Y", "R", "G", "V", "Z"},
				{"H", "P", "W", "R", "I", "T", "E", "L", "L", "R"},
				{"Q", "N", "C", "P", "T", "R", "P", "H", "Y", "W"},
				{"T", "P", "T", "Y", "P", "G", "S", "P", "K", "Z"},
				{"H", "N", "C", "D", "Q", "J", "C", "T", "B", "T"},
				{"E", "T", "Y", "K", "C", "Q", "L", "M", "D", "Q"},
				{"I", "V", "W", "A", "T", "E", "R", "P", "T", "L"},
				{"R", "W", "Z", "R", "C", "G", "D", "M", "W", "R"},
				{"F", "R", "V", "P", "T", "G", "R", "B", "O", "R"} }, "underwater");

				WordSearchActivity lv1WordSearch2 = new WordSearchActivity ();
				// BEEN sits in row 1, columns 1 to 4, and DOWN in row 3, columns 6 to 9, counting
				// from zero; TWO and WAY come from the first set.
				lv1WordSearch2.Grid = new WordGrid (
			new WordGrid.SearchWord[] { new WordGrid.SearchWord("CALLED", false), new WordGrid.SearchWord("TWO", false), new WordGrid.SearchWord("LONG", false),
				new WordGrid.SearchWord("DOWN", false), new WordGrid.SearchWord("BEEN", false), new WordGrid.SearchWord("WAY", false) },
			new string[,] { { "B", "M", "Z", "F", "K", "Z", "M", "Z", "N", "G" },
				{ "C", "B", "E", "E", "N", "J", "P", "G", "K", "Z" },
				{ "A", "C", "J", "P", "J", "V", "H", "L", "G", "C" },
				{ "L", "H", "J", "R", "N", "W", "D", "O", "W", "N" },
				{ "L", "Z", "N", "C", "D", "G", "L", "N", "C", "H" },
				{ "E", "K", "H", "J", "P", "S", "R", "G", "T", "L" },
				{ "D", "W", "T", "L", "Y", "Z", "C", "B", "H", "S" },
				{ "C", "Y", "Z", "W", "L", "W", "N", "Z", "P", "M" },
				{ "T", "S", "R", "F", "O", "A", "G", "P", "X", "R" },
				{ "H", "G", "J", "Y", "Z", "Y", "Q", "S", "N", "S" } }, "underwater");

				MemoryActivity lv1Memory1 = new MemoryActivity ();
				// The five first-set words plus would, six in all.
				lv1Memory1.WordList = new SightWords.Words[] { SightWords.Words.two, SightWords.Words.write, SightWords.Words.way, SightWords.Words.first, SightWords.Words.water, SightWords.Words.would };

				MemoryActivity lv1Memory2 = new MemoryActivity ();
				// The five second-set words plus two from the first set.
				lv1Memory2.WordList = new SightWords.Words[] { SightWords.Words.been, SightWords.Words.called, SightWords.Words.its, SightWords.Words.long_x, SightWords.Words.down, SightWords.Words.two };

				WordWheelActivity lv1WordWheel1 = new WordWheelActivity ();
				lv1WordWheel1.WordList = new SightWords.Words[] { 
				SightWords.Words.two, SightWords.Words.write, SightWords.Words.way, SightWords.Words.first, SightWords.Words.water
		};

				WordWheelActivity lv1WordWheel2 = new WordWheelActivity ();
				lv1WordWheel2.WordList = new SightWords.Words[] { 
				SightWords.Words.been, SightWords.Words.called, SightWords.Words.its, SightWords.Words.long_x, SightWords.Words.down
		};

				BingoActivity lv1Bingo = new BingoActivity ();
				// The first GetList argument, 2, matches this level; 16 words are requested and
				// then reordered by MixUp.
				lv1Bingo.WordList = SightWords.MixUp (SightWords.GetList (2, 16));

				SpellingActivity lv1Spelling1 = new SpellingActivity ();
				lv1Spelling1.WordList = new SightWords.Words[] { 
				SightWords.Words.two, SightWords.Words.write, SightWords.Words.way, SightWords.Words.first, SightWords.Words.water
		};

				SpellingActivity lv1Spelling2 = new SpellingActivity ();
				// Holds four entries: been, called, long_x and down.
				lv1Spelling2.WordList = new SightWords.Words[] { 
				SightWords.Words.been, SightWords.Words.called, SightWords.Words.long_x, SightWords.Words.down
		};

				// The slot order is the play order; bingo at 8 sits between the second truck and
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
				// Ignores the index and returns the same scene name given to both word grids.
				return "underwater";
		}
}
