/*
 * Builds a fixed sequence of eleven activities for one level and serves them through the ILevel
 * methods. The constructor creates each activity, loads its words, grid or problem rows, and
 * stores it at a set index. After that the array is only read. Two hand-written five-word sets
 * drive the level: the first feeds subactivities 1 to 5, and the second feeds 6 to 8, 10 and 11.
 * The bingo slot draws sixteen words for level 5, and every scene request answers "underwater",
 * the same scene string both word grids receive.
 */
using UnityEngine;



public class AdvancedLevelFive : MonoBehaviour, ILevel
{

    /// <summary>
    /// Has eleven slots, all filled by the constructor. Indices run 0 to 10, and each "Subactivity
    /// N" label below is one higher than its index.
    /// </summary>
    IActivity[] activities;

    /// <summary>
    /// The array must be allocated before the data method runs, because that method writes straight
    /// into its slots.
    /// </summary>
    public AdvancedLevelFive()
    {
        activities = new IActivity[11];
        InitializeActivityDataLevelFive();
    }

    /// <summary>
    /// Every activity is a local object that survives only through the array, so each level
    /// instance owns its own copies. The index each one is stored at, not the order of creation,
    /// decides which subactivity number returns it.
    /// </summary>
    void InitializeActivityDataLevelFive()
    {

        // Activity 5
        WordSearchActivity activity5a = new WordSearchActivity();

        // Activity 11
        TruckActivity activity11a = new TruckActivity();
        activity11a.Problems = new ProblemSet();
        // Each row has empty first and last strings around six words. The first five are the first
        // set reordered so that above, girl, sometimes, mountains and cut each lead one row. The
        // sixth is a word from outside that set.
        activity11a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"above", "girl", "sometimes", "mountains", "cut", "watch"}, string.Empty),
            new Problem(string.Empty, new string[] {"girl", "above", "sometimes", "mountains", "cut", "enough"}, string.Empty),
            new Problem(string.Empty, new string[] {"sometimes", "girl", "above", "mountains", "cut", "miss"}, string.Empty),
            new Problem(string.Empty, new string[] {"mountains", "sometimes", "girl", "above", "cut", "real"}, string.Empty),
            new Problem(string.Empty, new string[] {"cut", "mountains", "sometimes", "girl", "above", "almost"}, string.Empty),
        });

        // Activity 9
        TruckActivity activity9a = new TruckActivity();
        activity9a.Problems = new ProblemSet();
        // Uses the same layout for the second set: young, talk, soon, list and song each lead one
        // row, and "real" is the outside sixth word in two of the rows.
        activity9a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"young", "talk", "soon", "list", "song", "face"}, string.Empty),
            new Problem(string.Empty, new string[] {"talk", "young", "soon", "list", "song", "real"}, string.Empty),
            new Problem(string.Empty, new string[] {"soon", "talk", "young", "list", "song", "miss"}, string.Empty),
            new Problem(string.Empty, new string[] {"list", "soon", "talk", "young", "song", "above"}, string.Empty),
            new Problem(string.Empty, new string[] {"song", "list", "soon", "talk", "young", "real"}, string.Empty),
        });

        // Activity 5
        activity5a.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("ABOVE", false), new WordGrid.SearchWord("GIRL", false), new WordGrid.SearchWord("SOMETIMES", false), new WordGrid.SearchWord("MOUNTAINS", false), new WordGrid.SearchWord("CUT", false), new WordGrid.SearchWord("ENOUGH", false)},
            new string[,] { { "N", "C", "K", "H", "D", "G", "J", "B", "G", "Z" }, { "R", "U", "S", "L", "Q", "W", "I", "F", "P", "M" }, { "C", "T", "F", "A", "Z", "S", "Q", "R", "C", "O" }, { "M", "L", "R", "B", "Y", "T", "N", "B", "L", "U" }, { "Y", "J", "L", "O", "Z", "H", "D", "S", "J", "N" }, { "W", "V", "R", "V", "N", "P", "F", "R", "G", "T" }, { "S", "O", "M", "E", "T", "I", "M", "E", "S", "A" }, { "H", "N", "K", "T", "M", "H", "S", "R", "J", "I" }, { "T", "S", "V", "F", "R", "K", "J", "P", "C", "N" }, { "Y", "R", "N", "E", "N", "O", "U", "G", "H", "S" } }, "underwater");

        // Activity 9
        WordSearchActivity activity9 = new WordSearchActivity();
        // The grid is ten rows of ten single uppercase letters. It is searched for the five
        // second-set words plus ABOVE from the first set, each flagged false.
        activity9.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("YOUNG", false), new WordGrid.SearchWord("TALK", false), new WordGrid.SearchWord("SOON", false), new WordGrid.SearchWord("LIST", false), new WordGrid.SearchWord("SONG", false), new WordGrid.SearchWord("ABOVE", false) },
            new string[,] { { "A", "B", "O", "V", "E", "J", "L", "M", "R", "P" }, { "J", "F", "G", "T", "H", "S", "O", "O", "N", "K" }, { "S", "C", "W", "K", "A", "N", "F", "Z", "L", "P" }, { "D", "L", "T", "Q", "T", "L", "V", "S", "N", "B" }, { "F", "M", "B", "S", "K", "C", "K", "T", "Q", "S" }, { "Y", "P", "C", "O", "G", "C", "J", "C", "Y", "T" }, { "V", "K", "V", "N", "R", "S", "Y", "J", "L", "G" }, { "F", "W", "U", "G", "G", "H", "F", "D", "R", "Y" }, { "Z", "O", "M", "J", "X", "L", "K", "J", "X", "Y" }, { "Y", "R", "L", "Q", "D", "Y", "L", "I", "S", "T" } }, "underwater");

        // Memory Activity 4
        MemoryActivity memoryActivity4 = new MemoryActivity();
        // Holds six words: the first set in the same order, plus idea, which is in neither
        // five-word set.
        memoryActivity4.WordList = new SightWords.Words[] { SightWords.Words.above, SightWords.Words.girl, SightWords.Words.sometimes, SightWords.Words.mountains, SightWords.Words.cut, SightWords.Words.idea };

        // Memory Activity 10
        MemoryActivity memoryActivity10 = new MemoryActivity();
        // Holds the second set plus let, again one word beyond the five.
        memoryActivity10.WordList = new SightWords.Words[] { SightWords.Words.young, SightWords.Words.talk, SightWords.Words.soon, SightWords.Words.list, SightWords.Words.song, SightWords.Words.let };

        // Word Wheel 1
        WordWheelActivity wordWheelActivity3 = new WordWheelActivity();
        // The word wheel takes only the five first-set words, with no extra word.
        wordWheelActivity3.WordList = new SightWords.Words[] { SightWords.Words.above, SightWords.Words.girl, SightWords.Words.sometimes, SightWords.Words.mountains, SightWords.Words.cut };

        // Word Wheel 2
        WordWheelActivity wordWheelActivity8 = new WordWheelActivity();
        wordWheelActivity8.WordList = new SightWords.Words[] { SightWords.Words.young, SightWords.Words.talk, SightWords.Words.soon, SightWords.Words.list, SightWords.Words.song };

        // Bingo 4
        BingoActivity bingoActivity4 = new BingoActivity();
        // MixUp runs once, at construction, so whatever order it yields stays with this level
        // object.
        bingoActivity4.WordList = SightWords.MixUp(SightWords.GetList(5, 16)); // level 5, 16 words in a list

        SpellingActivity spelling1 = new SpellingActivity();
        // Uses the same five words in the same order as the first word wheel.
        spelling1.WordList = new SightWords.Words[] { SightWords.Words.above, SightWords.Words.girl, SightWords.Words.sometimes, SightWords.Words.mountains, SightWords.Words.cut };

        // Spelling Activity 2
        SpellingActivity spelling2 = new SpellingActivity();
        // Matches the second word wheel word for word.
        spelling2.WordList = new SightWords.Words[] { SightWords.Words.young, SightWords.Words.talk, SightWords.Words.soon, SightWords.Words.list, SightWords.Words.song };

        // Add Activities to the list
        activities[0] = wordWheelActivity3; // Subactivity 1
        activities[1] = spelling1; // Subactivity 2
        // The variable names do not decide placement. The truck built first in the method lands at
        // index 2, and the one built second lands at index 7.
        activities[2] = activity11a; // Subactivity 3
        activities[3] = memoryActivity4; // Subactivity 4
        // The word search declared at the top of the method gets its grid only after both trucks
        // are built.
        activities[4] = activity5a; // Subactivity 5
        activities[5] = wordWheelActivity8; // Subactivity 6
        activities[6] = spelling2; // Subactivity 7
        activities[7] = activity9a; // Subactivity 8
        // Bingo is the only slot whose words come from SightWords.GetList rather than a written
        // list.
        activities[8] = bingoActivity4; // Subactivity 9
        activities[9] = activity9; // Subactivity 10
        activities[10] = memoryActivity10; // Subactivity 11
    }

    /// <summary>
    /// The argument indexes the array directly, so valid values are 0 to 10. Passing 11 or a
    /// negative value throws IndexOutOfRangeException, and passing a 1-based label returns the next
    /// slot.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // Always returns 11, because the constructor fixes the size.
        return activities.Length;
    }

    /// <summary>
    /// Returns null for every index, so callers need a null check before using the result.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// The parameter is never read, so every index, even an out-of-range one, gets "underwater".
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }

}
