/// <summary>
/// Builds a fixed lesson of eleven activities for two groups of sight words and serves them by
/// index. The constructor allocates the eleven-slot array first and then fills every slot through
/// InitializeActivityDataLevelFive. The truck problems, word-search grids and word lists are
/// written out inline, while the bingo list comes from SightWords calls. GetActivity and
/// NumActivities read the array, while GetWords and SceneName return constants regardless of index.
/// </summary>
public class IntermediateLevelFive : ILevel
{
	/// <summary>
	/// Filled once by the constructor and never reassigned, so its length stays 11 and valid
	/// indexes run from 0 to 10.
	/// </summary>
	private IActivity[] activities;
	
    public IntermediateLevelFive()
    {
        // Allocation has to come before the initializer, which writes straight into these slots;
        // with the order reversed the first store would throw a NullReferenceException.
        this.activities = new IActivity[11];
        InitializeActivityDataLevelFive();
    }
	
    /// <summary>
    /// Creates fresh activity objects on every call, so no two instances share them. The two groups
    /// are sentence, man, think, say, great, and then where, help, through, much, before.
    /// </summary>
    private void InitializeActivityDataLevelFive()
    {
        TruckActivity first_truck_activity = new TruckActivity();
        first_truck_activity.Problems = new ProblemSet();
        // Five rows of six words go into the set in one AddData call. The rows lead with sentence,
        // man, think, say and great in turn.
        first_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"sentence", "man", "think", "say", "give", "great"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"man", "thing", "years", "say", "great", "their"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"think", "man", "say", "sentence", "great", "over"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"say", "sentence", "man", "think", "great", "these"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"great", "sentence", "man", "think", "say", "way"},
                string.Empty)});
		
        TruckActivity second_truck_activity = new TruckActivity();
        second_truck_activity.Problems = new ProblemSet();
        // Second-group truck rows, leading with where, help, through, much and before in turn.
        second_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"where", "help", "through", "much", "before", "good"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"help", "where", "through", "much", "before", "think"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"through", "where", "help", "much", "before", "great"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"much", "most", "where", "much", "through", "before"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"before", "where", "help", "through", "much", "other"},
                string.Empty)});

        WordSearchActivity second_word_search_activity = new WordSearchActivity();
        // This grid holds the first group's words plus MOST and goes into slot 4. Its letters form
        // a 10 by 10 array of one-letter strings, and the trailing string matches what SceneName
        // returns.
        second_word_search_activity.Grid = new WordGrid
                                            (new WordGrid.SearchWord[]
											{
                                                new WordGrid.SearchWord("SENTENCE", false),
                                                new WordGrid.SearchWord("MAN", false),
                                                new WordGrid.SearchWord("THINK", false),
                                                new WordGrid.SearchWord("SAY", false),
                                                new WordGrid.SearchWord("GREAT", false),
                                                new WordGrid.SearchWord("MOST", false)
											},

                                            new string[,] {
                                                {"S", "A", "Y", "F", "Q", "L", "V", "S", "F", "D"},
                                                {"D", "Z", "S", "K", "T", "K", "G", "R", "M", "Q"},
                                                {"F", "V", "M", "T", "Z", "T", "L", "Q", "O", "V"},
                                                {"Y", "T", "C", "N", "W", "Z", "J", "L", "S", "C"},
                                                {"F", "N", "H", "T", "B", "Z", "G", "M", "T", "V"},
                                                {"D", "L", "G", "I", "C", "Q", "K", "A", "Q", "T"},
                                                {"X", "P", "S", "E", "N", "T", "E", "N", "C", "E"},
                                                {"G", "Q", "K", "P", "W", "K", "P", "V", "K", "M"},
                                                {"T", "H", "F", "S", "H", "L", "X", "V", "Q", "G"},
                                                {"S", "Y", "W", "L", "F", "G", "R", "E", "A", "T"}
											}, "underwater");
        WordSearchActivity second_ws_activity = new WordSearchActivity();
        // Second-group grid, with OUR added as a sixth search word.
        second_ws_activity.Grid = new WordGrid
									(new WordGrid.SearchWord[]
									    {
											new WordGrid.SearchWord("WHERE", false),
											new WordGrid.SearchWord("HELP", false),
											new WordGrid.SearchWord("THROUGH", false),
											new WordGrid.SearchWord("MUCH", false),
											new WordGrid.SearchWord("BEFORE", false),
											new WordGrid.SearchWord("OUR", false)
									    },

                                    new string[,] {
                                        {"B", "S", "K", "B", "T", "Q", "T", "V", "Y", "S"},
                                        {"H", "T", "Z", "S", "Q", "M", "S", "W", "V", "H"},
                                        {"M", "J", "H", "E", "L", "P", "E", "P", "W", "Z"},
                                        {"W", "F", "R", "R", "K", "R", "S", "D", "Q", "G"},
                                        {"B", "L", "N", "R", "O", "W", "B", "M", "Q", "J"},
                                        {"M", "S", "C", "F", "G", "U", "Z", "U", "Z", "V"},
                                        {"O", "S", "E", "N", "H", "F", "G", "C", "P", "L"},
                                        {"U", "B", "R", "T", "L", "D", "L", "H", "D", "P"},
                                        {"R", "W", "S", "H", "C", "W", "H", "E", "R", "E"},
                                        {"C", "W", "V", "T", "J", "S", "N", "B", "C", "N"}
                                    }, "underwater");
		
        WordWheelActivity first_ww = new WordWheelActivity();
        // The wheel, spelling and memory lists use the same five words as the truck and search
        // data for their group. A change to a group has to be repeated in each list.
        first_ww.WordList = new SightWords.Words[] {
            SightWords.Words.sentence,
            SightWords.Words.man,
            SightWords.Words.think,
            SightWords.Words.say,
            SightWords.Words.great
        };
        WordWheelActivity second_word_wheel_activity = new WordWheelActivity();
        second_word_wheel_activity.WordList = new SightWords.Words[] {
            SightWords.Words.where,
            SightWords.Words.help,
            SightWords.Words.through,
            SightWords.Words.much,
            SightWords.Words.before
        };

        MemoryActivity first_memory_activity = new MemoryActivity();
        // Six entries instead of five: the group plus place.
        first_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.sentence,
            SightWords.Words.man,
            SightWords.Words.think,
            SightWords.Words.say,
            SightWords.Words.great,
            SightWords.Words.place
        };
        MemoryActivity second_memory_activity = new MemoryActivity();
        // The sixth entry, great, comes from the first group.
        second_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.where,
            SightWords.Words.help,
            SightWords.Words.through,
            SightWords.Words.much,
            SightWords.Words.before,
            SightWords.Words.great
        };

        BingoActivity combined_bingo_activity = new BingoActivity();
        // Unlike every other list here, this one is not written out. It passes 5 and 16 to
        // SightWords.GetList and runs the result through SightWords.MixUp, so its words are
        // decided by those methods.
        combined_bingo_activity.WordList = SightWords.MixUp(SightWords.GetList(5, 16));

        SpellingActivity first_spelling_activity = new SpellingActivity();
        first_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.sentence,
            SightWords.Words.man,
            SightWords.Words.think,
            SightWords.Words.say,
            SightWords.Words.great
        };
        SpellingActivity second_spelling_activity = new SpellingActivity();
        second_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.where,
            SightWords.Words.help,
            SightWords.Words.through,
            SightWords.Words.much,
            SightWords.Words.before
        };

        // Slots 0 to 4 hold the first group in the order wheel, spelling, truck, memory, search.
        // Slots 5 to 7 and 9 to 10 repeat that pattern for the second group, and the bingo sits at
        // 8 between them.
        this.activities[0] = first_ww;
        this.activities[1] = first_spelling_activity;
        this.activities[2] = first_truck_activity;
        this.activities[3] = first_memory_activity;
        this.activities[4] = second_word_search_activity;
        this.activities[5] = second_word_wheel_activity;
        this.activities[6] = second_spelling_activity;
        this.activities[7] = second_truck_activity;
        this.activities[8] = combined_bingo_activity;
        this.activities[9] = second_ws_activity;
        this.activities[10] = second_memory_activity;
    }
	
    public IActivity GetActivity(int subActivityNum) {
        // No range check is done: an index below 0 or above 10 throws IndexOutOfRangeException.
        return this.activities[subActivityNum];
    }
	
    public int NumActivities()
    {
        // Always 11, since the constructor sizes the array once.
        return this.activities.Length;
    }

    //We don't have words here, so return null
    public WordScript[] GetWords(int subActivityNum) {
        // Callers receive null for any index and must test for it.
        return null;
    }

    public string SceneName(int subActivityNum) {
        // The argument is ignored; every activity reports the same scene string the grids were
        // given.
        return "underwater";
    }
}
