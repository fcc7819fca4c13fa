/// <summary>
/// Builds a fixed lesson of eleven activities for two groups of sight words and serves them by
/// index. The constructor allocates the eleven-slot array and then fills it through
/// InitializeActivityDataLevelEight, so an instance is complete as soon as it exists. The truck,
/// word-search, wheel, memory and spelling activities have their data written out inline, one of
/// each per group. The bingo activity gets its list from SightWords calls instead. GetActivity and
/// NumActivities read that array, while GetWords and SceneName return constant values whatever
/// index they receive.
/// </summary>
public class IntermediateLevelEight : ILevel
{
	/// <summary>
	/// Holds the activities in play order. It is filled once in the constructor and never
	/// reassigned, so NumActivities always reports 11 and GetActivity accepts indexes 0 through 10.
	/// </summary>
	private IActivity[] activities;
	
    public IntermediateLevelEight()
    {
        // The array must exist before the initializer runs, because the initializer stores into
        // its slots; calling them in the other order would throw a NullReferenceException on the
        // first store.
        this.activities = new IActivity[11];
        InitializeActivityDataLevelEight();
    }
	
    /// <summary>
    /// Each call builds new activity objects, so separate instances of this class share none of
    /// them. The data covers two word groups: large, must, even, such, turn, and then here, why,
    /// asked, men, need.
    /// </summary>
    private void InitializeActivityDataLevelEight()
    {
        TruckActivity first_truck_activity = new TruckActivity();
        first_truck_activity.Problems = new ProblemSet();
        // Each row holds six words. The first five are the group's words, with a different group
        // word leading each row (large, must, even, such, turn in turn). The sixth is a word from
        // outside the group, for example over in the first row.
        first_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"large", "must", "even", "such", "turn", "over"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"must", "large", "even", "such", "turn", "their"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"even", "must", "large", "such", "turn", "long"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"such", "even", "large", "must", "turn", "first"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"turn", "such", "large", "must", "even", "much"},
                string.Empty)});
		
        TruckActivity second_truck_activity = new TruckActivity();
        second_truck_activity.Problems = new ProblemSet();
        // Same layout as the first truck set, for the second group. The rows lead with here, why,
        // asked, men and need in turn and end with an outside word, for example been.
        second_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"here", "why", "asked", "men", "need", "been"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"why", "here", "asked", "men", "need", "must"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"asked", "here", "why", "men", "need", "other"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"men", "here", "why", "asked", "need", "such"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"need", "here", "why", "asked", "men", "before"},
                string.Empty)});

        WordSearchActivity first_word_search_activity = new WordSearchActivity();
        // The search list holds the five first-group words in upper case plus FIRST as a sixth.
        // The letters follow as a 10 by 10 array of one-letter strings. The last argument is the
        // same string that SceneName returns.
        first_word_search_activity.Grid = new WordGrid
                                            (new WordGrid.SearchWord[]
											{
                                                new WordGrid.SearchWord("LARGE", false),
                                                new WordGrid.SearchWord("MUST", false),
                                                new WordGrid.SearchWord("EVEN", false),
                                                new WordGrid.SearchWord("SUCH", false),
                                                new WordGrid.SearchWord("TURN", false),
                                                new WordGrid.SearchWord("FIRST", false)
											},

                                            new string[,] {
                                                {"P", "Z", "V", "F", "Q", "Z", "Y", "M", "Q", "P"},
                                                {"G", "N", "Y", "F", "Z", "D", "S", "U", "C", "H"},
                                                {"L", "J", "D", "V", "F", "V", "L", "S", "W", "J"},
                                                {"S", "A", "Y", "T", "B", "M", "F", "T", "J", "K"},
                                                {"F", "G", "R", "V", "D", "R", "L", "W", "Q", "C"},
                                                {"I", "P", "N", "G", "F", "J", "F", "V", "W", "H"},
                                                {"R", "D", "E", "V", "E", "N", "F", "S", "H", "Q"},
                                                {"S", "H", "N", "S", "G", "Y", "K", "L", "P", "V"},
                                                {"T", "R", "W", "P", "H", "L", "T", "U", "R", "N"},
                                                {"P", "V", "L", "D", "T", "T", "N", "P", "L", "W"}
                                            }, "underwater");
        WordSearchActivity second_ws_activity = new WordSearchActivity();
        // Built the same way as the first grid, with the second group's words and BEFORE as the
        // sixth search word.
        second_ws_activity.Grid = new WordGrid(new WordGrid.SearchWord[] 
											{
												new WordGrid.SearchWord("HERE", false),
                                            	new WordGrid.SearchWord("WHY", false),
                                            	new WordGrid.SearchWord("ASKED", false),
                                            	new WordGrid.SearchWord("MEN", false),
                                            	new WordGrid.SearchWord("NEED", false),
                                            	new WordGrid.SearchWord("BEFORE", false)
											},

                                        new string[,] {
                                            {"J", "L", "G", "T", "Q", "N", "G", "D", "Q", "M"},
                                            {"W", "H", "Y", "F", "Y", "Q", "G", "L", "J", "E"},
                                            {"P", "M", "D", "R", "C", "R", "P", "E", "C", "N"},
                                            {"A", "C", "F", "N", "Z", "N", "R", "S", "V", "T"},
                                            {"Z", "S", "K", "S", "M", "O", "Z", "W", "N", "R"},
                                            {"Y", "S", "K", "H", "F", "S", "K", "P", "E", "R"},
                                            {"R", "C", "J", "E", "K", "H", "E", "R", "E", "C"},
                                            {"D", "N", "B", "Y", "D", "K", "S", "V", "D", "V"},
                                            {"S", "K", "Y", "T", "M", "Q", "V", "T", "P", "L"},
                                            {"L", "F", "P", "H", "B", "H", "F", "G", "W", "Z"}
                                        }, "underwater");
		
        WordWheelActivity first_ww = new WordWheelActivity();
        // The wheel, spelling and memory lists repeat the five words used by the matching truck
        // and search data. Changing a group therefore means editing every one of these lists
        // together.
        first_ww.WordList = new SightWords.Words[] {
			SightWords.Words.large,
        	SightWords.Words.must,
        	SightWords.Words.even,
        	SightWords.Words.such,
        	SightWords.Words.turn
        };
        WordWheelActivity second_word_wheel_activity = new WordWheelActivity();
        second_word_wheel_activity.WordList = new SightWords.Words[] {
            SightWords.Words.here,
            SightWords.Words.why,
            SightWords.Words.asked,
            SightWords.Words.men,
            SightWords.Words.need
        };

        MemoryActivity first_memory_activity = new MemoryActivity();
        // Memory lists carry six entries rather than five: the group plus one more word, here
        // before.
        first_memory_activity.WordList = new SightWords.Words[] {
			SightWords.Words.large,
        	SightWords.Words.must,
        	SightWords.Words.even,
        	SightWords.Words.such,
        	SightWords.Words.turn,
        	SightWords.Words.before
        };
        MemoryActivity second_memory_activity = new MemoryActivity();
        // The sixth entry, even, is taken from the first group.
        second_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.here,
            SightWords.Words.why,
            SightWords.Words.asked,
            SightWords.Words.men,
            SightWords.Words.need,
            SightWords.Words.even
        };

        BingoActivity combined_bingo_activity = new BingoActivity();
        // This is the only list not written out in this class. It passes 8 and 16 to
        // SightWords.GetList and hands the result to SightWords.MixUp, so its content depends on
        // those methods.
        combined_bingo_activity.WordList = SightWords.MixUp(SightWords.GetList(8, 16));

        SpellingActivity first_spelling_activity = new SpellingActivity();
        first_spelling_activity.WordList = new SightWords.Words[] {
			SightWords.Words.large,
        	SightWords.Words.must,
        	SightWords.Words.even,
        	SightWords.Words.such,
        	SightWords.Words.turn
        };
        SpellingActivity second_spelling_activity = new SpellingActivity();
        second_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.here,
            SightWords.Words.why,
            SightWords.Words.asked,
            SightWords.Words.men,
            SightWords.Words.need
        };

        // The slot order interleaves the two groups. Slots 0 to 4 hold the first group's wheel,
        // spelling, truck, memory and search activities. Slots 5 to 7 and 9 to 10 hold the second
        // group's, and the bingo sits at 8. Callers stepping through indexes get the activities in
        // this order.
        this.activities[0] = first_ww;
        this.activities[1] = first_spelling_activity;
        this.activities[2] = first_truck_activity;
        this.activities[3] = first_memory_activity;
        this.activities[4] = first_word_search_activity;
        this.activities[5] = second_word_wheel_activity;
        this.activities[6] = second_spelling_activity;
        this.activities[7] = second_truck_activity;
        this.activities[8] = combined_bingo_activity;
        this.activities[9] = second_ws_activity;
        this.activities[10] = second_memory_activity;
    }
	
    public IActivity GetActivity(int subActivityNum) {
        // Indexes the array directly with no range check, so any value outside 0 to 10 throws
        // IndexOutOfRangeException.
        return this.activities[subActivityNum];
    }
	
    public int NumActivities()
    {
        // Returns the array length, which the constructor fixes at 11.
        return this.activities.Length;
    }

    //We don't have words here, so return null
    public WordScript[] GetWords(int subActivityNum) {
        // The result is null for every index, so callers must check it before use.
        return null;
    }

    public string SceneName(int subActivityNum) {
        // Ignores its argument and returns the same scene string that both WordGrid constructors
        // receive.
        return "underwater";
    }
}
