/*
 * Builds one level's fixed set of eleven sight-word activities and hands them out by index. The
 * constructor allocates the array and then runs the initializer, which creates each activity from
 * literal word data and stores it in a set slot. After that, GetActivity and NumActivities only
 * read the array. Slots 0 to 4 use found, study, still, learn and should, slots 5 to 7, 9 and 10
 * use world, high, every, near and add, and slot 8 holds a bingo activity.
 */
using UnityEngine;

public class IntermediateLevelEleven : ILevel
{
    /// <summary>
    /// Each index is the subActivityNum that GetActivity accepts, so a slot's position sets when
    /// its activity is played.
    /// </summary>
    IActivity[] activities;

    public IntermediateLevelEleven()
    {
        // The array must exist before the initializer runs, since that method writes straight into
        // slots 0 to 10 and would throw a NullReferenceException on a null field. Its length of 11
        // is the figure NumActivities reports.
        activities = new IActivity[11];

        InitializeActivityDataLevelEleven();
    }

    void InitializeActivityDataLevelEleven()
    {
        // Each Problem gets empty strings as its first and third arguments plus six words. In
        // every row the first five are this group's words in a new order, with each word leading
        // exactly one row. The sixth differs per row: point, page, answer, house, mother.
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"found", "study", "still", "learn", "should", "point" }, string.Empty),
            new Problem(string.Empty, new string[] {"study", "still", "found", "learn", "should", "page" }, string.Empty),
            new Problem(string.Empty, new string[] {"still", "learn", "should", "found", "study", "answer" }, string.Empty),
            new Problem(string.Empty, new string[] {"learn", "should", "still", "found", "study", "house" }, string.Empty),
            new Problem(string.Empty, new string[] {"should", "found", "study", "still", "learn", "mother" }, string.Empty),
        });

        // This uses the same layout with the second group. Here each row's sixth word comes from
        // the first group, and found is sixth in both the first and last rows.
        TruckActivity truck_2 = new TruckActivity();
        truck_2.Problems = new ProblemSet();
        truck_2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"world", "high", "every", "near", "add", "found" }, string.Empty),
            new Problem(string.Empty, new string[] {"high", "world", "every", "near", "add", "should" }, string.Empty),
            new Problem(string.Empty, new string[] {"every", "world", "high", "near", "add", "learn" }, string.Empty),
            new Problem(string.Empty, new string[] {"near", "world", "high", "every", "add", "study" }, string.Empty),
            new Problem(string.Empty, new string[] {"add", "world", "high", "every", "near", "found" }, string.Empty),
        });

        // Every SearchWord passes false. The 10 by 10 grid holds one letter per cell, indexed
        // [row, column]. STILL reads along row 1 from column 5, STUDY reads down column 0 from row
        // 5, and FOUND runs diagonally from (0,2) to (4,6).
        WordSearchActivity wordSearch = new WordSearchActivity();
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("FOUND", false),
            new WordGrid.SearchWord("STUDY", false),
            new WordGrid.SearchWord("STILL", false),
            new WordGrid.SearchWord("LEARN", false),
            new WordGrid.SearchWord("SHOULD", false),
            new WordGrid.SearchWord("POINT", false),
        }, new string[,] {
            { "Z", "R", "F", "T", "N", "P", "Y", "S", "K", "P" },
            { "C", "K", "L", "O", "Z", "S", "T", "I", "L", "L" },
            { "W", "S", "D", "H", "U", "L", "B", "H", "E", "R" },
            { "B", "N", "G", "L", "J", "N", "F", "J", "A", "D" },
            { "T", "S", "H", "O", "U", "L", "D", "Y", "R", "T" },
            { "S", "L", "T", "N", "S", "J", "R", "P", "N", "L" },
            { "T", "J", "Z", "C", "K", "F", "G", "M", "F", "Q" },
            { "U", "G", "Q", "F", "S", "J", "L", "S", "P", "J" },
            { "D", "M", "Z", "G", "P", "O", "I", "N", "T", "R" },
            { "Y", "C", "H", "P", "Q", "N", "Y", "J", "F", "X" }
        }, "underwater");

        // This grid is read the same way. EVERY fills row 1, columns 5 to 9, ADD fills row 9,
        // columns 6 to 8, and LEARN reads down column 1 from row 0.
        WordSearchActivity wordSearch_2 = new WordSearchActivity();
        wordSearch_2.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("WORLD", false),
            new WordGrid.SearchWord("HIGH", false),
            new WordGrid.SearchWord("EVERY", false),
            new WordGrid.SearchWord("NEAR", false),
            new WordGrid.SearchWord("ADD", false),
            new WordGrid.SearchWord("LEARN", false),
        }, new string[,] {
            { "W", "L", "T", "M", "F", "C", "R", "N", "L", "Q" },
            { "K", "W", "N", "J", "K", "E", "V", "E", "R", "Y" },
            { "C", "O", "G", "B", "L", "R", "D", "A", "Q", "J" },
            { "Q", "R", "T", "K", "P", "M", "L", "R", "W", "F" },
            { "S", "L", "E", "A", "R", "N", "K", "P", "S", "K" },
            { "M", "D", "B", "F", "G", "T", "F", "D", "L", "T" },
            { "X", "G", "C", "H", "I", "G", "H", "R", "W", "V" },
            { "L", "R", "S", "R", "M", "S", "J", "S", "K", "B" },
            { "G", "T", "V", "H", "X", "R", "N", "L", "R", "Q" },
            { "D", "K", "S", "J", "G", "H", "A", "D", "D", "W" }
        }, "underwater");

        // The wheel and spelling lists hold the group's five words, while the memory lists below
        // add a sixth: house for this group and found for the second.
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] {
            SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, SightWords.Words.learn, SightWords.Words.should };

        WordWheelActivity wordWheel_2 = new WordWheelActivity();
        wordWheel_2.WordList = new SightWords.Words[] {
            SightWords.Words.world, SightWords.Words.high, SightWords.Words.every, SightWords.Words.near, SightWords.Words.add };

        MemoryActivity memory = new MemoryActivity();
        memory.WordList = new SightWords.Words[] {
            SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, SightWords.Words.learn, SightWords.Words.should, SightWords.Words.house };

        MemoryActivity memory_2 = new MemoryActivity();
        memory_2.WordList = new SightWords.Words[] {
            SightWords.Words.world, SightWords.Words.high, SightWords.Words.every, SightWords.Words.near, SightWords.Words.add, SightWords.Words.found };

        // Unlike the other entries, this list is not a literal. It is the result of
        // SightWords.GetList(11, 16) passed through MixUp, so its contents are decided outside
        // this class.
        BingoActivity mixedBingo = new BingoActivity();
        mixedBingo.WordList = SightWords.MixUp(SightWords.GetList(11, 16));

        SpellingActivity spellIt = new SpellingActivity();
        spellIt.WordList = new SightWords.Words[] {
            SightWords.Words.found, SightWords.Words.study, SightWords.Words.still, SightWords.Words.learn, SightWords.Words.should };

        SpellingActivity spellIt_2 = new SpellingActivity();
        spellIt_2.WordList = new SightWords.Words[] {
            SightWords.Words.world, SightWords.Words.high, SightWords.Words.every, SightWords.Words.near, SightWords.Words.add };

        // Slots 0 to 4 run wheel, spelling, truck, memory and word search for the first group.
        // Slots 5 to 10 run wheel, spelling, truck, bingo, word search and memory.
        activities[0] = wordWheel;
        activities[1] = spellIt;
        activities[2] = truck;
        activities[3] = memory;
        activities[4] = wordSearch;
        activities[5] = wordWheel_2;
        activities[6] = spellIt_2;
        activities[7] = truck_2;
        activities[8] = mixedBingo;
        activities[9] = wordSearch_2;
        activities[10] = memory_2;
    }

    public IActivity GetActivity(int subActivityNum)
    {
        // This indexes the array directly, so valid values are 0 to NumActivities() - 1. An index
        // of 11 or a negative number throws IndexOutOfRangeException.
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // The result is always 11, because the field is assigned only in the constructor.
        return activities.Length;
    }

    public WordScript[] GetWords(int subActivityNum)
    {
        // This returns null for every index, so callers must handle a null result.
        return null;
    }

    public string SceneName(int subActivityNum)
    {
        // The same scene comes back for any index, even one GetActivity would reject, and it
        // matches the scene name passed to both WordGrid constructors.
        return "underwater";
    }
}
