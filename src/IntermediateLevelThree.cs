/*
 * Builds the eleven activities of intermediate level three once, in the constructor, and serves
 * them by index through the ILevel methods. Two five-word sets drive them: day, may, part, over,
 * new, and work, little, only, take, sound. Indexes 0 to 4 run word wheel, spelling, truck, memory
 * and word search on the first set. Indexes 5 to 10 run wheel, spelling and truck on the second
 * set, then bingo at 8, a word search and a memory game. Every activity reports the underwater
 * scene.
 */
using UnityEngine;

public class IntermediateLevelThree : ILevel
{
		/// <summary>
		/// Fully assigned by InitializeActivityDataLevelThree; its length, 11, is what
		/// NumActivities returns.
		/// </summary>
		private IActivity[] activities;

		public IntermediateLevelThree ()
		{
				activities = new IActivity[11];
				InitializeActivityDataLevelThree ();
		}

		private void InitializeActivityDataLevelThree ()
		{
				TruckActivity lv1Truck1 = new TruckActivity ();
				lv1Truck1.Problems = new ProblemSet ();
				// Each row leads with a different first-set word in turn; the rest of the row
				// mixes set words with others such as think, use, these and way.
				lv1Truck1.Problems.AddData (
			new Problem[] {
					new Problem(string.Empty, new string[] {"day", "may", "part", "over", "new", "think"}, string.Empty),
					new Problem(string.Empty, new string[] {"may", "day", "part", "over", "new", "think"}, string.Empty),
					new Problem(string.Empty, new string[] {"part", "use", "may", "day", "new", "over"}, string.Empty),
					new Problem(string.Empty, new string[] {"over", "day", "may", "part", "new", "these"}, string.Empty),
					new Problem(string.Empty, new string[] {"new", "day", "may", "part", "over", "way"}, string.Empty)});

				TruckActivity lv1Truck2 = new TruckActivity ();
				lv1Truck2.Problems = new ProblemSet ();
				// Work, little, only, take and sound each open one row, with one other word such
				// as over, day or other mixed in.
				lv1Truck2.Problems.AddData (
            new Problem[] {
					new Problem(string.Empty, new string[] {"work", "little", "only", "take", "sound", "over"}, string.Empty),
					new Problem(string.Empty, new string[] {"little", "work", "take", "sound", "new", "only"}, string.Empty),
					new Problem(string.Empty, new string[] {"only", "work", "little", "take", "sound", "day"}, string.Empty),
					new Problem(string.Empty, new string[] {"take", "work", "little", "only", "sound", "new"}, string.Empty),
					new Problem(string.Empty, new string[] {"sound", "work", "little", "only", "take", "other"}, string.Empty)});

				WordSearchActivity lv1WordSearch1 = new WordSearchActivity ();
				// Counting from zero, DAY reads left to right in row 2, columns 0 to 2, NEW in row
				// 2, columns 7 to 9, and PART in row 5, columns 4 to 7; FIRST is outside the first
				// set.
				lv1WordSearch1.Grid = new WordGrid (
			new WordGrid.SearchWord[] { new WordGrid.SearchWord("DAY", false), new WordGrid.SearchWord("MAY", false), new WordGrid.SearchWord("PART", false),
				new WordGrid.SearchWord("OVER", false), new WordGrid.SearchWord("NEW", false), new WordGrid.SearchWord("FIRST", false) },
			new string[,] { {"N", "C", "Q", "J", "O", "H", "M", "Z", "D", "T"},
				{"J", "R", "J", "P", "V", "T", "K", "S", "J", "V"},
				{"D", "A", "Y", "C", "E", "H", "L", "N", "E", "W"},
				{"Q", "B", "K", "M", "R", "S", "P", "H", "M", "Z"},
				{"M", "K", "C", "W", "T", "S", "W", "L", "H", "D"},
				{"A", "G", "L", "S", "P", "A", "R", "T", "C", "B"},
				{"Y", "V", "R", "P", "B", "T", "B", "R", "Q", "L"},
				{"D", "I", "V", "Y", "S", "R", "T", "V", "D", "R"},
				{"F", "M", "T", "P", "T", "F", "S", "D", "G", "B"},
				{"P", "G", "V", "Z", "J", "M", "F", "N", "B", "Q"} }, "underwater");

				WordSearchActivity lv1WordSearch2 = new WordSearchActivity ();
				// TAKE sits in row 8, columns 2 to 5, and LITTLE in row 9, columns 3 to 8,
				// counting from zero; MAY comes over from the first set.
				lv1WordSearch2.Grid = new WordGrid (
			new WordGrid.SearchWord[] { new WordGrid.SearchWord("SOUND", false), new WordGrid.SearchWord("TAKE", false), new WordGrid.SearchWord("ONLY", false),
				new WordGrid.SearchWord("LITTLE", false), new WordGrid.SearchWord("WORK", false), new WordGrid.SearchWord("MAY", false) },
			new string[,] { {"H", "P", "L", "J", "R", "L", "K", "G", "H", "T"},
				{"W", "M", "G", "K", "J", "C", "D", "W", "O", "L"},
				{"O", "P", "S", "Q", "H", "G", "T", "J", "N", "Y"},
				{"R", "W", "R", "O", "L", "K", "Y", "T", "L", "Z"},
				{"K", "D", "C", "F", "U", "J", "M", "A", "Y", "T"},
				{"S", "R", "T", "L", "R", "N", "S", "D", "B", "R"},
				{"D", "N", "M", "Y", "J", "B", "D", "P", "T", "J"},
				{"R", "H", "Z", "S", "W", "T", "Q", "L", "Q", "R"},
				{"P", "Q", "T", "A", "K", "E", "B", "J", "H", "N"},
				{"D", "J", "P", "L", "I", "T", "T", "L", "E", "V"} }, "underwater");

				MemoryActivity lv1Memory1 = new MemoryActivity ();
				// The five first-set words plus sound, six in all.
				lv1Memory1.WordList = new SightWords.Words[] { SightWords.Words.day, SightWords.Words.may, SightWords.Words.part, SightWords.Words.over, SightWords.Words.new_x, SightWords.Words.sound };

				MemoryActivity lv1Memory2 = new MemoryActivity ();
				// Four second-set words plus these and over.
				lv1Memory2.WordList = new SightWords.Words[] { SightWords.Words.work, SightWords.Words.little, SightWords.Words.only, SightWords.Words.take, SightWords.Words.these, SightWords.Words.over };

				WordWheelActivity lv1WordWheel1 = new WordWheelActivity ();
				lv1WordWheel1.WordList = new SightWords.Words[] { 
				SightWords.Words.day, SightWords.Words.may, SightWords.Words.part, SightWords.Words.over, SightWords.Words.new_x
		};

				WordWheelActivity lv1WordWheel2 = new WordWheelActivity ();
				lv1WordWheel2.WordList = new SightWords.Words[] { 
				SightWords.Words.sound, SightWords.Words.take, SightWords.Words.only, SightWords.Words.little, SightWords.Words.work
		};

				BingoActivity lv1Bingo = new BingoActivity ();
				// The first GetList argument, 3, matches this level; 16 words are requested and
				// then passed through MixUp.
				lv1Bingo.WordList = SightWords.MixUp (SightWords.GetList (3, 16));

				SpellingActivity lv1Spelling1 = new SpellingActivity ();
				lv1Spelling1.WordList = new SightWords.Words[] { 
				SightWords.Words.day, SightWords.Words.may, SightWords.Words.part, SightWords.Words.over, SightWords.Words.new_x
		};

				SpellingActivity lv1Spelling2 = new SpellingActivity ();
				// Same five words as the second wheel, in the same order starting with sound.
				lv1Spelling2.WordList = new SightWords.Words[] { 
				SightWords.Words.sound, SightWords.Words.take, SightWords.Words.only, SightWords.Words.little, SightWords.Words.work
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
