/*
 * Sets up one level's fixed eleven sight-word activities and serves them by index. Construction
 * allocates the array first and then runs the initializer, which creates every activity from
 * literal data and writes it into a set slot. After that, GetActivity and NumActivities only read
 * the array. Slots 0 to 4 use off, spell, air, animals and house, slots 5 to 7, 9 and 10 use
 * point, page, letters, mother and answer, and slot 8 is bingo.
 */
using UnityEngine;

public class IntermediateLevelTen : ILevel
{
    /// <summary>
    /// Each index is the subActivityNum passed to GetActivity, so the assignments at the end of the
    /// initializer fix the play order.
    /// </summary>
    IActivity[] activities;

    public IntermediateLevelTen()
    {
        // The allocation must precede the initializer, which stores into slots 0 to 10 and would
        // throw a NullReferenceException on a null array. Its length of 11 is the figure
        // NumActivities returns.
        activities = new IActivity[11];

        InitializeActivityDataLevelTen();
    }

    void InitializeActivityDataLevelTen()
    {
        TruckActivity truck = new TruckActivity();
        truck.Problems = new ProblemSet();
        // Each Problem gets empty strings around a six-word array. In every row the first five are
        // the group's words in a new order, each word leading exactly one row. The sixth is a
        // different word per row: move, home, try, again, picture.
        truck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"off", "spell", "air", "animals", "house", "move" }, string.Empty),
            new Problem(string.Empty, new string[] {"spell", "off", "air", "animals", "house", "home" }, string.Empty),
            new Problem(string.Empty, new string[] {"air", "animals", "house", "spell", "off", "try" }, string.Empty),
            new Problem(string.Empty, new string[] {"animals", "off", "spell", "air", "house", "again" }, string.Empty),
            new Problem(string.Empty, new string[] {"house", "off", "spell", "air", "animals", "picture" }, string.Empty),
        });

        TruckActivity truck_2 = new TruckActivity();
        truck_2.Problems = new ProblemSet();
        // This repeats the layout for the second group. Each sixth word is one of the first
        // group's, used once apiece in the order house, animals, spell, air, off.
        truck_2.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[] {"point", "page", "letters", "mother", "answer", "house" }, string.Empty),
            new Problem(string.Empty, new string[] {"page", "point", "letters", "mother", "answer", "animals" }, string.Empty),
            new Problem(string.Empty, new string[] {"letters", "point", "page", "mother", "answer", "spell" }, string.Empty),
            new Problem(string.Empty, new string[] {"mother", "point", "page", "letters", "answer", "air" }, string.Empty),
            new Problem(string.Empty, new string[] {"answer", "point", "page", "letters", "mother", "off" }, string.Empty),
        });

        WordSearchActivity wordSearch = new WordSearchActivity();
        // Every SearchWord passes false. The 10 by 10 grid has one letter per cell, indexed [row,
        // column]. PICTURE reads along row 2 from column 0, ANIMALS reads down column 1 from row
        // 0, and OFF sits in row 8, columns 4 to 6.
        wordSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("OFF", false),
            new WordGrid.SearchWord("SPELL", false),
            new WordGrid.SearchWord("AIR", false),
            new WordGrid.SearchWord("ANIMALS", false),
            new WordGrid.SearchWord("HOUSE", false),
            new WordGrid.SearchWord("PICTURE", false),
        }, new string[,] {
            { "V", "A", "I", "R", "J", "G", "W", "F", "W", "T" },
            { "P", "N", "Z", "C", "W", "M", "Z", "V", "G", "Z" },
            { "P", "I", "C", "T", "U", "R", "E", "S", "Y", "B" },
            { "K", "M", "N", "B", "K", "N", "F", "P", "G", "D" },
            { "H", "A", "B", "J", "G", "Q", "B", "E", "L", "J" },
            { "Q", "L", "Q", "V", "Z", "Z", "B", "L", "K", "N" },
            { "L", "S", "F", "G", "J", "L", "D", "L", "G", "L" },
            { "N", "K", "Q", "P", "G", "W", "L", "Q", "N", "K" },
            { "D", "C", "Y", "R", "O", "F", "F", "B", "J", "N" },
            { "R", "V", "H", "O", "U", "S", "E", "R", "P", "G" }
        }, "underwater");

        WordSearchActivity wordSearch_2 = new WordSearchActivity();
        // This grid is read the same way. LETTERS runs down column 5 from row 1, MOTHER fills row
        // 9, columns 4 to 9, and POINT runs diagonally from (3,0) to (7,4).
        wordSearch_2.Grid = new WordGrid(new WordGrid.SearchWord[] {
            new WordGrid.SearchWord("POINT", false),
            new WordGrid.SearchWord("PAGE", false),
            new WordGrid.SearchWord("LETTERS", false),
            new WordGrid.SearchWord("MOTHER", false),
            new WordGrid.SearchWord("ANSWER", false),
            new WordGrid.SearchWord("HOUSE", false),
        }, new string[,] {
            { "H", "B", "K", "N", "L", "H", "O", "U", "S", "E" },
            { "B", "T", "D", "S", "H", "L", "J", "Q", "R", "N" },
            { "Y", "L", "P", "A", "G", "E", "R", "Y", "R", "P" },
            { "P", "H", "V", "T", "L", "T", "Z", "K", "Y", "V" },
            { "T", "O", "R", "C", "P", "T", "Y", "T", "P", "A" },
            { "C", "N", "I", "L", "H", "E", "J", "K", "G", "N" },
            { "K", "N", "P", "N", "S", "R", "C", "D", "K", "S" },
            { "B", "V", "T", "B", "T", "S", "K", "G", "B", "W" },
            { "X", "B", "Q", "W", "C", "N", "S", "Q", "C", "E" },
            { "D", "H", "Q", "T", "M", "O", "T", "H", "E", "R" }
        }, "underwater");
        
        // The wheel and spelling lists carry the group's five words, while the memory lists add a
        // sixth: change here and again for the second group.
        WordWheelActivity wordWheel = new WordWheelActivity();
        wordWheel.WordList = new SightWords.Words[] {
            SightWords.Words.off, SightWords.Words.spell, SightWords.Words.air, SightWords.Words.animals, SightWords.Words.house };
        
        WordWheelActivity wordWheel_2 = new WordWheelActivity();
        wordWheel_2.WordList = new SightWords.Words[] {
            SightWords.Words.point, SightWords.Words.page, SightWords.Words.letters, SightWords.Words.mother, SightWords.Words.answer };

        MemoryActivity memory = new MemoryActivity();
        memory.WordList = new SightWords.Words[] {
            SightWords.Words.off, SightWords.Words.spell, SightWords.Words.air, SightWords.Words.animals, SightWords.Words.house, SightWords.Words.change };

        MemoryActivity memory_2 = new MemoryActivity();
        memory_2.WordList = new SightWords.Words[] {
            SightWords.Words.point, SightWords.Words.page, SightWords.Words.letters, SightWords.Words.mother, SightWords.Words.answer, SightWords.Words.again };
        
        // Unlike every other list here, this one comes from SightWords.GetList(10, 16) passed
        // through MixUp. Its words are therefore decided outside this class.
        BingoActivity mixedBingo = new BingoActivity();
        mixedBingo.WordList = SightWords.MixUp(SightWords.GetList(10, 16));

        SpellingActivity spellIt = new SpellingActivity();
        spellIt.WordList = new SightWords.Words[] {
            SightWords.Words.off, SightWords.Words.spell, SightWords.Words.air, SightWords.Words.animals, SightWords.Words.house };

        SpellingActivity spellIt_2 = new SpellingActivity();
        spellIt_2.WordList = new SightWords.Words[] {
            SightWords.Words.point, SightWords.Words.page, SightWords.Words.letters, SightWords.Words.mother, SightWords.Words.answer };

        // Slots 0 to 4 go wheel, spelling, truck, memory and word search for the first group.
        // Slots 5 to 10 go wheel, spelling, truck, bingo, word search and memory.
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
        // The index goes straight into the array, so only 0 to NumActivities() - 1 is valid. Any
        // other value throws IndexOutOfRangeException.
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // The result is always 11, because the field is never reassigned after construction.
        return activities.Length;
    }

    public WordScript[] GetWords(int subActivityNum)
    {
        // This returns null for each index, so callers need to handle a null result.
        return null;
    }

    public string SceneName(int subActivityNum)
    {
        // This returns the same scene for all indexes, including ones GetActivity would reject,
        // and it matches the scene name passed to both WordGrid constructors.
        return "underwater";
    }
}
