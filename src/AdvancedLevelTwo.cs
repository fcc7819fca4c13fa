using UnityEngine;



/// <summary>
/// Level 2: eleven sub-activities on word list 2, the first five words and then the last five.
/// Every activity and word list is built when the instance is created and is not rebuilt later.
/// </summary>
public class AdvancedLevelTwo : MonoBehaviour, ILevel
{

    IActivity[] activities;

    /// <summary>
    /// The data is built in the constructor, so it exists as soon as the component does.
    /// </summary>
    public AdvancedLevelTwo()
    {
        // Eleven slots, indexed 0 to 10. NumActivities reports this length.
        activities = new IActivity[11];
        InitializeActivityDataLevelTwo();
    }

    void InitializeActivityDataLevelTwo()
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
            new Problem(string.Empty, new string[] {"car", "miles", "night", "walked", "white", "side"}, string.Empty),
            new Problem(string.Empty, new string[] {"miles", "car", "night", "walked", "white", "feet"}, string.Empty),
            new Problem(string.Empty, new string[] {"night", "miles", "car", "walked", "white", "until"}, string.Empty),
            new Problem(string.Empty, new string[] {"walked", "night", "miles", "car", "white", "children"}, string.Empty),
            new Problem(string.Empty, new string[] {"white", "walked", "night", "miles", "car", "often"}, string.Empty),
        });

        // Activity 9
        TruckActivity activity9a = new TruckActivity();
        activity9a.Problems = new ProblemSet();
        activity9a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"sea", "began", "grow", "took", "river", "car"}, string.Empty),
            new Problem(string.Empty, new string[] {"began", "sea", "grow", "took", "river", "miles"}, string.Empty),
            new Problem(string.Empty, new string[] {"grow", "began", "sea", "took", "river", "night"}, string.Empty),
            new Problem(string.Empty, new string[] {"took", "grow", "began", "sea", "river", "walked"}, string.Empty),
            new Problem(string.Empty, new string[] {"river", "took", "grow", "began", "sea", "white"}, string.Empty),
        });

        // Activity 5
        activity5a.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("CAR", false), new WordGrid.SearchWord("MILES", false), new WordGrid.SearchWord("NIGHT", false), new WordGrid.SearchWord("WALKED", false), new WordGrid.SearchWord("WHITE", false), new WordGrid.SearchWord("FEET", false) },
            new string[,] { { "G", "W", "R", "E", "T", "I", "H", "W", "M", "P" }, { "S", "V", "Q", "N", "T", "Q", "L", "B", "D", "H" }, { "T", "N", "I", "G", "H", "T", "B", "T", "D", "W" }, { "Z", "V", "K", "X", "Z", "C", "N", "D", "W", "Z" }, { "F", "H", "H", "P", "A", "N", "E", "P", "Z", "M" }, { "K", "F", "S", "R", "H", "K", "D", "H", "R", "P" }, { "H", "T", "C", "E", "L", "V", "K", "R", "H", "X" }, { "B", "E", "P", "A", "L", "T", "V", "Q", "K", "K" }, { "H", "E", "W", "W", "D", "I", "S", "R", "T", "C" }, { "M", "F", "C", "L", "M", "C", "M", "R", "K", "H" } }, "underwater");

        // Activity 9
        WordSearchActivity activity9 = new WordSearchActivity();
        // Grids are 10x10 single-letter strings, indexed [row, column], with uppercase search words.
        activity9.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("SEA", false), new WordGrid.SearchWord("BEGAN", false), new WordGrid.SearchWord("GROW", false), new WordGrid.SearchWord("TOOK", false), new WordGrid.SearchWord("RIVER", false), new WordGrid.SearchWord("CAR", false) },
            new string[,] { { "Q", "A", "M", "V", "G", "R", "L", "L", "H", "R" }, { "C", "E", "N", "W", "C", "R", "I", "L", "V", "M" }, { "R", "S", "V", "R", "Q", "H", "M", "V", "X", "P" }, { "B", "A", "Q", "X", "B", "M", "X", "Z", "E", "W" }, { "E", "W", "C", "V", "R", "V", "T", "R", "D", "R" }, { "G", "D", "S", "P", "F", "R", "Q", "O", "C", "J" }, { "A", "V", "K", "Q", "B", "F", "S", "J", "O", "H" }, { "N", "B", "W", "Q", "P", "H", "N", "P", "J", "K" }, { "S", "C", "D", "W", "G", "J", "F", "C", "J", "R" }, { "G", "R", "O", "W", "F", "G", "X", "S", "C", "F" } }, "underwater");

        // Memory Activity 4
        MemoryActivity memoryActivity4 = new MemoryActivity();
        // Memory lists hold six words, while the wheel and spelling lists hold five.
        memoryActivity4.WordList = new SightWords.Words[] { SightWords.Words.feet, SightWords.Words.car, SightWords.Words.miles, SightWords.Words.night, SightWords.Words.walked, SightWords.Words.white };

        // Memory Activity 10
        MemoryActivity memoryActivity10 = new MemoryActivity();
        memoryActivity10.WordList = new SightWords.Words[] { SightWords.Words.night, SightWords.Words.sea, SightWords.Words.began, SightWords.Words.grow, SightWords.Words.took, SightWords.Words.river };

        // Word Wheel 1
        WordWheelActivity wordWheelActivity3 = new WordWheelActivity();
        wordWheelActivity3.WordList = new SightWords.Words[] { SightWords.Words.car, SightWords.Words.miles, SightWords.Words.night, SightWords.Words.walked, SightWords.Words.white };

        // Word Wheel 2
        WordWheelActivity wordWheelActivity8 = new WordWheelActivity();
        wordWheelActivity8.WordList = new SightWords.Words[] { SightWords.Words.sea, SightWords.Words.began, SightWords.Words.grow, SightWords.Words.took, SightWords.Words.river };

        // Bingo 4
        BingoActivity bingoActivity4 = new BingoActivity();
        // The 16-word list is shuffled once, here at construction.
        bingoActivity4.WordList = SightWords.MixUp(SightWords.GetList(2, 16)); // level 2, 16 words in a list

        SpellingActivity spelling1 = new SpellingActivity();
        spelling1.WordList = new SightWords.Words[] { SightWords.Words.car, SightWords.Words.miles, SightWords.Words.night, SightWords.Words.walked, SightWords.Words.white };

        // Spelling Activity 2
        SpellingActivity spelling2 = new SpellingActivity();
        spelling2.WordList = new SightWords.Words[] { SightWords.Words.sea, SightWords.Words.began, SightWords.Words.grow, SightWords.Words.took, SightWords.Words.river };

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
