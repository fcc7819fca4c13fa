/*
 * Builds the eleven activities of one level from fixed word data when the instance is constructed,
 * and serves them by index through the ILevel methods. The constructor sizes the array before
 * filling it, so all slots are set by the time GetActivity or NumActivities runs. The two word
 * groups are farm, pulled, draw, voice, seen, and cold, cried, plan, notice, south. All activities
 * share the underwater scene.
 */
using UnityEngine;

public class AdvancedLevelFourteen : MonoBehaviour, ILevel 
{
	#region Members
	
	/// <summary>
	/// Indexed by sub-activity number; its length is the count NumActivities returns.
	/// </summary>
	private IActivity[] activities;
	#endregion
	
	public AdvancedLevelFourteen ()
	{
		// Must hold indices 0 through 10; a smaller array throws when
		// InitializeActivityDataLevelFourteen assigns slot 10, and a larger one leaves null slots
		// that NumActivities still counts.
		activities = new IActivity[11];
		InitializeActivityDataLevelFourteen();
	}
	#region Activities
	
	void InitializeActivityDataLevelFourteen()
	{
		WordSearchActivity wordSearch = new WordSearchActivity();
		TruckActivity meaningTruck = new TruckActivity();
		meaningTruck.Problems = new ProblemSet();		
		// Each problem leads with a different one of the five first-set words, then lists the
		// other four, then a sixth word. The sixth words here are true, hundred, against, pattern
		// and numeral, the first set of AdvancedLevelThirteen.
		meaningTruck.Problems.AddData (new Problem [] {
			new Problem (string.Empty, new string[] {"farm", "pulled", "draw", "voice", "seen", "true"}, string.Empty), 
			new Problem (string.Empty, new string[] {"pulled", "farm", "draw", "voice", "seen", "hundred"}, string.Empty), 
			new Problem (string.Empty, new string[] {"draw", "pulled", "farm", "voice", "seen", "against"}, string.Empty), 
			new Problem (string.Empty, new string[] {"voice", "draw", "pulled", "farm", "seen", "pattern"}, string.Empty), 
			new Problem (string.Empty, new string[] {"seen", "voice", "draw", "pulled", "farm", "numeral"}, string.Empty)});
			
		TruckActivity noMeaningTruck = new TruckActivity();
		noMeaningTruck.Problems = new ProblemSet();
		// Same shape for the second set; each sixth word comes in turn from this level's first
		// set, farm through seen.
		noMeaningTruck.Problems.AddData (new Problem [] {
			new Problem (string.Empty, new string[] {"cold", "cried", "plan", "notice", "south", "farm"}, string.Empty), 
			new Problem (string.Empty, new string[] {"cried", "cold", "plan", "notice", "south", "pulled"}, string.Empty), 
			new Problem (string.Empty, new string[] {"plan", "cried", "cold", "notice", "south", "draw"}, string.Empty), 
			new Problem (string.Empty, new string[] {"notice", "plan", "cried", "cold", "south", "voice"}, string.Empty), 
			new Problem (string.Empty, new string[] {"south", "notice", "plan", "cried", "cold", "seen"}, string.Empty)});
		
		// Every search word must be spelled in the 10 by 10 grid. DRAW runs along row 1 from
		// column 1, SEEN along row 2 from column 6, HUNDRED along row 8 from column 2 to 8, and
		// PULLED down column 3 from row 2 to 7. HUNDRED is the sixth word beyond the five of the
		// first set.
		wordSearch.Grid = new WordGrid(
			new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("FARM", false),
			new WordGrid.SearchWord("PULLED", false),
			new WordGrid.SearchWord("DRAW", false),
			new WordGrid.SearchWord("VOICE", false),
			new WordGrid.SearchWord("SEEN", false),
			new WordGrid.SearchWord("HUNDRED", false)},
		
			new string [,]{
			{"J","S","J","M","L","Z","R","K","X","C"},
			{"R","D","R","A","W","T","C","D","Q","R"},
			{"S","A","C","P","B","N","S","E","E","N"}, 
			{"F","G","T","U","S","V","L","G","H","T"}, 
			{"J","Q","G","L","H","T","O","Q","P","Z"}, 
			{"S","J","D","L","P","K","B","I","V","G"}, 
			{"M","H","S","E","J","V","P","S","C","Y"},
			{"X","C","P","D","Q","K","C","W","L","E"}, 
			{"L","B","H","U","N","D","R","E","D","M"}, 
			{"R","S","F","P","L","T","X","M","T","Y"}}, 
			
			"underwater");
		
		WordSearchActivity wordSearch2 = new WordSearchActivity();
		// COLD runs down column 0 from row 2, NOTICE down column 7 from row 1 to 6, PLAN along row
		// 8 from column 6, and CRIED along row 9 from column 0; NORTH is the extra sixth word.
		wordSearch2.Grid = new WordGrid(
			new WordGrid.SearchWord[]{
			new WordGrid.SearchWord("COLD", false),
			new WordGrid.SearchWord("CRIED", false),
			new WordGrid.SearchWord("PLAN", false),
			new WordGrid.SearchWord("NOTICE", false),
			new WordGrid.SearchWord("SOUTH", false),
			new WordGrid.SearchWord("NORTH", false)},
			
			new string [,]{
			{"H","Y","B","V","L","C","H","B","F","T"},
			{"V","F","S","Z","W","T","R","N","J","J"},
			{"C","F","N","V","U","D","G","O","K","P"}, 
			{"O","G","H","O","K","J","B","T","L","M"}, 
			{"L","Y","S","W","R","Q","G","I","S","P"}, 
			{"D","P","K","C","S","T","B","C","H","B"}, 
			{"J","R","W","B","N","R","H","E","P","Z"},
			{"T","L","Q","G","J","D","C","J","X","L"}, 
			{"Z","F","P","L","S","O","P","L","A","N"}, 
			{"C","R","I","E","D","B","V","J","Y","N"}}, 
			
			"underwater");
		
		MemoryActivity mem1 = new MemoryActivity();
		// The five first-set words plus true_x make six.
		mem1.WordList = new SightWords.Words[]{
			SightWords.Words.true_x,
			SightWords.Words.farm,
			SightWords.Words.pulled,
			SightWords.Words.draw,
			SightWords.Words.voice,
			SightWords.Words.seen};	
			
		MemoryActivity mem2 = new MemoryActivity();
		// draw, from the first set, is added to the five second-set words.
		mem2.WordList = new SightWords.Words[]{
			SightWords.Words.draw,
			SightWords.Words.cold,
			SightWords.Words.cried,
			SightWords.Words.plan,
			SightWords.Words.notice,
			SightWords.Words.south};
		
		WordWheelActivity wheel1 = new WordWheelActivity();
		wheel1.WordList = new SightWords.Words[]{
			SightWords.Words.farm,
			SightWords.Words.pulled,
			SightWords.Words.draw,
			SightWords.Words.voice,
			SightWords.Words.seen};
			
		WordWheelActivity wheel2 = new WordWheelActivity();
		wheel2.WordList = new SightWords.Words[]{
			SightWords.Words.cold,
			SightWords.Words.cried,
			SightWords.Words.plan,
			SightWords.Words.notice,
			SightWords.Words.south};
			
		BingoActivity bingo = new BingoActivity();
		// Built like bingo in the other levels but from GetList(14, 16); BingoController fills
		// every cell of its default 4×4 board only when the shuffled list holds exactly 16 words.
		bingo.WordList = SightWords.MixUp(SightWords.GetList(14, 16));
		
		SpellingActivity spell = new SpellingActivity();
		spell.WordList = new SightWords.Words[]{
			SightWords.Words.farm,
			SightWords.Words.pulled,
			SightWords.Words.draw,
			SightWords.Words.voice,
			SightWords.Words.seen};
		
		SpellingActivity spell2 = new SpellingActivity();
		spell2.WordList = new SightWords.Words[]{
			SightWords.Words.cold,
			SightWords.Words.cried,
			SightWords.Words.plan,
			SightWords.Words.notice,
			SightWords.Words.south};
		
		// The index is the sub-activity number GetActivity uses, so moving an assignment changes
		// what that number returns. Slots 0–4 cover the first set and 5–10 the second, with bingo
		// at 8 spanning both.
		activities[0] = wheel1;		    //Wordwheel - farm, pulled, draw, voice, seen
		activities[1] = spell;			//Spelling - farm, pulled, draw, voice, seen
		activities[2] = meaningTruck;   //Meaning Based Truck - farm, pulled, draw, voice, seen
		activities[3] = mem1;			//Pairs - True, Farm, Pulled, Draw, Voice, Seen
		activities[4] = wordSearch;		//Word Search - farm, pulled, draw, voice, seen
		
		activities[5] = wheel2;		    //Wordwheel - Cold cried plan notice south
		activities[6] = spell2;			//Spelling - Cold cried plan notice south
		activities[7] = noMeaningTruck; //Meaning Based Truck - Cold cried plan notice south
		activities[8] = bingo;		    //Bingo - more with the words from both lists
		activities[9] = wordSearch2;	//Word Search - Cold cried plan notice south
		activities[10] = mem2;			//Pairs - Draw, Cold, Cried, Plan, Notice, South
	}
	#endregion
	/// <summary>
	/// No bounds check, so an index outside 0–10 throws IndexOutOfRangeException.
	/// </summary>
	public IActivity GetActivity (int subActivityNum)
	{		
		return activities [subActivityNum];
	}
	
	public int NumActivities ()
	{
		// Always 11, the array length fixed in the constructor.
		return activities.Length;
	}
	
	public WordScript[] GetWords (int subActivityNum)
	{
		// Returns null for every index; the activities hold their own word lists.
		return null;
	}

	public string SceneName (int subActivityNum)
	{		
		// The index is not used; all eleven activities run in the underwater scene named in both
		// grids.
		return "underwater";
	}
	
	
}
