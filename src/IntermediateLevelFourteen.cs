/*
 * Builds one level's fixed set of eleven sight-word activities and returns them by index. The
 * constructor sizes the array and then calls the initializer, which creates each activity from
 * literal data and fills every slot. After that, GetActivity and NumActivities only read the
 * array. Slots 0 to 4 use story, left, don't, few and while, slots 5 to 7, 9 and 10 use along,
 * might, close, something and seemed, and slot 8 is a bingo activity.
 */
using UnityEngine;

public class IntermediateLevelFourteen : ILevel
{
    /// <summary>
    /// Each position is the subActivityNum that GetActivity takes, so reordering slots changes the
    /// play order.
    /// </summary>
    IActivity[] activities;

    public IntermediateLevelFourteen()
    {
        // This allocation has to come before the initializer, which assigns indexes 0 to 10 and
        // would hit a NullReferenceException otherwise. The length of 11 is the figure
        // NumActivities reports.
        activities = new IActivity[11];

        InitializeActivityDataLevelFourteen();
    }

    void InitializeActivityDataLevelFourteen()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Each Problem takes an empty string first and last, with six words between. In each row
        // the first five are the group's words reordered, each word leading exactly one row. The
        // sixth differs per row: eyes, light, thought, head, under.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"story", "left", "don't", "few", "while", "eyes" }, string.Empty),
            new Problem(string.Empty, new string[] {"left", "story", "don't", "few", "while", "light" }, string.Empty),
            new Problem(string.Empty, new string[] {"don't", "left", "story", "few", "while", "thought" }, string.Empty),
            new Problem(string.Empty, new string[] {"few", "don't", "left", "story", "while", "head" }, string.Empty),
            new Problem(string.Empty, new string[] {"while", "few", "don't", "left", "story", "under" }, string.Empty),
        });

        TruckActivity truck_2 = new TruckActivity();
        truck_2.Problems = new ProblemSet();
        // This follows the same pattern with the second group. Each sixth word is one of the first
        // group's five, used once apiece in the order story, left, don't, few, while.
        truck_2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"along", "might", "close", "something", "seemed", "story" }, string.Empty),
            new Problem(string.Empty, new string[] {"might", "along", "close", "something", "seemed", "left" }, string.Empty),
            new Problem(string.Empty, new string[] {"close", "might", "along", "something", "seemed", "don't" }, string.Empty),
            new Problem(string.Empty, new string[] {"something", "close", "might", "along", "seemed", "few" }, string.Empty),
            new Problem(string.Empty, new string[] {"seemed", "something", "close", "might", "along", "while" }, string.Empty),
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Every SearchWord passes false. Cells hold single letters, indexed [row, column] in a 10
        // by 10 grid. STORY reads along row 1 from column 0, EYES reads down column 9 from row 4,
        // and WHILE runs diagonally from (2,5) to (6,9). None of the six entries is don't.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("STORY", false),
            new WordGrid.SearchWord("LEFT", false),
            new WordGrid.SearchWord("FEW", false),
            new WordGrid.SearchWord("WHILE", false),
            new WordGrid.SearchWord("EYES", false),
            new WordGrid.SearchWord("LIGHT", false),
        }, new string[,] {
            { "J", "R", "J", "X", "R", "Z", "P", "K", "J", "C" },
            { "S", "T", "O", "R", "Y", "T", "C", "D", "Q", "R" },
            { "F", "J", "B", "P", "B", "W", "Y", "J", "G", "B" },
            { "H", "G", "T", "L", "C", "G", "H", "G", "H", "N" },
            { "J", "R", "F", "E", "W", "T", "F", "I", "P", "E" },
            { "S", "Q", "D", "F", "P", "K", "B", "F", "L", "Y" },
            { "D", "M", "S", "T", "J", "V", "P", "S", "P", "E" },
            { "P", "C", "P", "R", "Q", "K", "B", "W", "K", "S" },
            { "L", "B", "Y", "D", "L", "I", "G", "H", "T", "M" },
            { "R", "S", "F", "N", "D", "P", "X", "M", "P", "Y" }
        }, "underwater");

        WordSearchActivity wordSearch_2 = new WordSearchActivity();
        // The second grid is laid out the same way. SOMETHING fills column 0 from rows 0 to 8,
        // MIGHT fills row 0, columns 1 to 5, and CLOSE runs diagonally from (5,5) to (9,9).
        wordSearch_2.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("ALONG", false),
            new WordGrid.SearchWord("MIGHT", false),
            new WordGrid.SearchWord("CLOSE", false),
            new WordGrid.SearchWord("SOMETHING", false),
            new WordGrid.SearchWord("SEEMED", false),
            new WordGrid.SearchWord("STORY", false),
        }, new string[,] {
            { "S", "M", "I", "G", "H", "T", "R", "D", "V", "M" },
            { "O", "G", "L", "R", "Y", "L", "S", "C", "W", "K" },
            { "M", "C", "H", "B", "S", "B", "J", "C", "H", "P" },
            { "E", "N", "G", "Q", "J", "H", "W", "P", "K", "G" },
            { "T", "L", "M", "F", "S", "J", "Z", "F", "N", "S" },
            { "H", "Z", "G", "V", "F", "C", "P", "O", "D", "T" },
            { "I", "H", "Z", "T", "S", "V", "L", "N", "B", "O" },
            { "N", "H", "J", "K", "G", "A", "K", "O", "P", "R" },
            { "G", "S", "E", "E", "M", "E", "D", "K", "S", "Y" },
            { "X", "M", "P", "W", "K", "H", "Y", "R", "F", "E" }
        }, "underwater");

        // Both wheel lists hold their group's five words, while the memory lists add a sixth:
        // thought here and head for the second group.
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] {
            SightWords.Words.story, SightWords.Words.left, SightWords.Words.dont, SightWords.Words.few, SightWords.Words.while_x };

        WordWheelActivity wordWheel_2 = new WordWheelActivity();
        wordWheel_2.WordList = new SightWords.Words[] {
            SightWords.Words.along, SightWords.Words.might, SightWords.Words.close, SightWords.Words.something, SightWords.Words.seemed };

        MemoryActivity memory = new MemoryActivity();
        memory.WordList = new SightWords.Words[] {
            SightWords.Words.story, SightWords.Words.left, SightWords.Words.dont, SightWords.Words.few, SightWords.Words.while_x, SightWords.Words.thought };

        MemoryActivity memory_2 = new MemoryActivity();
        memory_2.WordList = new SightWords.Words[] {
            SightWords.Words.along, SightWords.Words.might, SightWords.Words.close, SightWords.Words.something, SightWords.Words.seemed, SightWords.Words.head };

        // This is the only list built by calls rather than written out. It comes from
        // SightWords.GetList(14, 16) passed through MixUp, so its contents are set outside this
        // class.
        BingoActivity mixedBingo = new BingoActivity();
        mixedBingo.WordList = SightWords.MixUp(SightWords.GetList(14, 16));

        SpellingActivity spellIt = new SpellingActivity();
        // This list has four entries; dont, which the wheel list includes, is not among them.
        spellIt.WordList = new SightWords.Words[] {
            SightWords.Words.story, SightWords.Words.left, SightWords.Words.few, SightWords.Words.while_x };

        SpellingActivity spellIt_2 = new SpellingActivity();
        spellIt_2.WordList = new SightWords.Words[] {
            SightWords.Words.along, SightWords.Words.might, SightWords.Words.close, SightWords.Words.something, SightWords.Words.seemed };

        // Slots 0 to 4 hold wheel, spelling, truck, memory and word search for the first group.
        // Slots 5 to 10 hold wheel, spelling, truck, bingo, word search and memory.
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
        // This is a direct array read, so valid indexes are 0 to NumActivities() - 1. Anything
        // outside that range throws IndexOutOfRangeException.
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // The result is always 11, because nothing after the constructor reassigns the field.
        return activities.Length;
    }

    public WordScript[] GetWords(int subActivityNum)
    {
        // Every index yields null, so callers must check before using the result.
        return null;
    }

    public string SceneName(int subActivityNum)
    {
        // The same scene is returned regardless of index, even an out-of-range one, and it matches
        // the scene name given to both WordGrid constructors.
        return "underwater";
    }
}
