/// <summary>
/// Builds a fixed lesson of eleven activities for two groups of sight words and serves them by
/// index. The constructor makes the eleven-slot array and then fills it through
/// InitializeActivityDataLevelSix. Word lists, truck problems and word-search grids are written out
/// inline, while the bingo list is drawn from SightWords. GetActivity and NumActivities read the
/// array, while GetWords and SceneName return constants no matter which index is passed.
/// </summary>
public class IntermediateLevelSix : ILevel
{
	/// <summary>
	/// Filled once in the constructor and never reassigned, so its length stays 11 and valid
	/// indexes are 0 through 10.
	/// </summary>
	private IActivity[] activities;
	
    public IntermediateLevelSix()
    {
        // The initializer stores into this array, so it has to be allocated first; otherwise the
        // first store raises a NullReferenceException.
        this.activities = new IActivity[11];
        InitializeActivityDataLevelSix();
    }
	
    /// <summary>
    /// Each call constructs new activity objects, so no two instances share them. The groups are
    /// line, right, means, old, any, and then same, tell, following, want, show.
    /// </summary>
    private void InitializeActivityDataLevelSix()
    {
        TruckActivity first_truck_activity = new TruckActivity();
        first_truck_activity.Problems = new ProblemSet();
        // Each row has six words. The first five are the group's words, with a different one
        // leading each row (line, right, means, old, any). The sixth is a word from outside the
        // group, for example think.
        first_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"line", "right", "means", "old", "any", "think"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"right", "line", "means", "old", "any", "their"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"means", "line", "right", "old", "any", "over"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"old", "line", "right", "means", "any", "these"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"any", "line", "right", "means", "old", "way"},
                string.Empty)});
		
        TruckActivity second_truck_activity = new TruckActivity();
        second_truck_activity.Problems = new ProblemSet();
        // Second group in the same layout, with rows led by same, tell, following, want and show.
        // The sixth word falls outside this group, for example through.
        second_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"same", "tell", "following", "want", "show", "through"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"tell", "same", "following", "want", "show", "right"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"following", "same", "tell", "want", "show", "means"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"want", "same", "tell", "following", "show", "line"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"show", "same", "tell", "following", "want", "any"},
                string.Empty)});

        WordSearchActivity first_word_search_activity = new WordSearchActivity();
        // The five first-group words in upper case plus MUCH are the search list. The letters are
        // a 10 by 10 array of one-letter strings, and the last argument matches the SceneName
        // string.
        first_word_search_activity.Grid = new WordGrid
                                            (new WordGrid.SearchWord[]
											{
                                                new WordGrid.SearchWord("LINE", false),
                                                new WordGrid.SearchWord("RIGHT", false),
                                                new WordGrid.SearchWord("MEANS", false),
                                                new WordGrid.SearchWord("OLD", false),
                                                new WordGrid.SearchWord("ANY", false),
                                                new WordGrid.SearchWord("MUCH", false)
											},

                                            new string[,] {
                                                {"Y", "L", "C", "T", "F", "G", "O", "L", "D", "H"},
                                                {"M", "F", "V", "B", "K", "R", "C", "K", "F", "D"},
                                                {"U", "S", "B", "K", "M", "D", "S", "Q", "K", "V"},
                                                {"C", "S", "L", "G", "E", "D", "P", "P", "H", "M"},
                                                {"H", "B", "W", "I", "A", "F", "D", "F", "N", "X"},
                                                {"P", "M", "Y", "W", "N", "P", "C", "S", "T", "C"},
                                                {"B", "D", "G", "D", "S", "E", "J", "H", "L", "R"},
                                                {"R", "H", "V", "L", "J", "C", "G", "R", "V", "F"},
                                                {"M", "X", "W", "C", "T", "I", "J", "T", "C", "Z"},
                                                {"Y", "R", "H", "D", "R", "Z", "A", "N", "Y", "G"}
                                            }, "underwater");
        WordSearchActivity second_ws_activity = new WordSearchActivity();
        // Second-group grid. Its sixth search word, MEANS, belongs to the first group.
        second_ws_activity.Grid = new WordGrid
                                            (new WordGrid.SearchWord[]
											{
                                                new WordGrid.SearchWord("SAME", false),
                                                new WordGrid.SearchWord("TELL", false),
                                                new WordGrid.SearchWord("FOLLOWING", false),
                                                new WordGrid.SearchWord("WANT", false),
                                                new WordGrid.SearchWord("SHOW", false),
                                                new WordGrid.SearchWord("MEANS", false)
											},

                                        new string[,] {
                                            {"G", "Y", "M", "E", "A", "N", "S", "N", "S", "V"},
                                            {"R", "V", "Y", "C", "J", "G", "B", "J", "G", "M"},
                                            {"F", "Z", "N", "D", "S", "Z", "Z", "N", "S", "R"},
                                            {"B", "W", "P", "T", "M", "G", "I", "L", "H", "Q"},
                                            {"S", "A", "M", "E", "K", "W", "T", "W", "O", "J"},
                                            {"D", "Q", "V", "L", "O", "S", "C", "H", "W", "F"},
                                            {"L", "B", "K", "L", "F", "R", "Z", "Q", "P", "D"},
                                            {"W", "N", "L", "Y", "Z", "B", "W", "A", "N", "T"},
                                            {"J", "O", "V", "H", "C", "H", "C", "J", "F", "H"},
                                            {"F", "P", "J", "S", "G", "L", "T", "H", "G", "Q"}
                                        }, "underwater");
		
        WordWheelActivity first_ww = new WordWheelActivity();
        // Wheel, spelling and memory lists reuse their group's five truck and search words.
        // Changing a group means updating all of these lists together.
        first_ww.WordList = new SightWords.Words[] {
            SightWords.Words.line,
            SightWords.Words.right,
            SightWords.Words.means,
            SightWords.Words.old,
            SightWords.Words.any
        };
        WordWheelActivity second_word_wheel_activity = new WordWheelActivity();
        second_word_wheel_activity.WordList = new SightWords.Words[] {
            SightWords.Words.same,
            SightWords.Words.tell,
            SightWords.Words.following,
            SightWords.Words.want,
            SightWords.Words.show
        };

        MemoryActivity first_memory_activity = new MemoryActivity();
        // Memory lists carry six entries: the group plus long_x here.
        first_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.line,
            SightWords.Words.right,
            SightWords.Words.means,
            SightWords.Words.old,
            SightWords.Words.any,
            SightWords.Words.long_x
        };
        MemoryActivity second_memory_activity = new MemoryActivity();
        // The sixth entry, means, comes from the first group.
        second_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.same,
            SightWords.Words.tell,
            SightWords.Words.following,
            SightWords.Words.want,
            SightWords.Words.show,
            SightWords.Words.means
        };

        BingoActivity combined_bingo_activity = new BingoActivity();
        // This list is computed rather than spelled out. It passes 6 and 16 to SightWords.GetList
        // and feeds the result through SightWords.MixUp, so its content rests on those methods.
        combined_bingo_activity.WordList = SightWords.MixUp(SightWords.GetList(6, 16));

        SpellingActivity first_spelling_activity = new SpellingActivity();
        first_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.line,
            SightWords.Words.right,
            SightWords.Words.means,
            SightWords.Words.old,
            SightWords.Words.any
        };
        SpellingActivity second_spelling_activity = new SpellingActivity();
        second_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.same,
            SightWords.Words.tell,
            SightWords.Words.following,
            SightWords.Words.want,
            SightWords.Words.show
        };

        // Slots 0 to 4 hold the first group's wheel, spelling, truck, memory and search
        // activities. Slots 5 to 7 and 9 to 10 hold the second group's in the same order, and the
        // bingo fills slot 8.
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
        // Index goes straight into the array; anything outside 0 to 10 throws
        // IndexOutOfRangeException.
        return this.activities[subActivityNum];
    }
	
    public int NumActivities()
    {
        // Always 11, since the array is sized once in the constructor.
        return this.activities.Length;
    }

    //We don't have words here, so return null
    public WordScript[] GetWords(int subActivityNum) {
        // Yields null for every index, so callers must check before use.
        return null;
    }

    public string SceneName(int subActivityNum) {
        // Whatever index arrives, the result is the scene string both WordGrid constructors were
        // given.
        return "underwater";
    }
}
