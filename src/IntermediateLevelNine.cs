/// <summary>
/// Builds a fixed lesson of eleven activities for two groups of sight words and serves them by
/// index. Construction allocates an eleven-slot array and then calls
/// InitializeActivityDataLevelNine to fill every slot. Truck problems, word-search grids and word
/// lists are spelled out inline, while the bingo list is produced by SightWords calls. GetActivity
/// and NumActivities read the array, and GetWords and SceneName return the same value for any
/// index.
/// </summary>
public class IntermediateLevelNine : ILevel
{
	/// <summary>
	/// Set once during construction and never replaced, so NumActivities is always 11 and
	/// GetActivity takes indexes 0 to 10.
	/// </summary>
	private IActivity[] activities;
	
    public IntermediateLevelNine()
    {
        // The initializer stores into this array, so it must be allocated first; otherwise the
        // first store throws a NullReferenceException.
        this.activities = new IActivity[11];
        InitializeActivityDataLevelNine();
    }
	
    /// <summary>
    /// Each call creates its own activity objects, so instances never share them. The two groups
    /// are land, different, home, move, try, and then kind, hand, picture, again, change.
    /// </summary>
    private void InitializeActivityDataLevelNine()
    {
        TruckActivity first_truck_activity = new TruckActivity();
        first_truck_activity.Problems = new ProblemSet();
        // Each row has six words. The first five are the group's words, with a different one
        // leading each row (land, different, home, move, try). The sixth comes from outside the
        // group, for example such in the first row.
        first_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"land", "different", "home", "move", "try", "such"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"different", "land", "home", "move", "try", "large"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"home", "land", "different", "try", "move", "need"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"move", "land", "different", "home", "try", "been"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"try", "land", "different", "home", "move", "over"},
                string.Empty)});
		
        TruckActivity second_truck_activity = new TruckActivity();
        second_truck_activity.Problems = new ProblemSet();
        // Same layout for the second group, with rows led by kind, hand, picture, again and
        // change. Here the sixth word comes from the first group, for example home.
        second_truck_activity.Problems.AddData(new Problem[] {
            new Problem(string.Empty,
                new string[] {"kind", "hand", "picture", "again", "change", "home"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"hand", "kind", "picture", "again", "change", "land"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"picture", "hand", "kind", "again", "change", "move"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"again", "kind", "hand", "picture", "change", "try"},
                string.Empty),
            new Problem(string.Empty,
                new string[] {"change", "kind", "hand", "picture", "again", "home"},
                string.Empty)});

        WordSearchActivity first_word_search_activity = new WordSearchActivity();
        // The search list is the five first-group words in upper case plus FOLLOWING. The letters
        // form a 10 by 10 array of one-letter strings, and the final argument equals the string
        // SceneName returns.
        first_word_search_activity.Grid = new WordGrid
                                            (new WordGrid.SearchWord[]
											{
                                                new WordGrid.SearchWord("LAND", false),
                                                new WordGrid.SearchWord("DIFFERENT", false),
                                                new WordGrid.SearchWord("HOME", false),
                                                new WordGrid.SearchWord("MOVE", false),
                                                new WordGrid.SearchWord("TRY", false),
                                                new WordGrid.SearchWord("FOLLOWING", false)
											},
                                        new string[,] {
                                            {"D", "P", "T", "J", "N", "T", "D", "F", "L", "K"},
                                            {"M", "I", "L", "T", "H", "J", "L", "A", "N", "D"},
                                            {"Q", "M", "F", "S", "G", "B", "F", "B", "Y", "P"},
                                            {"P", "J", "M", "F", "Q", "G", "T", "W", "M", "L"},
                                            {"R", "C", "K", "G", "E", "D", "C", "F", "O", "H"},
                                            {"D", "H", "T", "B", "T", "R", "Y", "N", "V", "Y"},
                                            {"B", "O", "G", "J", "D", "P", "E", "T", "E", "N"},
                                            {"L", "M", "S", "H", "P", "S", "H", "N", "G", "B"},
                                            {"F", "E", "L", "V", "G", "Y", "T", "F", "T", "V"},
                                            {"J", "F", "O", "L", "L", "O", "W", "I", "N", "G"}
                                        }, "underwater");
        WordSearchActivity second_ws_activity = new WordSearchActivity();
        // Second-group grid. Its sixth search word, MOVE, comes from the first group.
        second_ws_activity.Grid = new WordGrid(new WordGrid.SearchWord[]
                                                    {
                                                        new WordGrid.SearchWord("KIND", false),
                                                        new WordGrid.SearchWord("HAND", false),
                                                        new WordGrid.SearchWord("PICTURE", false),
                                                        new WordGrid.SearchWord("AGAIN", false),
                                                        new WordGrid.SearchWord("CHANGE", false),
                                                        new WordGrid.SearchWord("MOVE", false)
                                                    },

                                                    new string[,] {
                                                        {"H", "K", "I", "N", "D", "J", "D", "N", "K", "S"},
                                                        {"Y", "G", "F", "B", "W", "B", "L", "Z", "L", "R"},
                                                        {"R", "M", "Q", "H", "H", "C", "Z", "C", "P", "Q"},
                                                        {"R", "P", "C", "L", "D", "H", "B", "J", "W", "S"},
                                                        {"M", "I", "J", "H", "V", "A", "R", "L", "H", "Q"},
                                                        {"J", "C", "F", "G", "Z", "N", "G", "S", "P", "H"},
                                                        {"C", "T", "C", "B", "M", "G", "H", "A", "N", "D"},
                                                        {"Y", "U", "H", "S", "M", "E", "V", "Z", "I", "G"},
                                                        {"Z", "R", "F", "Z", "H", "G", "C", "R", "L", "N"},
                                                        {"P", "E", "M", "O", "V", "E", "F", "Z", "Q", "T"}
                                                    }, "underwater");
		
        WordWheelActivity first_ww = new WordWheelActivity();
        // Wheel, spelling and memory lists repeat the five words of their group's truck and search
        // data. Editing a group means editing all of these together.
        first_ww.WordList = new SightWords.Words[] {
            SightWords.Words.land,
            SightWords.Words.different,
            SightWords.Words.home,
            SightWords.Words.move,
            SightWords.Words.try_x
        };
        WordWheelActivity second_word_wheel_activity = new WordWheelActivity();
        second_word_wheel_activity.WordList = new SightWords.Words[] {
            SightWords.Words.kind,
            SightWords.Words.hand,
            SightWords.Words.picture,
            SightWords.Words.again,
            SightWords.Words.change
        };

        MemoryActivity first_memory_activity = new MemoryActivity();
        // Memory lists hold six entries: the group plus one extra word, here first.
        first_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.land,
            SightWords.Words.different,
            SightWords.Words.home,
            SightWords.Words.move,
            SightWords.Words.try_x,
            SightWords.Words.first
        };
        MemoryActivity second_memory_activity = new MemoryActivity();
        // The extra sixth word here is why.
        second_memory_activity.WordList = new SightWords.Words[] {
            SightWords.Words.kind,
            SightWords.Words.hand,
            SightWords.Words.picture,
            SightWords.Words.again,
            SightWords.Words.change,
            SightWords.Words.why
        };

        BingoActivity combined_bingo_activity = new BingoActivity();
        // The only list computed rather than written out. It passes 9 and 16 to SightWords.GetList
        // and shuffles nothing itself; the result goes through SightWords.MixUp, so the words
        // depend on those methods.
        combined_bingo_activity.WordList = SightWords.MixUp(SightWords.GetList(9, 16));

        SpellingActivity first_spelling_activity = new SpellingActivity();
        first_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.land,
            SightWords.Words.different,
            SightWords.Words.home,
            SightWords.Words.move,
            SightWords.Words.try_x
        };
        SpellingActivity second_spelling_activity = new SpellingActivity();
        second_spelling_activity.WordList = new SightWords.Words[] {
            SightWords.Words.kind,
            SightWords.Words.hand,
            SightWords.Words.picture,
            SightWords.Words.again,
            SightWords.Words.change
        };

        // Slots 0 to 4 hold the first group's wheel, spelling, truck, memory and search activities
        // in that order. Slots 5 to 7 and 9 to 10 hold the second group's in the same order. The
        // bingo sits at 8 between the second truck and second search.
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
        // Reads the array without a range check, so indexes outside 0 to 10 throw
        // IndexOutOfRangeException.
        return this.activities[subActivityNum];
    }
	
    public int NumActivities()
    {
        // Equals 11, the size fixed in the constructor.
        return this.activities.Length;
    }

    //We don't have words here, so return null
    public WordScript[] GetWords(int subActivityNum) {
        // Every index yields null, so callers must check the result before using it.
        return null;
    }

    public string SceneName(int subActivityNum) {
        // The argument plays no part; the returned string is the one passed to both WordGrid
        // constructors.
        return "underwater";
    }
}
