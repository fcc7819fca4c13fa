/// <summary>
/// Builds a fixed lesson of eleven activities for two groups of sight words and serves them by
/// index. The constructor sizes the array to eleven and then fills each slot through
/// InitializeActivityDataLevelSeven. The data for truck, word-search, wheel, memory and spelling
/// activities is written inline, while the bingo list is obtained from SightWords. GetActivity and
/// NumActivities read the array, while GetWords and SceneName return fixed values for any index.
/// </summary>
public class IntermediateLevelSeven : ILevel
{
	/// <summary>
	/// Assigned and filled only during construction, so its length is always 11 and indexes 0 to 10
	/// are the valid range.
	/// </summary>
	private IActivity[] activities;
	
    public IntermediateLevelSeven()
    {
        // The initializer writes into this array, so allocation must happen first; reversing the
        // two lines would throw a NullReferenceException at the first assignment.
        this.activities = new IActivity[11];
        InitializeActivityDataLevelSeven();
    }
	
    /// <summary>
    /// New activity objects are made on each call, so instances don't share them. The groups are
    /// also, around, form, three, small, and then set, end, does, another, well.
    /// </summary>
    private void InitializeActivityDataLevelSeven()
    {
        TruckActivity first_truck_activity = new TruckActivity();
        first_truck_activity.Problems = new ProblemSet();
        // Each six-word row starts with a different group word (also, around, form, three, small
        // in turn), followed by the other four. It ends with a word from outside the group, for
        // example right.
        first_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"also", "around", "form", "three", "small", "right"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"around", "also", "form", "three", "small", "means"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"form", "also", "around", "three", "small", "any"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"three", "also", "around", "form", "small", "line"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"small", "also", "around", "form", "three", "right"},
                string.Empty)});
		
        TruckActivity second_truck_activity = new TruckActivity();
        second_truck_activity.Problems = new ProblemSet();
        // The second group in the same layout, with rows led by set, end, does, another and well.
        // The sixth word lies outside this group, for example around.
        second_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"set", "end", "does", "another", "well", "around"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"end", "set", "does", "another", "well", "also"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"does", "set", "end", "another", "well", "three"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"another", "set", "end", "does", "well", "farm"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"well", "set", "end", "does", "another", "also"},
                string.Empty)});

        WordSearchActivity first_word_search_activity = new WordSearchActivity();
        // The five first-group words in upper case plus RIGHT are the search words. The letters
        // form a 10 by 10 array of one-letter strings, and the closing argument matches the
        // SceneName string.
        first_word_search_activity.Grid = new WordGrid
                                            (new WordGrid.SearchWord[]
											{
                                                new WordGrid.SearchWord("ALSO", false),
                                                new WordGrid.SearchWord("AROUND", false),
                                                new WordGrid.SearchWord("FORM", false),
                                                new WordGrid.SearchWord("THREE", false),
                                                new WordGrid.SearchWord("SMALL", false),
                                                new WordGrid.SearchWord("RIGHT", false)
											},

                                        new string[,] {
                                            {"F", "M", "L", "Y", "Q", "N", "T", "S", "S", "R"},
                                            {"N", "H", "S", "M", "A", "L", "L", "C", "F", "P"},
                                            {"A", "D", "N", "B", "N", "F", "S", "G", "L", "C"},
                                            {"R", "I", "G", "H", "T", "C", "O", "S", "R", "H"},
                                            {"O", "F", "T", "V", "J", "T", "H", "R", "E", "E"},
                                            {"U", "V", "J", "N", "R", "P", "T", "F", "M", "Y"},
                                            {"N", "Z", "S", "D", "C", "T", "P", "L", "R", "Q"},
                                            {"D", "P", "J", "C", "Z", "W", "J", "F", "R", "N"},
                                            {"C", "G", "K", "T", "T", "C", "A", "L", "S", "O"},
                                            {"Y", "S", "T", "F", "L", "J", "S", "H", "V", "K"}
                                        }, "underwater");
        WordSearchActivity second_ws_activity = new WordSearchActivity();
        // Second-group grid. Its sixth search word, AROUND, belongs to the first group.
        second_ws_activity.Grid = new WordGrid(new WordGrid.SearchWord[]
                                                    {
                                                        new WordGrid.SearchWord("SET", false),
                                                        new WordGrid.SearchWord("END", false),
                                                        new WordGrid.SearchWord("DOES", false),
                                                        new WordGrid.SearchWord("ANOTHER", false),
                                                        new WordGrid.SearchWord("WELL", false),
                                                        new WordGrid.SearchWord("AROUND", false)
                                                    },

                                            new string[,] {
                                                {"V", "C", "N", "Q", "S", "Q", "P", "N", "E", "S"},
                                                {"W", "E", "L", "L", "Y", "D", "S", "Z", "N", "T"},
                                                {"C", "S", "Y", "N", "H", "O", "W", "V", "D", "B"},
                                                {"V", "M", "F", "D", "R", "E", "R", "N", "T", "Q"},
                                                {"N", "S", "V", "G", "F", "S", "U", "L", "B", "V"},
                                                {"L", "E", "D", "H", "G", "O", "Z", "W", "T", "Y"},
                                                {"Y", "T", "B", "C", "R", "B", "N", "Q", "M", "F"},
                                                {"Z", "C", "F", "A", "H", "M", "D", "T", "K", "R"},
                                                {"A", "N", "O", "T", "H", "E", "R", "M", "P", "T"},
                                                {"H", "M", "R", "B", "K", "P", "N", "L", "N", "J"}
                                            }, "underwater");
		
        WordWheelActivity first_ww = new WordWheelActivity();
        // These lists repeat the five words of their group's truck and search data. A change to a
        // group must be made in all of them.
        first_ww.WordList = new SightWords.Words[] {
            SightWords.Words.also,
            SightWords.Words.around,
            SightWords.Words.form,
            SightWords.Words.three,
            SightWords.Words.small
        };
        WordWheelActivity second_word_wheel_activity = new WordWheelActivity();
        second_word_wheel_activity.WordList = new SightWords.Words[] {
            SightWords.Words.set,
            SightWords.Words.end,
            SightWords.Words.does,
            SightWords.Words.another,
            SightWords.Words.well
        };

        MemoryActivity first_memory_activity = new MemoryActivity();
        // Six entries: the five group words plus right.
        first_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.also,
            SightWords.Words.around,
            SightWords.Words.form,
            SightWords.Words.three,
            SightWords.Words.small,
            SightWords.Words.right
        };
        MemoryActivity second_memory_activity = new MemoryActivity();
        // The sixth entry here is means.
        second_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.set,
            SightWords.Words.end,
            SightWords.Words.does,
            SightWords.Words.another,
            SightWords.Words.well,
            SightWords.Words.means
        };

        BingoActivity combined_bingo_activity = new BingoActivity();
        // Built by calls rather than written out. It passes 7 and 16 to SightWords.GetList and
        // gives the result to SightWords.MixUp, so its words come from those methods.
        combined_bingo_activity.WordList = SightWords.MixUp(SightWords.GetList(7, 16));

        SpellingActivity first_spelling_activity = new SpellingActivity();
        first_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.also,
            SightWords.Words.around,
            SightWords.Words.form,
            SightWords.Words.three,
            SightWords.Words.small
        };
        SpellingActivity second_spelling_activity = new SpellingActivity();
        second_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.set,
            SightWords.Words.end,
            SightWords.Words.does,
            SightWords.Words.another,
            SightWords.Words.well
        };

        // Slots 0 to 4 cover the first group as wheel, spelling, truck, memory, search. Slots 5 to
        // 7 and 9 to 10 follow the same pattern for the second group, with the bingo at 8 in
        // between.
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
        // Direct array access with no bounds check; an index outside 0 to 10 throws
        // IndexOutOfRangeException.
        return this.activities[subActivityNum];
    }
	
    public int NumActivities()
    {
        // Always 11, the length set in the constructor.
        return this.activities.Length;
    }

    //We don't have words here, so return null
    public WordScript[] GetWords(int subActivityNum) {
        // Callers get null for every index and need to handle it.
        return null;
    }

    public string SceneName(int subActivityNum) {
        // Returns one scene for all activities, the same string both grids were built with.
        return "underwater";
    }
}
