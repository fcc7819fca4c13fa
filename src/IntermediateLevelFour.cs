/*
 * Builds the eleven activities of intermediate level four once, in the constructor, and hands them
 * out by index through the ILevel methods. Two five-word sets drive them: know, place, years,
 * live, give, and most, thing, our, name, good. Indexes 0 to 4 run word wheel, spelling, truck,
 * memory and word search on the first set. Indexes 5 to 10 run word wheel, spelling, truck, word
 * search and memory on the second set, with a bingo round from SightWords at 8. Every activity
 * reports the underwater scene.
 */
using UnityEngine;

public class IntermediateLevelFour : ILevel
{
		/// <summary>
		/// Filled completely by the constructor, so no slot is null; its length, 11, is what
		/// NumActivities reports.
		/// </summary>
		private IActivity[] activities;

		public IntermediateLevelFour ()
		{
				activities = new IActivity[11];
				InitializeActivityDataLevelFour ();
		}

		private void InitializeActivityDataLevelFour ()
		{
				// Each of the five rows leads with a different word of the first set in turn,
				// followed by the other four and one extra word, such as day in the first row.
				TruckActivity lv1Truck1 = new TruckActivity ();
				lv1Truck1.Problems = new ProblemSet ();
				lv1Truck1.Problems.AddData (
			new Problem[] {
					new Problem(string.Empty, new string[] {"know", "place", "years", "live", "give", "day"}, string.Empty),
					new Problem(string.Empty, new string[] {"place", "know", "years", "live", "give", "their"}, string.Empty),
					new Problem(string.Empty, new string[] {"years", "know", "place", "live", "give", "over"}, string.Empty),
					new Problem(string.Empty, new string[] {"live", "know", "place", "years", "give", "these"}, string.Empty),
					new Problem(string.Empty, new string[] {"give", "know", "place", "years", "live", "way"}, string.Empty)});

				TruckActivity lv1Truck2 = new TruckActivity ();
				lv1Truck2.Problems = new ProblemSet ();
				lv1Truck2.Problems.AddData (
            new Problem[] {
					new Problem(string.Empty, new string[] {"most", "thing", "our", "name", "good", "sound"}, string.Empty),
					new Problem(string.Empty, new string[] {"thing", "most", "our", "name", "good", "years"}, string.Empty),
					new Problem(string.Empty, new string[] {"our", "most", "thing", "name", "good", "day"}, string.Empty),
					new Problem(string.Empty, new string[] {"name", "most", "thing", "our", "good", "live"}, string.Empty),
					new Problem(string.Empty, new string[] {"good", "most", "thing", "our", "name", "other"}, string.Empty)});

				// A 10 by 10 letter grid hiding six upper-case words; counting from zero, GIVE
				// reads left to right in row 1, columns 1 to 4, and YEARS in row 4, columns 5 to
				// 9. PART is the one search word outside the first set.
				WordSearchActivity lv1WordSearch1 = new WordSearchActivity ();
				lv1WordSearch1.Grid = new WordGrid (
			new WordGrid.SearchWord[] { new WordGrid.SearchWord("KNOW", false), new WordGrid.SearchWord("PLACE", false), new WordGrid.SearchWord("YEARS", false),
				new WordGrid.SearchWord("LIVE", false), new WordGrid.SearchWord("GIVE", false), new WordGrid.SearchWord("PART", false) },
			new string[,] { {"L", "P", "B", "D", "V", "P", "L", "M", "R", "P"},
				{"J", "G", "I", "V", "E", "J", "A", "S", "C", "W"},
				{"S", "C", "W", "K", "Z", "N", "J", "R", "L", "P"},
				{"J", "D", "S", "N", "Y", "T", "V", "Q", "T", "B"},
				{"F", "M", "B", "O", "K", "Y", "E", "A", "R", "S"},
				{"Y", "L", "P", "W", "V", "C", "H", "C", "Y", "P"},
				{"T", "K", "G", "Y", "A", "S", "Y", "J", "L", "G"},
				{"Z", "W", "N", "L", "G", "L", "F", "D", "I", "Y"},
				{"L", "T", "P", "Z", "J", "D", "X", "J", "V", "F"},
				{"Q", "R", "L", "Q", "F", "Y", "L", "S", "E", "K"} }, "underwater");

				// Counting from zero, NAME sits in row 0, columns 3 to 6, GOOD in row 4, columns 6
				// to 9, and OUR in row 5, columns 0 to 2; YEARS comes over from the first set.
				WordSearchActivity lv1WordSearch2 = new WordSearchActivity ();
				lv1WordSearch2.Grid = new WordGrid (
			new WordGrid.SearchWord[] { new WordGrid.SearchWord("MOST", false), new WordGrid.SearchWord("THING", false), new WordGrid.SearchWord("OUR", false),
				new WordGrid.SearchWord("NAME", false), new WordGrid.SearchWord("GOOD", false), new WordGrid.SearchWord("YEARS", false) },
			new string[,] { {"D", "H", "K", "N", "A", "M", "E", "B", "G", "Z"},
				{"R", "Z", "S", "L", "Q", "W", "V", "F", "F", "G"},
				{"T", "C", "F", "W", "Z", "Q", "H", "G", "C", "T"},
				{"M", "H", "R", "B", "Y", "V", "B", "L", "M", "V"},
				{"Y", "J", "I", "D", "Z", "D", "G", "O", "O", "D"},
				{"O", "U", "R", "N", "J", "P", "F", "R", "S", "M"},
				{"Q", "W", "J", "C", "G", "J", "Z", "W", "T", "N"},
				{"H", "N", "K", "T", "M", "H", "S", "R", "J", "Y"},
				{"T", "S", "V", "F", "R", "C", "K", "P", "C", "J"},
				{"Y", "E", "A", "R", "S", "L", "F", "D", "S", "R"} }, "underwater");

				// Six words each: the five of a set plus one more, day here and take in the second
				// list.
				MemoryActivity lv1Memory1 = new MemoryActivity ();
				lv1Memory1.WordList = new SightWords.Words[] { SightWords.Words.know, SightWords.Words.place, SightWords.Words.years, SightWords.Words.live, SightWords.Words.give, SightWords.Words.day };

				MemoryActivity lv1Memory2 = new MemoryActivity ();
				lv1Memory2.WordList = new SightWords.Words[] { SightWords.Words.most, SightWords.Words.thing, SightWords.Words.our, SightWords.Words.name, SightWords.Words.good, SightWords.Words.take };

				WordWheelActivity lv1WordWheel1 = new WordWheelActivity ();
				lv1WordWheel1.WordList = new SightWords.Words[] { 
				SightWords.Words.know, SightWords.Words.place, SightWords.Words.years, SightWords.Words.live, SightWords.Words.give
		};

				WordWheelActivity lv1WordWheel2 = new WordWheelActivity ();
				lv1WordWheel2.WordList = new SightWords.Words[] { 
				SightWords.Words.most, SightWords.Words.thing, SightWords.Words.our, SightWords.Words.name, SightWords.Words.good
		};

				BingoActivity lv1Bingo = new BingoActivity ();
				// The first GetList argument, 4, matches this level; IntermediateLevelOne to Three
				// pass 1, 2 and 3, and all four ask for 16.
				lv1Bingo.WordList = SightWords.MixUp (SightWords.GetList (4, 16));

				SpellingActivity lv1Spelling1 = new SpellingActivity ();
				lv1Spelling1.WordList = new SightWords.Words[] { 
				SightWords.Words.know, SightWords.Words.place, SightWords.Words.years, SightWords.Words.live, SightWords.Words.give
		};

				SpellingActivity lv1Spelling2 = new SpellingActivity ();
				lv1Spelling2.WordList = new SightWords.Words[] { 
				SightWords.Words.most, SightWords.Words.thing, SightWords.Words.our, SightWords.Words.name, SightWords.Words.good
		};

				// This order is the play order: each set gets wheel, spelling and truck first, and
				// bingo sits at 8 between the second truck and second word search.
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

		/// <summary>
		/// An index outside 0 to 10 throws IndexOutOfRangeException from the array access.
		/// </summary>
		public IActivity GetActivity (int subActivityNum)
		{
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
				// Ignores the index, matching the underwater scene name passed to both word grids.
				return "underwater";
		}
}
