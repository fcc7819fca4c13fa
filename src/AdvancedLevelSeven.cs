/*
 * Defines level 7's eleven activities and returns them by index through ILevel. Construction
 * allocates the array and then fills it from two five-word sets: questions, fish, area, mark, dog,
 * and horse, birds, problem, complete, room. Subactivities 1 to 5 use the first set, and 6 to 8,
 * 10 and 11 use the second. Slot 9 is a bingo list of sixteen level-7 words. The other ILevel
 * methods return constants: 11 activities, no word array, and the "underwater" scene.
 */
using UnityEngine;



public class AdvancedLevelSeven : MonoBehaviour, ILevel
{

    /// <summary>
    /// Fully populated in the constructor, with indices 0 to 10. Each stored label is one more than
    /// its index.
    /// </summary>
    IActivity[] activities;

    public AdvancedLevelSeven()
    {
        // Allocation has to precede the data call, because every assignment there writes into this
        // array.
        activities = new IActivity[11];
        InitializeActivityDataLevelSeven();
    }

    /// <summary>
    /// Builds all activities as locals and links them in at the end. Moving an assignment to a
    /// different index changes which subactivity number returns that game.
    /// </summary>
    void InitializeActivityDataLevelSeven()
    {

        // Activity 5
        WordSearchActivity activity5a = new WordSearchActivity();

        // Activity 11
        TruckActivity activity11a = new TruckActivity();
        activity11a.Problems = new ProblemSet();
        // Each row wraps six words in empty strings. The first five reorder the first set so each
        // word starts exactly one row. The sixth is color, leave, your, sun and leave, so leave
        // appears twice.
        activity11a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"questions", "fish", "area", "mark", "dog", "color"}, string.Empty),
            new Problem(string.Empty, new string[] {"fish", "questions", "area", "mark", "dog", "leave"}, string.Empty),
            new Problem(string.Empty, new string[] {"area", "fish", "questions", "mark", "dog", "your"}, string.Empty),
            new Problem(string.Empty, new string[] {"mark", "area", "fish", "questions", "dog", "sun"}, string.Empty),
            new Problem(string.Empty, new string[] {"dog", "mark", "area", "fish", "questions", "leave"}, string.Empty),
        });

        // Activity 9
        TruckActivity activity9a = new TruckActivity();
        activity9a.Problems = new ProblemSet();
        // Rotates the second set the same way. The sixth words are questions, fish, area and mark
        // from the first set, then being.
        activity9a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"horse", "birds", "problem", "complete", "room", "questions"}, string.Empty),
            new Problem(string.Empty, new string[] {"birds", "horse", "problem", "complete", "room", "fish"}, string.Empty),
            new Problem(string.Empty, new string[] {"problem", "birds", "horse", "complete", "room", "area"}, string.Empty),
            new Problem(string.Empty, new string[] {"complete", "problem", "birds", "horse", "room", "mark"}, string.Empty),
            new Problem(string.Empty, new string[] {"room", "complete", "problem", "birds", "horse", "being"}, string.Empty),
        });

        // Activity 5
        activity5a.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("QUESTIONS", false), new WordGrid.SearchWord("FISH", false), new WordGrid.SearchWord("AREA", false), new WordGrid.SearchWord("MARK", false), new WordGrid.SearchWord("DOG", false), new WordGrid.SearchWord("STAND", false)},
            new string[,] { { "Q", "L", "G", "T", "Q", "N", "G", "D", "S", "J" }, { "J", "U", "Z", "F", "I", "S", "H", "Q", "T", "F" }, { "P", "M", "E", "R", "C", "R", "J", "P", "A", "S" }, { "S", "C", "F", "S", "Z", "N", "L", "R", "N", "L" }, { "Z", "J", "K", "A", "T", "B", "Z", "W", "D", "R" }, { "Y", "S", "E", "L", "F", "I", "D", "S", "Z", "N" }, { "N", "R", "J", "Q", "D", "M", "O", "P", "J", "C" }, { "A", "F", "Y", "H", "V", "H", "G", "N", "F", "V" }, { "S", "K", "D", "T", "M", "A", "R", "K", "S", "L" }, { "L", "F", "P", "X", "B", "L", "F", "G", "W", "Z" } }, "underwater");

        // Activity 9
        WordSearchActivity activity9 = new WordSearchActivity();
        // Ten-by-ten grid of uppercase letters, searched for the second set plus AREA from the
        // first set, each flagged false.
        activity9.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("HORSE", false), new WordGrid.SearchWord("BIRDS", false), new WordGrid.SearchWord("PROBLEM", false), new WordGrid.SearchWord("COMPLETE", false), new WordGrid.SearchWord("ROOM", false), new WordGrid.SearchWord("AREA", false) },
            new string[,] { { "S", "P", "T", "J", "N", "C", "D", "J", "P", "K" }, { "D", "G", "G", "M", "H", "O", "R", "S", "E", "W" }, { "Q", "M", "D", "C", "S", "M", "F", "J", "Y", "S" }, { "P", "J", "L", "D", "N", "P", "T", "W", "G", "A" }, { "R", "C", "R", "G", "J", "L", "C", "F", "Z", "R" }, { "O", "I", "S", "B", "Z", "E", "J", "N", "H", "E" }, { "B", "N", "G", "J", "D", "T", "S", "F", "J", "A" }, { "L", "D", "M", "H", "P", "E", "H", "L", "G", "B" }, { "E", "G", "L", "V", "G", "Y", "T", "F", "S", "V" }, { "M", "D", "K", "H", "Z", "R", "O", "O", "M", "N" } }, "underwater");

        // Memory Activity 4
        MemoryActivity memoryActivity4 = new MemoryActivity();
        // Puts above ahead of the five first-set words, giving six entries.
        memoryActivity4.WordList = new SightWords.Words[] { SightWords.Words.above, SightWords.Words.questions, SightWords.Words.fish, SightWords.Words.area, SightWords.Words.mark, SightWords.Words.dog };

        // Memory Activity 10
        MemoryActivity memoryActivity10 = new MemoryActivity();
        // Puts young ahead of the five second-set words, giving six entries.
        memoryActivity10.WordList = new SightWords.Words[] { SightWords.Words.young, SightWords.Words.horse, SightWords.Words.birds, SightWords.Words.problem, SightWords.Words.complete, SightWords.Words.room };

        // Word Wheel 1
        WordWheelActivity wordWheelActivity3 = new WordWheelActivity();
        // Lists the first set alone, five words.
        wordWheelActivity3.WordList = new SightWords.Words[] { SightWords.Words.questions, SightWords.Words.fish, SightWords.Words.area, SightWords.Words.mark, SightWords.Words.dog };

        // Word Wheel 2
        WordWheelActivity wordWheelActivity8 = new WordWheelActivity();
        // Lists the second set alone, five words.
        wordWheelActivity8.WordList = new SightWords.Words[] { SightWords.Words.horse, SightWords.Words.birds, SightWords.Words.problem, SightWords.Words.complete, SightWords.Words.room };

        // Bingo 4
        BingoActivity bingoActivity4 = new BingoActivity();
        // The shuffle happens once, when the level object is built. It is not repeated on each
        // request.
        bingoActivity4.WordList = SightWords.MixUp(SightWords.GetList(7, 16)); // level 7, 16 words in a list

        SpellingActivity spelling1 = new SpellingActivity();
        // Uses the same five words and order as the first word wheel.
        spelling1.WordList = new SightWords.Words[] { SightWords.Words.questions, SightWords.Words.fish, SightWords.Words.area, SightWords.Words.mark, SightWords.Words.dog };

        // Spelling Activity 2
        SpellingActivity spelling2 = new SpellingActivity();
        // Uses the same five words and order as the second word wheel.
        spelling2.WordList = new SightWords.Words[] { SightWords.Words.horse, SightWords.Words.birds, SightWords.Words.problem, SightWords.Words.complete, SightWords.Words.room };

        // Add Activities to the list
        activities[0] = wordWheelActivity3; // Subactivity 1
        activities[1] = spelling1; // Subactivity 2
        // The first-built truck, named for activity 11, goes to index 2.
        activities[2] = activity11a; // Subactivity 3
        activities[3] = memoryActivity4; // Subactivity 4
        // The word search created at the top of the method, whose grid was set after both trucks,
        // is stored here.
        activities[4] = activity5a; // Subactivity 5
        activities[5] = wordWheelActivity8; // Subactivity 6
        activities[6] = spelling2; // Subactivity 7
        activities[7] = activity9a; // Subactivity 8
        // Bingo is the one slot filled from SightWords.GetList instead of a literal list.
        activities[8] = bingoActivity4; // Subactivity 9
        activities[9] = activity9; // Subactivity 10
        activities[10] = memoryActivity10; // Subactivity 11
    }

    /// <summary>
    /// Indexes the array directly. Only 0 to 10 are valid, and anything else throws
    /// IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // Returns 11, the fixed array length.
        return activities.Length;
    }

    /// <summary>
    /// Every index yields null, so callers need a null check.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// The parameter is unused, and every call returns "underwater".
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }

}
