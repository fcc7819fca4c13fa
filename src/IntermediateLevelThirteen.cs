/*
 * Creates one level's eleven sight-word activities once and returns them by index. The constructor
 * allocates the array, then calls the initializer that builds each activity from literal data and
 * fills every slot. After that, GetActivity and NumActivities only read the array. Slots 0 to 4
 * use trees, never, started, city and earth, slots 5 to 7, 9 and 10 use eyes, light, thought, head
 * and under, and slot 8 is bingo.
 */
using UnityEngine;

public class IntermediateLevelThirteen : ILevel
{
    /// <summary>
    /// Each position is the subActivityNum that GetActivity reads, so the final assignments set the
    /// play order.
    /// </summary>
    IActivity[] activities;

    public IntermediateLevelThirteen()
    {
        // The array must be allocated before the initializer writes slots 0 to 10; otherwise the
        // first store throws a NullReferenceException. Its length of 11 is the figure
        // NumActivities reports.
        activities = new IActivity[11];

        InitializeActivityDataLevelThirteen();
    }

    void InitializeActivityDataLevelThirteen()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Each Problem gets an empty string before and after six words. In each row the first five
        // are this group's words reordered, each leading exactly one row. The sixth differs per
        // row: food, between, own, below, country.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"trees", "never", "started", "city", "earth", "food" }, string.Empty),
            new Problem(string.Empty, new string[] {"never", "trees", "started", "city", "earth", "between" }, string.Empty),
            new Problem(string.Empty, new string[] {"started", "trees", "never", "city", "earth", "own" }, string.Empty),
            new Problem(string.Empty, new string[] {"city", "trees", "never", "started", "earth", "below" }, string.Empty),
            new Problem(string.Empty, new string[] {"earth", "trees", "never", "started", "city", "country" }, string.Empty),
        });

        TruckActivity truck_2 = new TruckActivity();
        truck_2.Problems = new ProblemSet();
        // This uses the same layout with the second group. Each sixth word comes from the first
        // group, used once apiece in the order trees, never, started, city, earth.
        truck_2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"eyes", "light", "thought", "head", "under", "trees" }, string.Empty),
            new Problem(string.Empty, new string[] {"light", "eyes", "thought", "head", "under", "never" }, string.Empty),
            new Problem(string.Empty, new string[] {"thought", "light", "eyes", "head", "under", "started" }, string.Empty),
            new Problem(string.Empty, new string[] {"head", "thought", "light", "eyes", "under", "city" }, string.Empty),
            new Problem(string.Empty, new string[] {"under", "head", "thought", "light", "eyes", "earth" }, string.Empty),
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Every SearchWord passes false. The 10 by 10 grid holds one letter per cell, indexed
        // [row, column]. NEVER reads along row 1 from column 5, TREES reads down column 9 from row
        // 0, and STARTED runs diagonally from (0,1) to (6,7).
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("TREES", false),
            new WordGrid.SearchWord("NEVER", false),
            new WordGrid.SearchWord("STARTED", false),
            new WordGrid.SearchWord("CITY", false),
            new WordGrid.SearchWord("EARTH", false),
            new WordGrid.SearchWord("BELOW", false),
        }, new string[,] {
            { "T", "S", "L", "B", "E", "L", "O", "W", "C", "T" },
            { "F", "J", "T", "M", "T", "N", "E", "V", "E", "R" },
            { "P", "Z", "F", "A", "B", "P", "Q", "D", "Z", "E" },
            { "X", "D", "S", "M", "R", "F", "M", "G", "K", "E" },
            { "P", "C", "I", "T", "Y", "T", "N", "L", "L", "S" },
            { "Q", "L", "C", "W", "P", "B", "E", "Q", "W", "J" },
            { "D", "Y", "T", "H", "K", "C", "Y", "D", "R", "N" },
            { "H", "K", "M", "J", "M", "D", "G", "W", "M", "S" },
            { "C", "D", "Y", "P", "G", "K", "R", "V", "H", "L" },
            { "M", "E", "A", "R", "T", "H", "Y", "J", "T", "Q" }
        }, "underwater");

        WordSearchActivity wordSearch_2 = new WordSearchActivity();
        // The second grid follows the same layout. UNDER fills row 0, columns 1 to 5, CITY runs
        // down column 1 from row 3, and EYES runs diagonally from (0,6) to (3,9).
        wordSearch_2.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("EYES", false),
            new WordGrid.SearchWord("LIGHT", false),
            new WordGrid.SearchWord("THOUGHT", false),
            new WordGrid.SearchWord("HEAD", false),
            new WordGrid.SearchWord("UNDER", false),
            new WordGrid.SearchWord("CITY", false),
        }, new string[,] {
            { "W", "U", "N", "D", "E", "R", "E", "M", "V", "Y" },
            { "Y", "T", "K", "S", "G", "R", "Y", "Y", "H", "D" },
            { "L", "S", "Z", "T", "B", "L", "J", "T", "E", "L" },
            { "H", "C", "L", "P", "K", "T", "H", "L", "Z", "S" },
            { "W", "I", "N", "F", "S", "G", "E", "J", "J", "N" },
            { "D", "T", "Q", "S", "U", "H", "A", "P", "D", "V" },
            { "G", "Y", "D", "O", "T", "L", "D", "P", "K", "P" },
            { "V", "G", "H", "F", "F", "Z", "J", "N", "Y", "S" },
            { "F", "T", "L", "J", "L", "I", "G", "H", "T", "H" },
            { "N", "R", "X", "S", "C", "D", "Y", "G", "X", "Q" }
        }, "underwater");

        // The wheel and spelling lists hold five words each, while the memory lists add a sixth:
        // every here and earth for the second group.
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] {
            SightWords.Words.trees, SightWords.Words.never, SightWords.Words.started, SightWords.Words.city, SightWords.Words.earth };

        WordWheelActivity wordWheel_2 = new WordWheelActivity();
        wordWheel_2.WordList = new SightWords.Words[] {
            SightWords.Words.eyes, SightWords.Words.light, SightWords.Words.thought, SightWords.Words.head, SightWords.Words.under };

        MemoryActivity memory = new MemoryActivity();
        memory.WordList = new SightWords.Words[] {
            SightWords.Words.trees, SightWords.Words.never, SightWords.Words.started, SightWords.Words.city, SightWords.Words.earth, SightWords.Words.every };

        MemoryActivity memory_2 = new MemoryActivity();
        memory_2.WordList = new SightWords.Words[] {
            SightWords.Words.eyes, SightWords.Words.light, SightWords.Words.thought, SightWords.Words.head, SightWords.Words.under, SightWords.Words.earth };

        // This is the one list not written out. It comes from SightWords.GetList(13, 16) passed
        // through MixUp, so its words are determined outside this class.
        BingoActivity mixedBingo = new BingoActivity();
        mixedBingo.WordList = SightWords.MixUp(SightWords.GetList(13, 16));

        SpellingActivity spellIt = new SpellingActivity();
        spellIt.WordList = new SightWords.Words[] {
            SightWords.Words.trees, SightWords.Words.never, SightWords.Words.started, SightWords.Words.city, SightWords.Words.earth };

        SpellingActivity spellIt_2 = new SpellingActivity();
        spellIt_2.WordList = new SightWords.Words[] {
            SightWords.Words.eyes, SightWords.Words.light, SightWords.Words.thought, SightWords.Words.head, SightWords.Words.under };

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
        // This reads the array directly, so valid indexes run from 0 to NumActivities() - 1.
        // Anything else throws IndexOutOfRangeException.
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // The result is always 11, because the field is only set in the constructor.
        return activities.Length;
    }

    public WordScript[] GetWords(int subActivityNum)
    {
        // Null comes back for every index, so callers must not assume a word array.
        return null;
    }

    public string SceneName(int subActivityNum)
    {
        // The same scene is returned for any index, valid or not, and it matches the scene name
        // passed to both WordGrid constructors.
        return "underwater";
    }
}
