/*
 * Builds the eleven activities of one level from two five-word groups (next, hard, open, example,
 * beginning and life, always, those, both, paper) and keeps them in a fixed-order array that the
 * ILevel methods hand out by index. The constructor allocates the array and then fills it, so
 * every slot is set before any caller can read it. GetWords returns null and SceneName returns
 * "underwater" whatever index is passed.
 */
using UnityEngine;

public class IntermediateLevelFifteen : ILevel
{
    /// <summary>
    /// Slots are filled once in the constructor; GetActivity indexes straight into this array and
    /// NumActivities reports its length.
    /// </summary>
    private IActivity[] activities;

    public IntermediateLevelFifteen()
    {
        // The size must match the slots assigned at the end of InitializeActivityDataLevelFifteen
        // (0 to 10): a larger array leaves null slots for GetActivity to return, and a smaller one
        // throws IndexOutOfRangeException during construction.
        this.activities = new IActivity[11];
        InitializeActivityDataLevelFifteen();
    }

    private void InitializeActivityDataLevelFifteen()
    {
        // Truck Activities
        TruckActivity beginningTruck = new TruckActivity();
        beginningTruck.Problems = new ProblemSet();
        // Each problem holds six words: the five group words, rotated so a different one comes
        // first each time, then one word from outside the group (along, might, seemed, story,
        // close).
        beginningTruck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[6] {"next", "hard", "open", "example", "beginning", "along"}, string.Empty),
            new Problem(string.Empty, new string[6] {"hard", "next", "open", "example", "beginning", "might"}, string.Empty),
            new Problem(string.Empty, new string[6] {"open", "hard", "next", "example", "beginning", "seemed"}, string.Empty),
            new Problem(string.Empty, new string[6] {"example", "open", "hard", "next", "beginning", "story"}, string.Empty),
            new Problem(string.Empty, new string[6] {"beginning", "example", "open", "hard", "next", "close"}, string.Empty)});

        // As above, each group word leads one problem, and the sixth word comes from the first
        // group.
        TruckActivity alwaysTruck = new TruckActivity();
        alwaysTruck.Problems = new ProblemSet();
        alwaysTruck.Problems.AddData(new Problem[] {
            new Problem(string.Empty, new string[6] {"life", "always", "those", "both", "paper", "next"}, string.Empty),
            new Problem(string.Empty, new string[6] {"always", "life", "those", "both", "paper", "hard"}, string.Empty),
            new Problem(string.Empty, new string[6] {"those", "always", "life", "both", "paper", "open"}, string.Empty),
            new Problem(string.Empty, new string[6] {"both", "those", "always", "life", "paper", "example"}, string.Empty),
            new Problem(string.Empty, new string[6] {"paper", "both", "those", "always", "life", "beginning"}, string.Empty) });


        WordSearchActivity beginningSearch = new WordSearchActivity();
        // The six uppercase words are the first group plus MIGHT, laid out in a 10 by 10 grid in
        // several directions; for example, NEXT runs down column 6 from row 0, and BEGINNING runs
        // diagonally from row 1, column 1 to row 9, column 9.
        beginningSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord ("NEXT", false), new WordGrid.SearchWord ("HARD", false), new WordGrid.SearchWord ("OPEN", false),
                new WordGrid.SearchWord ("EXAMPLE", false), new WordGrid.SearchWord ("BEGINNING", false), new WordGrid.SearchWord ("MIGHT", false)},
                new string[,] { {"M", "I", "G", "H", "T", "B", "N", "V", "D", "R"},
                                {"L", "B", "R", "B", "O", "P", "E", "N", "P", "M"},
                                {"M", "G", "E", "N", "D", "G", "X", "M", "Z", "D"},
                                {"Q", "N", "S", "G", "P", "P", "T", "W", "Q", "H"},
                                {"R", "T", "J", "Q", "I", "D", "F", "D", "Y", "Z"},
                                {"J", "J", "G", "Y", "L", "N", "K", "R", "H", "Y"},
                                {"P", "P", "P", "C", "Y", "Q", "N", "P", "R", "L"},
                                {"H", "V", "V", "N", "Y", "J", "K", "I", "T", "V"},
                                {"E", "X", "A", "M", "P", "L", "E", "B", "N", "W"},
                                {"R", "L", "K", "Y", "K", "H", "A", "R", "D", "G"} }, "underwater");

        WordSearchActivity alwaysSearch = new WordSearchActivity();
        // The sixth word here is NEXT from the first group; ALWAYS runs down column 6 and NEXT
        // runs diagonally from the top-left corner.
        alwaysSearch.Grid = new WordGrid(new WordGrid.SearchWord[] {
                new WordGrid.SearchWord ("LIFE", false), new WordGrid.SearchWord ("ALWAYS", false), new WordGrid.SearchWord ("THOSE", false),
                new WordGrid.SearchWord ("BOTH", false), new WordGrid.SearchWord ("PAPER", false), new WordGrid.SearchWord ("NEXT", false)},
                new string[,] {
                    {"N", "R", "J", "P", "R", "Z", "A", "K", "J", "C"},
                    {"P", "E", "L", "I", "F", "E", "L", "D", "Q", "R"},
                    {"A", "J", "X", "P", "B", "N", "W", "J", "G", "B"},
                    {"P", "L", "N", "T", "L", "G", "A", "B", "H", "N"},
                    {"E", "Q", "G", "J", "N", "T", "Y", "Q", "P", "Z"},
                    {"R", "F", "D", "T", "H", "O", "S", "E", "V", "G"},
                    {"K", "M", "S", "B", "J", "V", "P", "S", "L", "Y"},
                    {"H", "C", "P", "Z", "Q", "K", "B", "O", "T", "H"},
                    {"L", "B", "Y", "Z", "C", "Q", "V", "H", "F", "M"},
                    {"R", "S", "F", "N", "D", "P", "D", "F", "R", "Y"} }, "underwater");

        WordWheelActivity beginningWheel = new WordWheelActivity();
        // The wheel and spelling lists hold only the five group words, while the memory lists
        // below each add a sixth word.
        beginningWheel.WordList = new SightWords.Words[] {SightWords.Words.next, SightWords.Words.hard, SightWords.Words.open, SightWords.Words.example, SightWords.Words.beginning};

        WordWheelActivity alwaysWheel = new WordWheelActivity();
        alwaysWheel.WordList = new SightWords.Words[] {SightWords.Words.life, SightWords.Words.always, SightWords.Words.those, SightWords.Words.both, SightWords.Words.paper};


        MemoryActivity beginningMemory = new MemoryActivity();
        // The sixth memory word is never, which belongs to neither group; lifeMemory instead adds
        // open from the first group.
        beginningMemory.WordList = new SightWords.Words[] { SightWords.Words.next, SightWords.Words.hard, SightWords.Words.open, SightWords.Words.example, SightWords.Words.beginning, SightWords.Words.never};

        MemoryActivity lifeMemory = new MemoryActivity();
        lifeMemory.WordList = new SightWords.Words[] {SightWords.Words.life, SightWords.Words.always, SightWords.Words.those, SightWords.Words.both, SightWords.Words.paper, SightWords.Words.open};

        BingoActivity bingo = new BingoActivity();
        // Bingo alone takes its words from SightWords.GetList(15, 16) through MixUp rather than
        // from a literal list.
        bingo.WordList = SightWords.MixUp(SightWords.GetList(15, 16));

        SpellingActivity beginningSpelling = new SpellingActivity();
        beginningSpelling.WordList = new SightWords.Words[] {SightWords.Words.next, SightWords.Words.hard, SightWords.Words.open, SightWords.Words.example, SightWords.Words.beginning};

        SpellingActivity lifeSpelling = new SpellingActivity();
        lifeSpelling.WordList = new SightWords.Words[] {SightWords.Words.life, SightWords.Words.always, SightWords.Words.those, SightWords.Words.both, SightWords.Words.paper};

        // The first group fills slots 0 to 4 as wheel, spelling, truck, memory, search; the second
        // fills 5 to 10 as wheel, spelling, truck, bingo, search, memory.
        activities[0] = beginningWheel;
        activities[1] = beginningSpelling;
        activities[2] = beginningTruck;
        activities[3] = beginningMemory;
        activities[4] = beginningSearch;
        activities[5] = alwaysWheel;
        activities[6] = lifeSpelling;
        activities[7] = alwaysTruck;
        activities[8] = bingo;
        activities[9] = alwaysSearch;
        activities[10] = lifeMemory;
    }
    public IActivity GetActivity(int subActivityNum)
    {
        // No range check is made, so any index outside 0 to 10 throws IndexOutOfRangeException.
        return this.activities[subActivityNum];
    }

    public int NumActivities()
    {
        return this.activities.Length;
    }

    public WordScript[] GetWords(int subActivityNum)
    {
        // Returns null for every index, so callers get no WordScript array from this level.
        return null;
    }

    public string SceneName(int subActivityNum)
    {
        // The same scene serves every activity, matching the "underwater" name given to both word
        // grids.
        return "underwater";
    }
}
