/*
 * Builds the eleven activities of one level from fixed word data when the instance is constructed,
 * and serves them by index through the ILevel methods. The constructor sizes the array and fills
 * it straight away, so no slot is empty when GetActivity is first called. The first word group is
 * true, hundred, against, pattern, numeral, and the second is table, north, slowly, money, map.
 * Each activity uses the underwater scene.
 */
using UnityEngine;
 
public class AdvancedLevelThirteen : MonoBehaviour, ILevel 
{
	#region Members
	
	/// <summary>
	/// Indexed by sub-activity number; NumActivities reports its length.
	/// </summary>
	private IActivity[] activities;
	#endregion
	
	public AdvancedLevelThirteen ()
	{
		// Must cover indices 0 to 10; assigning slot 10 throws on a smaller array, and a larger
		// one leaves null slots that are still counted.
		activities = new IActivity[11];
		InitializeActivityDataLevelThirteen();
	}
	
	#region Activities
	
	void InitializeActivityDataLevelThirteen()
	{
		WordSearchActivity wordSearch = new WordSearchActivity();
		TruckActivity meaningTruck = new TruckActivity();
		meaningTruck.Problems = new ProblemSet();		
		// Each problem leads with a different first-set word, then the other four, then a sixth
		// word. The sixth words here are fast, several, hold, himself and toward, and several also
		// appears in mem1 below.
		meaningTruck.Problems.AddData (new Problem [] {
			new Problem (string.Empty, new string[] {"true", "hundred", "against", "pattern", "numeral", "fast"}, string.Empty), 
			new Problem (string.Empty, new string[] {"hundred", "true", "against", "pattern", "numeral", "several"}, string.Empty), 
			new Problem (string.Empty, new string[] {"against", "hundred", "true", "pattern", "numeral", "hold"}, string.Empty), 
			new Problem (string.Empty, new string[] {"pattern", "against", "hundred", "true", "numeral", "himself"}, string.Empty), 
			new Problem (string.Empty, new string[] {"numeral", "pattern", "against", "hundred", "true", "toward"}, string.Empty)});
		
		TruckActivity noMeaningTruck = new TruckActivity();
		noMeaningTruck.Problems = new ProblemSet();
		// Same shape for the second set; each sixth word comes in turn from this level's first
		// set, true through numeral.
		noMeaningTruck.Problems.AddData (new Problem [] {
			new Problem (string.Empty, new string[] {"table", "north", "slowly", "money", "map", "true"}, string.Empty), 
			new Problem (string.Empty, new string[] {"north", "table", "slowly", "money", "map", "hundred"}, string.Empty), 
			new Problem (string.Empty, new string[] {"slowly", "north", "table", "money", "map", "against"}, string.Empty), 
			new Problem (string.Empty, new string[] {"money", "slowly", "north", "table", "map", "pattern"}, string.Empty), 
			new Problem (string.Empty, new string[] {"map", "money", "slowly", "north", "table", "numeral"}, string.Empty)});
		
		// The grid must spell every search word. NUMERAL runs along row 0 from column 1 to 7,
		// PATTERN along row 9 from column 3 to 9, and TRUE down column 9 from row 0 to 3. HOLD is
		// the sixth word beyond the first set.
		wordSearch.Grid = new WordGrid( new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("TRUE", false),
			new WordGrid.SearchWord("HUNDRED", false),
			new WordGrid.SearchWord("AGAINST", false),
			new WordGrid.SearchWord("PATTERN", false),
			new WordGrid.SearchWord("NUMERAL", false),
			new WordGrid.SearchWord("HOLD", false)},
			
			new string [,]{
			{"K","N","U","M","E","R","A","L","S","T"},
			{"A","B","L","R","C","Y","S","C","D","R"},
			{"L","G","H","B","S","B","J","E","H","U"},
			{"H","N","A","Q","J","H","R","P","K","E"},
			{"O","R","M","I","S","D","T","Q","L","M"},
			{"L","P","G","V","N","H","J","N","Y","L"},
			{"D","S","Z","U","F","S","M","T","B","P"},
			{"N","L","H","T","G","Z","T","Y","P","T"},
			{"F","J","S","D","J","C","L","K","S","B"},
			{"X","M","O","P","A","T","T","E","R","N"}}, 
			
			"underwater");
			
		WordSearchActivity wordSearch2 = new WordSearchActivity();
		// AGAINST runs along row 0 from column 1, MONEY down column 0 from row 0 to 4, SLOWLY
		// along row 3 from column 3 to 8, and TABLE along row 7 from column 0. AGAINST is a
		// first-set word placed in this second-set grid.
		wordSearch2.Grid = new WordGrid(
			new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("TABLE", false),
			new WordGrid.SearchWord("NORTH", false),
			new WordGrid.SearchWord("SLOWLY", false),
			new WordGrid.SearchWord("MONEY", false),
			new WordGrid.SearchWord("MAP", false),
			new WordGrid.SearchWord("AGAINST", false)},
			
			new string[,]{
			{"M","A","G","A","I","N","S","T","D","R"},
			{"O","Z","R","B","G","P","T","C","P","M"},
			{"N","G","B","X","N","C","V","M","Z","D"},
			{"E","N","G","S","L","O","W","L","Y","H"},
			{"Y","T","J","Q","N","Z","R","D","F","Z"},
			{"J","J","G","P","B","S","K","T","S","L"},
			{"L","M","R","C","Y","M","V","P","H","Y"},
			{"T","A","B","L","E","L","K","S","T","V"},
			{"N","P","J","K","N","Z","B","C","D","W"},
			{"R","L","X","T","P","Y","F","R","F","V"}},
			
			"underwater");
		
		MemoryActivity mem1 = new MemoryActivity();
		// The first set plus several makes six words.
		mem1.WordList = new SightWords.Words[]{
			SightWords.Words.several,
			SightWords.Words.true_x,
			SightWords.Words.hundred,
			SightWords.Words.against,
			SightWords.Words.pattern,
			SightWords.Words.numeral};	
			
		MemoryActivity mem2 = new MemoryActivity();
		// true_x from the first set joins the five second-set words.
		mem2.WordList = new SightWords.Words[]{
			SightWords.Words.true_x,
			SightWords.Words.table,
			SightWords.Words.north,
			SightWords.Words.slowly,
			SightWords.Words.money,
			SightWords.Words.map};
		
		WordWheelActivity wheel1 = new WordWheelActivity();
		wheel1.WordList = new SightWords.Words[]{
			SightWords.Words.true_x,
			SightWords.Words.hundred,
			SightWords.Words.against,
			SightWords.Words.pattern,
			SightWords.Words.numeral};
			
		WordWheelActivity wheel2 = new WordWheelActivity();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.table,
			SightWords.Words.north,
			SightWords.Words.slowly,
			SightWords.Words.money,
			SightWords.Words.map};
			
		BingoActivity bingo = new BingoActivity();
		// Uses GetList(13, 16), shuffled; BingoController gives every cell of its default 4×4
		// board a word only if the list holds exactly 16 entries.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(13, 16));
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.true_x,
			SightWords.Words.hundred,
			SightWords.Words.against,
			SightWords.Words.pattern,
			SightWords.Words.numeral};
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.table,
			SightWords.Words.north,
			SightWords.Words.slowly,
			SightWords.Words.money,
			SightWords.Words.map};
		
		// The index is the number GetActivity takes, so moving an assignment changes what that
		// number returns. Slots 0–4 use the first set and 5–10 the second, with bingo at 8 across
		// both.
		activities[0] = wheel1;		    //Wordwheel - True, hundred, against, pattern, numeral
		activities[1] = spell;			//Spelling - True, hundred, against, pattern, numeral
		activities[2] = meaningTruck;	//Meaning Based Truck - True, hundred, against, pattern, numeral
		activities[3] = mem1;			//Pairs - True, Several, Hundred, Against, Pattern, Numeral
		activities[4] = wordSearch;		//Word Search - True, hundred, against, pattern, numeral
		
		activities[5] = wheel2;		    //Wordwheel - Table  north slowly money map
		activities[6] = spell2;			//Spelling - Table  north slowly money map
		activities[7] = noMeaningTruck;	//Meaning Based Truck - Table  north slowly money map
		activities[8] = bingo;		    //Bingo - more with the words from both lists
		activities[9] = wordSearch2;	//Word Search - Table  north slowly money map
		activities[10] = mem2;			//Pairs - True, Table, North, Slowly, Money, and Map
	}
	#endregion
	/// <summary>
	/// An index outside 0–10 throws IndexOutOfRangeException, since nothing checks it.
	/// </summary>
	public IActivity GetActivity (int subActivityNum)
	{		
		return activities [subActivityNum];
	}
	
	public int NumActivities ()
	{
		// Always 11, the array length set in the constructor.
		return activities.Length;
	}
	
	public WordScript[] GetWords (int subActivityNum)
	{
		// Returns null for any index; each activity carries its own words.
		return null;
	}

	public string SceneName (int subActivityNum)
	{		
		// Ignores the index; the underwater scene serves all eleven activities.
		return "underwater";
	}
	
	
}
