/*
 * Sets up level 3's eleven activities and returns them by index through ILevel. The constructor
 * fills the array from the first word set (four, carry, state, once, book) for subactivities 1 to
 * 5 and the second (hear, stop, without, second, late) for 6 to 8, 10 and 11. Slot 9 holds a
 * shuffled list of sixteen level-3 words. After construction nothing writes to the array, and the
 * scene answer is always "underwater".
 */
using UnityEngine;



public class AdvancedLevelThree : MonoBehaviour, ILevel
{

    /// <summary>
    /// Eleven entries, all assigned in the constructor. The "Subactivity" labels count from 1, and
    /// the indices count from 0.
    /// </summary>
    IActivity[] activities;

    public AdvancedLevelThree()
    {
        // The size must be at least 11 because the data method writes index 10. Allocating it
        // afterwards would leave those writes with no array.
        activities = new IActivity[11];
        InitializeActivityDataLevelThree();
    }

    /// <summary>
    /// Each activity is a local linked into the array at the end. The slot chosen there, not
    /// creation order, sets its subactivity number.
    /// </summary>
    void InitializeActivityDataLevelThree()
    {

        // Activity 5
        WordSearchActivity activity5a = new WordSearchActivity();

        // Activity 11
        TruckActivity activity11a = new TruckActivity();
        activity11a.Problems = new ProblemSet();
        // Each row reorders the first set so every word leads once. The sixth word is began, grow,
        // took, walked or miles, none of which appear in either set.
        activity11a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"four", "carry", "state", "once", "book", "began"}, string.Empty),
            new Problem(string.Empty, new string[] {"carry", "four", "state", "once", "book", "grow"}, string.Empty),
            new Problem(string.Empty, new string[] {"state", "carry", "four", "once", "book", "took"}, string.Empty),
            new Problem(string.Empty, new string[] {"once", "state", "carry", "four", "book", "walked"}, string.Empty),
            new Problem(string.Empty, new string[] {"book", "once", "state", "carry", "four", "miles"}, string.Empty),
        });

        // Activity 9
        TruckActivity activity9a = new TruckActivity();
        activity9a.Problems = new ProblemSet();
        // The second set leads each row in turn. The sixth words are once, carry, state, book and
        // four, all taken from the first set.
        activity9a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"hear", "stop", "without", "second", "late", "once"}, string.Empty),
            new Problem(string.Empty, new string[] {"stop", "hear", "without", "second", "late", "carry"}, string.Empty),
            new Problem(string.Empty, new string[] {"without", "stop", "hear", "second", "late", "state"}, string.Empty),
            new Problem(string.Empty, new string[] {"second", "without", "stop", "hear", "late", "book"}, string.Empty),
            new Problem(string.Empty, new string[] {"late", "second", "without", "stop", "hear", "four"}, string.Empty),
        });

        // Activity 5
        activity5a.Grid = new WordGrid(new WordGrid.SearchWord[] {new WordGrid.SearchWord("FOUR", false), new WordGrid.SearchWord("CARRY", false), new WordGrid.SearchWord("STATE", false), new WordGrid.SearchWord("ONCE", false), new WordGrid.SearchWord("BOOK", false), new WordGrid.SearchWord("BEGAN", false)},
            new string[,] { { "T", "X", "G", "Z", "K", "Y", "P", "L", "D", "Z" }, { "Z", "Q", "K", "Y", "Q", "J", "B", "O", "O", "K" }, { "J", "G", "R", "S", "H", "G", "C", "P", "R", "F" }, { "S", "Z", "H", "V", "C", "D", "A", "H", "Q", "L" }, { "D", "T", "S", "W", "L", "V", "R", "T", "M", "F" }, { "X", "C", "A", "F", "O", "U", "R", "M", "Z", "P" }, { "H", "B", "M", "T", "G", "P", "Y", "G", "O", "Q" }, { "Y", "N", "D", "L", "E", "G", "J", "B", "N", "J" }, { "R", "F", "K", "P", "V", "R", "D", "G", "C", "H" }, { "B", "E", "G", "A", "N", "D", "W", "N", "E", "Y" } }, "underwater");

        // Activity 9
        WordSearchActivity activity9 = new WordSearchActivity();
        // Ten-by-ten uppercase grid holding the second set plus ONCE from the first set, each
        // flagged false.
        activity9.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("HEAR", false), new WordGrid.SearchWord("STOP", false), new WordGrid.SearchWord("WITHOUT", false), new WordGrid.SearchWord("SECOND", false), new WordGrid.SearchWord("LATE", false), new WordGrid.SearchWord("ONCE", false) },
            new string[,] { { "W", "D", "P", "V", "D", "R", "B", "N", "R", "P" }, { "S", "I", "G", "L", "M", "P", "K", "R", "J", "S" }, { "D", "L", "T", "Q", "P", "S", "T", "O", "P", "G" }, { "P", "Y", "D", "H", "R", "Y", "K", "N", "S", "K" }, { "H", "B", "J", "N", "O", "F", "W", "C", "F", "D" }, { "E", "S", "Z", "M", "J", "U", "B", "E", "L", "N" }, { "A", "G", "H", "T", "L", "A", "T", "E", "B", "P" }, { "R", "Q", "P", "N", "J", "D", "G", "Z", "Q", "H" }, { "L", "W", "L", "S", "E", "C", "O", "N", "D", "W" }, { "K", "V", "S", "P", "G", "P", "H", "J", "X", "N" } }, "underwater");

        // Memory Activity 4
        MemoryActivity memoryActivity4 = new MemoryActivity();
        // Holds night plus the five first-set words.
        memoryActivity4.WordList = new SightWords.Words[] { SightWords.Words.night, SightWords.Words.four, SightWords.Words.carry, SightWords.Words.state, SightWords.Words.once, SightWords.Words.book };

        // Memory Activity 10
        MemoryActivity memoryActivity10 = new MemoryActivity();
        // Holds carry from the first set ahead of the five second-set words.
        memoryActivity10.WordList = new SightWords.Words[] { SightWords.Words.carry, SightWords.Words.hear, SightWords.Words.stop, SightWords.Words.without, SightWords.Words.second, SightWords.Words.late };

        // Word Wheel 1
        WordWheelActivity wordWheelActivity3 = new WordWheelActivity();
        // Takes only the first set, five words.
        wordWheelActivity3.WordList = new SightWords.Words[] { SightWords.Words.four, SightWords.Words.carry, SightWords.Words.state, SightWords.Words.once, SightWords.Words.book };

        // Word Wheel 2
        WordWheelActivity wordWheelActivity8 = new WordWheelActivity();
        // Takes only the second set, five words.
        wordWheelActivity8.WordList = new SightWords.Words[] { SightWords.Words.hear, SightWords.Words.stop, SightWords.Words.without, SightWords.Words.second, SightWords.Words.late };

        // Bingo 4
        BingoActivity bingoActivity4 = new BingoActivity();
        // MixUp runs a single time, so the order it gives is fixed for this level object.
        bingoActivity4.WordList = SightWords.MixUp(SightWords.GetList(3, 16)); // level 3, 16 words in a list

        SpellingActivity spelling1 = new SpellingActivity();
        // Same five words and order as the first word wheel.
        spelling1.WordList = new SightWords.Words[] { SightWords.Words.four, SightWords.Words.carry, SightWords.Words.state, SightWords.Words.once, SightWords.Words.book };

        // Spelling Activity 2
        SpellingActivity spelling2 = new SpellingActivity();
        // Same five words and order as the second word wheel.
        spelling2.WordList = new SightWords.Words[] { SightWords.Words.hear, SightWords.Words.stop, SightWords.Words.without, SightWords.Words.second, SightWords.Words.late };

        // Add Activities to the list
        activities[0] = wordWheelActivity3; // Subactivity 1
        activities[1] = spelling1; // Subactivity 2
        // The truck named for activity 11 is stored at index 2.
        activities[2] = activity11a; // Subactivity 3
        activities[3] = memoryActivity4; // Subactivity 4
        // Stores the first-created word search here, after its grid was assigned.
        activities[4] = activity5a; // Subactivity 5
        activities[5] = wordWheelActivity8; // Subactivity 6
        activities[6] = spelling2; // Subactivity 7
        activities[7] = activity9a; // Subactivity 8
        // Only this slot's list comes from SightWords.GetList.
        activities[8] = bingoActivity4; // Subactivity 9
        activities[9] = activity9; // Subactivity 10
        activities[10] = memoryActivity10; // Subactivity 11
    }

    /// <summary>
    /// Performs no bounds check: 0 to 10 are valid, and other values throw
    /// IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // Returns 11, set when the array was allocated.
        return activities.Length;
    }

    /// <summary>
    /// Always returns null.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// Returns "underwater" regardless of index.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }

}
