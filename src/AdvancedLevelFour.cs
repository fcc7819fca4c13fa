/*
 * Assembles eleven activities for level 4 in a fixed order and exposes them through ILevel. The
 * constructor allocates the array, then fills it from the first five-word set (miss, idea, enough,
 * eat, face) and the second (watch, far, real, almost, let). The first set covers subactivities 1
 * to 5, and the second covers 6 to 8, 10 and 11. Bingo at slot 9 draws sixteen level-4 words
 * through SightWords. All reads afterwards come straight from the array, and the scene is always
 * "underwater".
 */
using UnityEngine;



public class AdvancedLevelFour : MonoBehaviour, ILevel
{

    /// <summary>
    /// Every one of its eleven slots is written in the constructor. Index i corresponds to the
    /// "Subactivity i+1" label.
    /// </summary>
    IActivity[] activities;

    public AdvancedLevelFour()
    {
        // The size here must cover the highest index written below, which is 10. Any shrink makes
        // the data method throw.
        activities = new IActivity[11];
        InitializeActivityDataLevelFour();
    }

    /// <summary>
    /// Each activity is created locally and kept only through its array slot, so separate level
    /// instances do not share activity objects.
    /// </summary>
    void InitializeActivityDataLevelFour()
    {

        // Activity 5
        WordSearchActivity activity5a = new WordSearchActivity();

        // Activity 11
        TruckActivity activity11a = new TruckActivity();
        activity11a.Problems = new ProblemSet();
        // The first five strings rotate the first set so each word leads one row. The sixth comes
        // from elsewhere: hear, without, once, four, book. The leading and trailing strings are
        // empty in every row.
        activity11a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"miss", "idea", "enough", "eat", "face", "hear"}, string.Empty),
            new Problem(string.Empty, new string[] {"idea", "miss", "enough", "eat", "face", "without"}, string.Empty),
            new Problem(string.Empty, new string[] {"enough", "idea", "miss", "eat", "face", "once"}, string.Empty),
            new Problem(string.Empty, new string[] {"eat", "enough", "idea", "miss", "face", "four"}, string.Empty),
            new Problem(string.Empty, new string[] {"face", "eat", "enough", "idea", "miss", "book"}, string.Empty),
        });

        // Activity 9
        TruckActivity activity9a = new TruckActivity();
        activity9a.Problems = new ProblemSet();
        // Each second-set word leads one row. The sixth words are idea, enough, face, four and
        // enough, so enough appears twice.
        activity9a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"watch", "far", "real", "almost", "let", "idea"}, string.Empty),
            new Problem(string.Empty, new string[] {"far", "watch", "real", "almost", "let", "enough"}, string.Empty),
            new Problem(string.Empty, new string[] {"real", "far", "watch", "almost", "let", "face"}, string.Empty),
            new Problem(string.Empty, new string[] {"almost", "real", "far", "watch", "let", "four"}, string.Empty),
            new Problem(string.Empty, new string[] {"let", "almost", "real", "far", "watch", "enough"}, string.Empty),
        });

        // Activity 5
        activity5a.Grid = new WordGrid(new WordGrid.SearchWord[] {  new WordGrid.SearchWord("MISS", false), new WordGrid.SearchWord("EAT", false), new WordGrid.SearchWord("ENOUGH", false),  new WordGrid.SearchWord("IDEA", false), new WordGrid.SearchWord("FACE", false), new WordGrid.SearchWord("CARRY", false)},
            new string[,] { { "N", "C", "Q", "R", "K", "H", "M", "E", "D", "T" }, { "I", "D", "E", "A", "J", "T", "K", "A", "V", "N" }, { "P", "S", "Y", "N", "L", "T", "R", "T", "X", "C" }, { "Q", "B", "K", "L", "O", "R", "L", "H", "M", "Z" }, { "M", "K", "C", "W", "G", "U", "W", "L", "H", "D" }, { "J", "G", "R", "G", "P", "V", "G", "Q", "C", "B" }, { "F", "R", "L", "P", "B", "T", "B", "H", "S", "L" }, { "A", "D", "V", "Y", "S", "R", "T", "S", "D", "R" }, { "C", "A", "R", "R", "Y", "F", "I", "D", "G", "P" }, { "E", "G", "V", "Z", "J", "M", "F", "N", "B", "Q" } }, "underwater");

        // Activity 9
        WordSearchActivity activity9 = new WordSearchActivity();
        // Ten rows of ten uppercase letters. They hold the five second-set words plus ENOUGH from
        // the first set, all flagged false.
        activity9.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("WATCH", false), new WordGrid.SearchWord("FAR", false), new WordGrid.SearchWord("REAL", false), new WordGrid.SearchWord("ALMOST", false), new WordGrid.SearchWord("LET", false), new WordGrid.SearchWord("ENOUGH", false) },
            new string[,] { { "H", "X", "A", "J", "R", "W", "K", "S", "H", "B" }, { "Q", "M", "L", "K", "L", "C", "D", "F", "A", "R" }, { "H", "P", "M", "Q", "E", "G", "T", "N", "B", "Y" }, { "T", "W", "O", "F", "T", "K", "Y", "K", "Q", "Z" }, { "L", "D", "S", "P", "C", "J", "Q", "F", "S", "T" }, { "S", "R", "T", "L", "F", "W", "S", "D", "B", "R" }, { "D", "N", "M", "Y", "R", "E", "A", "L", "T", "J" }, { "R", "H", "Z", "S", "W", "B", "Q", "T", "Q", "R" }, { "P", "Q", "Z", "V", "B", "L", "B", "J", "C", "N" }, { "E", "N", "O", "U", "G", "H", "M", "L", "B", "H" } }, "underwater");

        // Memory Activity 4
        MemoryActivity memoryActivity4 = new MemoryActivity();
        // Holds six words: the first set in order plus book.
        memoryActivity4.WordList = new SightWords.Words[] { SightWords.Words.miss, SightWords.Words.idea, SightWords.Words.enough, SightWords.Words.eat, SightWords.Words.face, SightWords.Words.book };

        // Memory Activity 10
        MemoryActivity memoryActivity10 = new MemoryActivity();
        // Puts idea from the first set ahead of the five second-set words, making six in total.
        memoryActivity10.WordList = new SightWords.Words[] { SightWords.Words.idea, SightWords.Words.watch, SightWords.Words.far, SightWords.Words.real, SightWords.Words.almost, SightWords.Words.let };

        // Word Wheel 1
        WordWheelActivity wordWheelActivity3 = new WordWheelActivity();
        // Takes only the five first-set words, with no outside word.
        wordWheelActivity3.WordList = new SightWords.Words[] { SightWords.Words.miss, SightWords.Words.idea, SightWords.Words.enough, SightWords.Words.eat, SightWords.Words.face };

        // Word Wheel 2
        WordWheelActivity wordWheelActivity8 = new WordWheelActivity();
        wordWheelActivity8.WordList = new SightWords.Words[] { SightWords.Words.watch, SightWords.Words.far, SightWords.Words.real, SightWords.Words.almost, SightWords.Words.let };

        // Bingo 4
        BingoActivity bingoActivity4 = new BingoActivity();
        // MixUp is called only during construction, so its ordering is chosen once per level
        // object.
        bingoActivity4.WordList = SightWords.MixUp(SightWords.GetList(4, 16)); // level 4, 16 words in a list

        SpellingActivity spelling1 = new SpellingActivity();
        // Matches the first word wheel's list and order.
        spelling1.WordList = new SightWords.Words[] { SightWords.Words.miss, SightWords.Words.idea, SightWords.Words.enough, SightWords.Words.eat, SightWords.Words.face };

        // Spelling Activity 2
        SpellingActivity spelling2 = new SpellingActivity();
        // Matches the second word wheel's list and order.
        spelling2.WordList = new SightWords.Words[] { SightWords.Words.watch, SightWords.Words.far, SightWords.Words.real, SightWords.Words.almost, SightWords.Words.let };

        // Add Activities to the list
        activities[0] = wordWheelActivity3; // Subactivity 1
        activities[1] = spelling1; // Subactivity 2
        // The truck declared as "Activity 11" ends up at index 2, so placement comes from the
        // index, not the variable name.
        activities[2] = activity11a; // Subactivity 3
        activities[3] = memoryActivity4; // Subactivity 4
        // The word search created first in the method is stored here, after its grid was assigned
        // further down.
        activities[4] = activity5a; // Subactivity 5
        activities[5] = wordWheelActivity8; // Subactivity 6
        activities[6] = spelling2; // Subactivity 7
        activities[7] = activity9a; // Subactivity 8
        // Only slot whose word list is computed rather than written out.
        activities[8] = bingoActivity4; // Subactivity 9
        activities[9] = activity9; // Subactivity 10
        activities[10] = memoryActivity10; // Subactivity 11
    }

    /// <summary>
    /// Uses no bounds check: indices outside 0 to 10 throw IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // Returns 11 for this class, since the array size never changes after construction.
        return activities.Length;
    }

    /// <summary>
    /// Ignores its argument and yields null, so callers must handle a missing word array.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// Returns "underwater" for any argument, matching the scene string given to both grids.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }

}
