using UnityEngine;



/// <summary>
/// Level 1: eleven sub-activities on word list 1, the first five words and then the last five.
/// Every activity and word list is built when the instance is created and is not rebuilt later.
/// </summary>
public class AdvancedLevelOne : MonoBehaviour, ILevel
{

    IActivity[] activities;

    /// <summary>
    /// The data is built in the constructor, so it exists as soon as the component does.
    /// </summary>
    public AdvancedLevelOne()
    {
        // Eleven slots, indexed 0 to 10. NumActivities reports this length.
        activities = new IActivity[11];
        InitializeActivityDataLevelOne();
    }

    void InitializeActivityDataLevelOne()
    {

        // Activity 5
        WordSearchActivity activity5a = new WordSearchActivity();

        // Activity 11
        TruckActivity activity11a = new TruckActivity();
        // Each row holds six strings: the first five rotate through this activity's words and the
        // sixth comes from another list.
        activity11a.Problems = new ProblemSet();
        activity11a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"together", "got", "group", "often", "run", "the"}, string.Empty),
            new Problem(string.Empty, new string[] {"got", "together", "group", "often", "run", "to"}, string.Empty),
            new Problem(string.Empty, new string[] {"group", "got", "together", "often", "run", "is"}, string.Empty),
            new Problem(string.Empty, new string[] {"often", "group", "got", "together", "run", "my"}, string.Empty),
            new Problem(string.Empty, new string[] {"run", "often", "group", "got", "together", "go"}, string.Empty),
        });

        // Activity 9
        TruckActivity activity9a = new TruckActivity();
        activity9a.Problems = new ProblemSet();
        activity9a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"important", "until", "children", "side", "feet", "together"}, string.Empty),
            new Problem(string.Empty, new string[] {"until", "important", "children", "side", "feet", "got"}, string.Empty),
            new Problem(string.Empty, new string[] {"children", "until", "important", "side", "feet", "group"}, string.Empty),
            new Problem(string.Empty, new string[] {"side", "children", "until", "important", "feet", "often"}, string.Empty),
            new Problem(string.Empty, new string[] {"feet", "side", "children", "until", "important", "run"}, string.Empty),
        });

        // Activity 5
        activity5a.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("TOGETHER", false), new WordGrid.SearchWord("GOT", false), new WordGrid.SearchWord("GROUP", false), new WordGrid.SearchWord("OFTEN", false), new WordGrid.SearchWord("RUN", false), new WordGrid.SearchWord("THE", false) },
            new string[,] { { "X", "T", "F", "O", "F", "T", "E", "N", "Q", "F" }, { "M", "Q", "H", "D", "B", "B", "J", "J", "C", "T" }, { "Q", "Q", "R", "E", "D", "X", "J", "L", "N", "R" }, { "D", "M", "N", "B", "R", "F", "G", "K", "E", "T" }, { "F", "B", "C", "S", "T", "H", "W", "H", "O", "J" }, { "S", "V", "J", "R", "G", "R", "T", "G", "Q", "F" }, { "Q", "R", "J", "B", "U", "E", "L", "X", "M", "B" }, { "P", "U", "O", "R", "G", "N", "J", "H", "Q", "Z" }, { "X", "F", "C", "O", "G", "J", "S", "L", "B", "Z" }, { "N", "M", "T", "Q", "D", "D", "D", "J", "X", "K" } }, "underwater");

        // Activity 9
        WordSearchActivity activity9 = new WordSearchActivity();
        // Grids are 10x10 single-letter strings, indexed [row, column], with uppercase search words.
        activity9.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("IMPORTANT", false), new WordGrid.SearchWord("UNTIL", false), new WordGrid.SearchWord("CHILDREN", false), new WordGrid.SearchWord("SIDE", false), new WordGrid.SearchWord("FEET", false), new WordGrid.SearchWord("GOT", false) },
            new string[,] { { "T", "V", "H", "B", "Q", "R", "C", "V", "U", "B" }, { "N", "K", "R", "C", "F", "Q", "J", "Z", "N", "F" }, { "A", "N", "W", "E", "K", "E", "H", "D", "T", "L" }, { "T", "C", "E", "R", "D", "L", "E", "T", "I", "P" }, { "R", "Z", "C", "R", "V", "I", "S", "T", "L", "P" }, { "O", "J", "N", "M", "D", "S", "S", "T", "T", "K" }, { "P", "H", "S", "W", "P", "L", "H", "T", "J", "K" }, { "M", "Z", "B", "L", "N", "H", "I", "K", "O", "B" }, { "I", "V", "C", "K", "Z", "F", "P", "H", "W", "G" }, { "V", "G", "B", "N", "L", "F", "K", "V", "C", "V" } }, "underwater");

        // Memory Activity 4
        MemoryActivity memoryActivity4 = new MemoryActivity();
        // Memory lists hold six words, while the wheel and spelling lists hold five.
        memoryActivity4.WordList = new SightWords.Words[] { SightWords.Words.the, SightWords.Words.together, SightWords.Words.got, SightWords.Words.group, SightWords.Words.often, SightWords.Words.run };

        // Memory Activity 10
        MemoryActivity memoryActivity10 = new MemoryActivity();
        memoryActivity10.WordList = new SightWords.Words[] { SightWords.Words.together, SightWords.Words.important, SightWords.Words.until, SightWords.Words.children, SightWords.Words.side, SightWords.Words.feet };

        // Word Wheel 1
        WordWheelActivity wordWheelActivity3 = new WordWheelActivity();
        wordWheelActivity3.WordList = new SightWords.Words[] { SightWords.Words.together, SightWords.Words.got, SightWords.Words.group, SightWords.Words.often, SightWords.Words.run };

        // Word Wheel 2
        WordWheelActivity wordWheelActivity8 = new WordWheelActivity();
        wordWheelActivity8.WordList = new SightWords.Words[] { SightWords.Words.important, SightWords.Words.until, SightWords.Words.children, SightWords.Words.side, SightWords.Words.feet };

        // Bingo 4
        BingoActivity bingoActivity4 = new BingoActivity();
        // The 16-word list is shuffled once, here at construction.
        bingoActivity4.WordList = SightWords.MixUp(SightWords.GetList(1, 16)); // level 1, 16 words in a list

        SpellingActivity spelling1 = new SpellingActivity();
        spelling1.WordList = new SightWords.Words[] { SightWords.Words.together, SightWords.Words.got, SightWords.Words.group, SightWords.Words.often, SightWords.Words.run };

        // Spelling Activity 2
        SpellingActivity spelling2 = new SpellingActivity();
        spelling2.WordList = new SightWords.Words[] { SightWords.Words.important, SightWords.Words.until, SightWords.Words.children, SightWords.Words.side, SightWords.Words.feet };

        // Add Activities to the list
        activities[0] = wordWheelActivity3; // Subactivity 1
        activities[1] = spelling1; // Subactivity 2
        activities[2] = activity11a; // Subactivity 3
        activities[3] = memoryActivity4; // Subactivity 4
        activities[4] = activity5a; // Subactivity 5
        activities[5] = wordWheelActivity8; // Subactivity 6
        activities[6] = spelling2; // Subactivity 7
        activities[7] = activity9a; // Subactivity 8
        activities[8] = bingoActivity4; // Subactivity 9
        activities[9] = activity9; // Subactivity 10
        activities[10] = memoryActivity10; // Subactivity 11
    }

    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        return activities.Length;
    }

    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }

    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }

}
