using UnityEngine;

public class AdvancedLevelFifteen : MonoBehaviour, ILevel 
{
	#region Members
	
	/// <summary>
	/// Indexed by sub-activity number; its length is what NumActivities reports.
	/// </summary>
	private IActivity[] activities;
	#endregion
	
	public AdvancedLevelFifteen ()
	{
		// The size must match the indices 0 to 10 assigned at the end of
		// InitializeActivityDataLevelFifteen; a smaller array throws there, and a larger one
		// leaves null slots that NumActivities still counts.
		activities = new IActivity[11];
		InitializeActivityDataLevelFifteen();
	}
	#region Activities
	
	void InitializeActivityDataLevelFifteen()
	{
		WordSearchActivity wordSearch = new WordSearchActivity();
		TruckActivity meaningTruck = new TruckActivity();
		meaningTruck.Problems = new ProblemSet();		
		// Each problem puts a different one of the five words first, follows it with the other
		// four, and ends with a sixth word that changes per problem. Here the sixth words are
		// farm, pulled, draw, voice and seen, the first word set of AdvancedLevelFourteen. The
		// first and last constructor arguments are empty.
		meaningTruck.Problems.AddData (new Problem [] {
			new Problem (string.Empty, new string[] {"sing", "war", "ground", "fall", "king", "farm"}, string.Empty), 
			new Problem (string.Empty, new string[] {"war", "sing", "ground", "fall", "king", "pulled"}, string.Empty), 
			new Problem (string.Empty, new string[] {"ground", "war", "sing", "fall", "king", "draw"}, string.Empty), 
			new Problem (string.Empty, new string[] {"fall", "ground", "war", "sing", "king", "voice"}, string.Empty), 
			new Problem (string.Empty, new string[] {"king", "fall", "ground", "war", "sing", "seen"}, string.Empty)});
			
		TruckActivity noMeaningTruck = new TruckActivity();
		noMeaningTruck.Problems = new ProblemSet();
		// Same layout as the truck above for the second set, except that each sixth word is taken
		// in turn from this level's first set, sing through king.
		noMeaningTruck.Problems.AddData (new Problem [] {
			new Problem (string.Empty, new string[] {"town", "I'll", "unit", "figure", "certain", "sing"}, string.Empty), 
			new Problem (string.Empty, new string[] {"I'll", "town", "unit", "figure", "certain", "war"}, string.Empty), 
			new Problem (string.Empty, new string[] {"unit", "I'll", "town", "figure", "certain", "ground"}, string.Empty), 
			new Problem (string.Empty, new string[] {"figure", "unit", "I'll", "town", "certain", "fall"}, string.Empty), 
			new Problem (string.Empty, new string[] {"certain", "figure", "unit", "I'll", "town", "king"}, string.Empty)});
		
		// The six uppercase words must really be spelled in this 10 by 10 letter grid, so changing
		// a word means changing the letters too. SING runs along row 2 from column 0, KING runs
		// down column 1 from row 1, and GROUND runs down column 4 from row 4 to row 9, sharing its
		// R with WAR in row 5.
		wordSearch.Grid = new WordGrid(
			new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("SING", false),
			new WordGrid.SearchWord("WAR", false),
			new WordGrid.SearchWord("GROUND", false),
			new WordGrid.SearchWord("FALL", false),
			new WordGrid.SearchWord("KING", false),
			new WordGrid.SearchWord("DRAW", false)},
			
			new string [,]{
			{"K","T","Y","Q","Y","H","L","C","B","J"},
			{"L","K","G","B","Z","F","T","W","T","V"},
			{"S","I","N","G","R","H","A","K","P","M"}, 
			{"D","N","C","S","Z","Q","R","L","Q","H"}, 
			{"P","G","L","Y","G","K","H","T","L","F"}, 
			{"Y","J","W","A","R","B","K","P","J","Z"}, 
			{"C","V","X","T","O","Y","B","C","M","K"},
			{"Q","K","T","L","U","C","L","J","H","G"}, 
			{"B","D","H","B","N","J","D","R","A","W"}, 
			{"C","G","F","F","D","L","Q","K","B","V"}}, 
			
			"underwater");
		
		WordSearchActivity wordSearch2 = new WordSearchActivity();
		// Same grid rule: USUALLY reads across row 9 from column 0, REAL across row 1 from column
		// 2, and UNIT across row 5 from column 4, while FIGURE and CERTAIN run down columns 8 and
		// 1.
		wordSearch2.Grid = new WordGrid(
			new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("TOWN", false),
			new WordGrid.SearchWord("UNIT", false),
			new WordGrid.SearchWord("FIGURE", false),
			new WordGrid.SearchWord("CERTAIN", false),
			new WordGrid.SearchWord("REAL", false),
			new WordGrid.SearchWord("USUALLY", false)},
			
			new string [,]{
			{"G","S","D","Y","W","S","H","T","C","Q"},
			{"D","T","R","E","A","L","Q","N","L","P"},
			{"N","C","S","L","N","C","K","B","R","K"}, 
			{"Z","E","Z","W","D","R","C","T","F","N"}, 
			{"H","R","O","K","H","Q","F","B","I","L"}, 
			{"X","T","L","R","U","N","I","T","G","Y"}, 
			{"M","A","P","S","D","H","L","S","U","T"},
			{"K","I","S","J","L","O","F","Z","R","J"}, 
			{"B","N","Z","V","P","Q","P","D","E","N"}, 
			{"U","S","U","A","L","L","Y","T","P","F"}}, 
			
			"underwater");
		
		MemoryActivity mem1 = new MemoryActivity();
		// Six words: the first set plus draw, which the wheel and spelling lists of this level do
		// not use.
		mem1.WordList = new SightWords.Words[]{
			SightWords.Words.draw,
			SightWords.Words.sing,
			SightWords.Words.war,
			SightWords.Words.ground,
			SightWords.Words.fall,
			SightWords.Words.king};	
			
		MemoryActivity mem2 = new MemoryActivity();
		// cried, from AdvancedLevelFourteen's second set, is the sixth word beside this level's
		// second set.
		mem2.WordList = new SightWords.Words[]{
			SightWords.Words.cried,
			SightWords.Words.town,
			SightWords.Words.ill,
			SightWords.Words.unit,
			SightWords.Words.figure,
			SightWords.Words.certain};
		
		WordWheelActivity wheel1 = new WordWheelActivity();
		wheel1.WordList = new SightWords.Words[]{
			SightWords.Words.sing,
			SightWords.Words.war,
			SightWords.Words.ground,
			SightWords.Words.fall,
			SightWords.Words.king};
			
		WordWheelActivity wheel2 = new WordWheelActivity();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.town,
			SightWords.Words.ill,
			SightWords.Words.unit,
			SightWords.Words.figure,
			SightWords.Words.certain};
			
		BingoActivity bingo = new BingoActivity();
		// BingoController.Start shuffles this list again with MixUp and, with its default numCols
		// of 4, fills a 4×4 board. A list of exactly 16 words puts a word in every cell; any other
		// length presolves eight fixed cells and reads words for the other eight in list order.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(15, 16));
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.sing,
			SightWords.Words.war,
			SightWords.Words.ground,
			SightWords.Words.fall,
			SightWords.Words.king};
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.town,
			SightWords.Words.unit,
			SightWords.Words.figure,
			SightWords.Words.certain};
		
		// The array index is the number GetActivity takes, so reordering these assignments changes
		// which activity each number returns. Slots 0–4 use the first set and 5–10 the second,
		// with bingo at 8 drawing on both.
		activities[0] = wheel1;		    //Wordwheel - sing, war, ground, fall, king
		activities[1] = spell;			//Spelling - sing, war, ground, fall, king
		activities[2] = meaningTruck;   //Meaning Based Truck - sing, war, ground, fall, king
		activities[3] = mem1;			//Pairs - Draw, Sing, War, Ground, Fall, King
		activities[4] = wordSearch;		//Word Search - sing, war, ground, fall, king
		
		activities[5] = wheel2;		    //Wordwheel - town, I'll, unit, figure, certain
		activities[6] = spell2;			//Spelling - town, unit, figure, certain
		activities[7] = noMeaningTruck; //Meaning Based Truck - town, I'll, unit, figure, certain
		activities[8] = bingo;		    //Bingo - more with the words from both lists
		activities[9] = wordSearch2;	//Word Search - town, unit, figure, certain, real, usually
		activities[10] = mem2;			//Pairs - Cried, Town, I'll, Unit, Figure, Certain
	}
	#endregion
	/// <summary>
	/// Indexes the array directly, so a number outside 0–10 throws IndexOutOfRangeException instead
	/// of returning null.
	/// </summary>
	public IActivity GetActivity (int subActivityNum)
	{		
		return activities [subActivityNum];
	}
	
	/// <summary>
	/// Always 11, the fixed array length set in the constructor.
	/// </summary>
	public int NumActivities ()
	{
		return activities.Length;
	}
	
	/// <summary>
	/// Returns null for every sub-activity; callers get no word list from this level, since each
	/// activity carries its own words.
	/// </summary>
	public WordScript[] GetWords (int subActivityNum)
	{
		return null;
	}

	/// <summary>
	/// Ignores the index: every activity of this level uses the underwater scene, the same name
	/// passed to both WordGrid constructors.
	/// </summary>
	public string SceneName (int subActivityNum)
	{		
		return "underwater";
	}
	
	
}
