/*
 * Builds one level's fixed list of eleven sight-word activities and hands them out by index. The
 * constructor sizes the array and runs the initializer, which creates each activity from literal
 * data and writes it into a set slot. After that, GetActivity and NumActivities only read the
 * array. Slots 0 to 4 use food, between, own, below and country, slots 5 to 7, 9 and 10 use
 * plants, last, school, father and keep, and slot 8 is bingo.
 */
using UnityEngine;

public class IntermediateLevelTwelve : ILevel
{
    /// <summary>
    /// Each index is the subActivityNum that GetActivity accepts, so slot position decides play
    /// order.
    /// </summary>
    IActivity[] activities;

    public IntermediateLevelTwelve()
    {
        // This has to happen before the initializer, which writes indexes 0 to 10 and would fail
        // with a NullReferenceException on a null field. Its length of 11 is the figure
        // NumActivities reports.
        activities = new IActivity[11];

        InitializeActivityDataLevelTwelve();
    }

    void InitializeActivityDataLevelTwelve()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Each Problem gets empty strings on both sides of six words. In every row the first five
        // are the group's words in a new order, each leading exactly one row. The sixth differs
        // per row: world, high, every, near, add.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"food", "between", "own", "below", "country", "world" }, string.Empty),
            new Problem(string.Empty, new string[] {"between", "food", "own", "below", "country", "high" }, string.Empty),
            new Problem(string.Empty, new string[] {"own", "food", "between", "below", "country", "every" }, string.Empty),
            new Problem(string.Empty, new string[] {"below", "food", "between", "own", "country", "near" }, string.Empty),
            new Problem(string.Empty, new string[] {"country", "food", "between", "own", "below", "add" }, string.Empty),
        });

        TruckActivity truck_2 = new TruckActivity();
        truck_2.Problems = new ProblemSet();
        // This has the same structure for the second group. Each sixth word is one of the first
        // group's, used once apiece in the order food, between, own, below, country.
        truck_2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"plants", "last", "school", "father", "keep", "food" }, string.Empty),
            new Problem(string.Empty, new string[] {"last", "plants", "school", "father", "keep", "between" }, string.Empty),
            new Problem(string.Empty, new string[] {"school", "plants", "last", "father", "keep", "own" }, string.Empty),
            new Problem(string.Empty, new string[] {"father", "plants", "last", "school", "keep", "below" }, string.Empty),
            new Problem(string.Empty, new string[] {"keep", "plants", "last", "school", "father", "country" }, string.Empty),
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Every SearchWord passes false. The 10 by 10 grid stores one letter per cell, indexed
        // [row, column]. EVERY fills row 8 from column 5, COUNTRY runs down column 9 from row 2,
        // and FOOD runs diagonally from (1,0) to (4,3).
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("FOOD", false),
            new WordGrid.SearchWord("BETWEEN", false),
            new WordGrid.SearchWord("OWN", false),
            new WordGrid.SearchWord("BELOW", false),
            new WordGrid.SearchWord("COUNTRY", false),
            new WordGrid.SearchWord("EVERY", false),
        }, new string[,] {
            { "N", "S", "W", "H", "B", "L", "P", "R", "V", "H" },
            { "F", "K", "T", "O", "W", "N", "Q", "B", "K", "D" },
            { "C", "O", "V", "D", "L", "J", "M", "Z", "J", "C" },
            { "L", "T", "O", "G", "C", "M", "T", "N", "P", "O" },
            { "B", "N", "M", "D", "Y", "S", "E", "M", "Q", "U" },
            { "E", "Y", "L", "J", "D", "E", "W", "G", "R", "N" },
            { "L", "F", "N", "V", "W", "T", "F", "Y", "L", "T" },
            { "O", "Z", "G", "T", "H", "C", "Q", "W", "M", "R" },
            { "W", "Y", "E", "M", "P", "E", "V", "E", "R", "Y" },
            { "K", "B", "V", "Z", "C", "N", "F", "H", "B", "G" }
        }, "underwater");

        WordSearchActivity wordSearch_2 = new WordSearchActivity();
        // This grid reads the same way. SCHOOL fills row 0, columns 1 to 6, BETWEEN fills row 9,
        // columns 0 to 6, and FATHER runs down column 1 from row 3.
        wordSearch_2.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("PLANTS", false),
            new WordGrid.SearchWord("LAST", false),
            new WordGrid.SearchWord("SCHOOL", false),
            new WordGrid.SearchWord("FATHER", false),
            new WordGrid.SearchWord("KEEP", false),
            new WordGrid.SearchWord("BETWEEN", false),
        }, new string[,] {
            { "C", "S", "C", "H", "O", "O", "L", "Q", "T", "F" },
            { "D", "K", "M", "B", "G", "J", "H", "R", "R", "W" },
            { "R", "Z", "G", "F", "R", "M", "S", "Z", "M", "T" },
            { "W", "F", "B", "R", "F", "L", "J", "P", "C", "P" },
            { "D", "A", "F", "F", "Q", "P", "M", "J", "D", "L" },
            { "T", "T", "V", "C", "E", "V", "D", "F", "K", "A" },
            { "S", "H", "N", "E", "P", "L", "A", "N", "T", "S" },
            { "L", "E", "K", "N", "F", "H", "S", "M", "P", "T" },
            { "D", "R", "P", "M", "P", "L", "B", "K", "W", "N" },
            { "B", "E", "T", "W", "E", "E", "N", "Y", "C", "S" }
        }, "underwater");

        // Wheel and spelling lists hold the group's five words, while the memory lists add a
        // sixth: near here and country for the second group.
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] {
            SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, SightWords.Words.below, SightWords.Words.country };

        WordWheelActivity wordWheel_2 = new WordWheelActivity();
        wordWheel_2.WordList = new SightWords.Words[] {
            SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school, SightWords.Words.father, SightWords.Words.keep };

        MemoryActivity memory = new MemoryActivity();
        memory.WordList = new SightWords.Words[] {
            SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, SightWords.Words.below, SightWords.Words.country, SightWords.Words.near };

        MemoryActivity memory_2 = new MemoryActivity();
        memory_2.WordList = new SightWords.Words[] {
            SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school, SightWords.Words.father, SightWords.Words.keep, SightWords.Words.country };

        // Unlike the literal lists, this one is the result of SightWords.GetList(12, 16) passed
        // through MixUp. Its words are therefore fixed outside this class.
        BingoActivity mixedBingo = new BingoActivity();
        mixedBingo.WordList = SightWords.MixUp(SightWords.GetList(12, 16));

        SpellingActivity spellIt = new SpellingActivity();
        spellIt.WordList = new SightWords.Words[] {
            SightWords.Words.food, SightWords.Words.between, SightWords.Words.own, SightWords.Words.below, SightWords.Words.country };

        SpellingActivity spellIt_2 = new SpellingActivity();
        spellIt_2.WordList = new SightWords.Words[] {
            SightWords.Words.plants, SightWords.Words.last, SightWords.Words.school, SightWords.Words.father, SightWords.Words.keep };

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
        // This is a direct array access, so valid indexes are 0 to NumActivities() - 1. Other
        // values throw IndexOutOfRangeException.
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // The result is always 11, because the field is not reassigned after the constructor.
        return activities.Length;
    }

    public WordScript[] GetWords(int subActivityNum)
    {
        // This returns null for all indexes, so callers must handle null.
        return null;
    }

    public string SceneName(int subActivityNum)
    {
        // The same scene comes back whatever the index, even an invalid one, and it matches the
        // scene name given to both WordGrid constructors.
        return "underwater";
    }
}
