/*
 * Creates level 6's eleven activities in a fixed order and serves them by index for ILevel. The
 * first word set (leave, family, body, music, color) fills subactivities 1 to 5, and the second
 * (being, its, your, stand, sun) fills 6 to 8, 10 and 11. Bingo at slot 9 draws sixteen level-6
 * words. The array is written only during construction and read afterwards, and the scene is
 * "underwater" throughout.
 */
using UnityEngine;



public class AdvancedLevelSix : MonoBehaviour, ILevel
{

    /// <summary>
    /// All eleven slots are set in the constructor. Each "Subactivity N" label sits at index N-1.
    /// </summary>
    IActivity[] activities;

    public AdvancedLevelSix()
    {
        // Must exist before the data method runs, since that method assigns into it by index.
        activities = new IActivity[11];
        InitializeActivityDataLevelSix();
    }

    /// <summary>
    /// Every activity lives only in its array slot once this returns, so each level object carries
    /// independent copies.
    /// </summary>
    void InitializeActivityDataLevelSix()
    {

        // Activity 5
        WordSearchActivity activity5a = new WordSearchActivity();

        // Activity 11
        TruckActivity activity11a = new TruckActivity();
        activity11a.Problems = new ProblemSet();
        // Rotates the first set so each word leads one row. The sixth word is above, song, young,
        // talk or soon, with empty strings at both ends of every row.
        activity11a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"leave", "family", "body", "music", "color", "above"}, string.Empty),
            new Problem(string.Empty, new string[] {"family", "leave", "body", "music", "color", "song"}, string.Empty),
            new Problem(string.Empty, new string[] {"body", "family", "leave", "music", "color", "young"}, string.Empty),
            new Problem(string.Empty, new string[] {"music", "body", "family", "leave", "color", "talk"}, string.Empty),
            new Problem(string.Empty, new string[] {"color", "music", "body", "family", "leave", "soon"}, string.Empty),
        });

        // Activity 9
        TruckActivity activity9a = new TruckActivity();
        activity9a.Problems = new ProblemSet();
        // The truck rows spell "it's" as a string, while the word lists below use
        // SightWords.Words.its. The sixth words are the first-set words in their original order.
        activity9a.Problems.AddData(new Problem[]
        {
            new Problem(string.Empty, new string[] {"being", "it's", "your", "stand", "sun", "leave"}, string.Empty),
            new Problem(string.Empty, new string[] {"it's", "being", "your", "stand", "sun", "family"}, string.Empty),
            new Problem(string.Empty, new string[] {"your", "it's", "being", "stand", "sun", "body"}, string.Empty),
            new Problem(string.Empty, new string[] {"stand", "your", "it's", "being", "sun", "music"}, string.Empty),
            new Problem(string.Empty, new string[] {"sun", "stand", "your", "it's", "being", "color"}, string.Empty),
        });

        // Activity 5
        activity5a.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("LEAVE", false), new WordGrid.SearchWord("FAMILY", false), new WordGrid.SearchWord("BODY", false), new WordGrid.SearchWord("MUSIC", false), new WordGrid.SearchWord("COLOR", false), new WordGrid.SearchWord("MOUNTAINS", false)},
            new string[,] { { "N", "H", "F", "A", "M", "I", "L", "Y", "M", "P" }, { "D", "Z", "S", "K", "Y", "K", "G", "R", "O", "L" }, { "F", "V", "M", "D", "Z", "C", "T", "Q", "U", "E" }, { "Y", "K", "O", "N", "F", "L", "J", "C", "N", "A" }, { "F", "B", "R", "T", "B", "Z", "G", "J", "T", "V" }, { "M", "U", "S", "I", "C", "Q", "K", "H", "A", "E" }, { "D", "F", "P", "K", "L", "O", "B", "V", "I", "Q" }, { "G", "Q", "K", "P", "W", "Z", "L", "T", "N", "M" }, { "T", "H", "F", "S", "H", "L", "R", "O", "S", "G" }, { "S", "Y", "L", "M", "X", "R", "K", "C", "R", "J" } }, "underwater");

        // Activity 9
        WordSearchActivity activity9 = new WordSearchActivity();
        // Ten rows of ten uppercase letters. The search words are BEING, GIRL, YOUR, STAND, SUN
        // and LEAVE, all flagged false. Unlike the wheel list, there is no entry for its.
        activity9.Grid = new WordGrid(new WordGrid.SearchWord[] { new WordGrid.SearchWord("BEING", false), new WordGrid.SearchWord("GIRL", false), new WordGrid.SearchWord("YOUR", false), new WordGrid.SearchWord("STAND", false), new WordGrid.SearchWord("SUN", false), new WordGrid.SearchWord("LEAVE", false) },
            new string[,] { { "B", "S", "K", "B", "L", "Q", "T", "F", "Y", "S" }, { "E", "P", "Z", "S", "Q", "E", "S", "W", "V", "H" }, { "I", "W", "G", "I", "R", "L", "A", "P", "L", "Z" }, { "N", "F", "R", "T", "K", "F", "S", "V", "Q", "G" }, { "G", "L", "N", "D", "B", "S", "B", "N", "E", "J" }, { "M", "S", "C", "J", "R", "U", "Z", "J", "Z", "G" }, { "G", "T", "R", "U", "H", "N", "V", "P", "L", "V" }, { "J", "Z", "O", "T", "L", "F", "M", "Q", "D", "P" }, { "P", "Y", "C", "H", "C", "S", "T", "A", "N", "D" }, { "C", "W", "V", "T", "J", "S", "N", "B", "C", "N" } }, "underwater");

        // Memory Activity 4
        MemoryActivity memoryActivity4 = new MemoryActivity();
        // Holds above plus the five first-set words.
        memoryActivity4.WordList = new SightWords.Words[] { SightWords.Words.above, SightWords.Words.leave, SightWords.Words.family, SightWords.Words.body, SightWords.Words.music, SightWords.Words.color };

        // Memory Activity 10
        MemoryActivity memoryActivity10 = new MemoryActivity();
        // Holds young plus the five second-set words, six in total.
        memoryActivity10.WordList = new SightWords.Words[] { SightWords.Words.young, SightWords.Words.being, SightWords.Words.its, SightWords.Words.your, SightWords.Words.stand, SightWords.Words.sun };

        // Word Wheel 1
        WordWheelActivity wordWheelActivity3 = new WordWheelActivity();
        // Takes the first set only.
        wordWheelActivity3.WordList = new SightWords.Words[] { SightWords.Words.leave, SightWords.Words.family, SightWords.Words.body, SightWords.Words.music, SightWords.Words.color };

        // Word Wheel 2
        WordWheelActivity wordWheelActivity8 = new WordWheelActivity();
        // Takes all five second-set words, including its.
        wordWheelActivity8.WordList = new SightWords.Words[] { SightWords.Words.being, SightWords.Words.its, SightWords.Words.your, SightWords.Words.stand, SightWords.Words.sun };

        // Bingo 4
        BingoActivity bingoActivity4 = new BingoActivity();
        // The shuffled result is produced once per level object, at construction.
        bingoActivity4.WordList = SightWords.MixUp(SightWords.GetList(6, 16)); // level 6, 16 words in a list

        SpellingActivity spelling1 = new SpellingActivity();
        // Matches the first word wheel exactly.
        spelling1.WordList = new SightWords.Words[] { SightWords.Words.leave, SightWords.Words.family, SightWords.Words.body, SightWords.Words.music, SightWords.Words.color };

        // Spelling Activity 2
        SpellingActivity spelling2 = new SpellingActivity();
        // Holds four words: the second set without its.
        spelling2.WordList = new SightWords.Words[] { SightWords.Words.being, SightWords.Words.your, SightWords.Words.stand, SightWords.Words.sun };

        // Add Activities to the list
        activities[0] = wordWheelActivity3; // Subactivity 1
        activities[1] = spelling1; // Subactivity 2
        // The first truck built, despite its "11" name, is placed at index 2.
        activities[2] = activity11a; // Subactivity 3
        activities[3] = memoryActivity4; // Subactivity 4
        // Stores the word search created first, whose grid was assigned after both trucks.
        activities[4] = activity5a; // Subactivity 5
        activities[5] = wordWheelActivity8; // Subactivity 6
        activities[6] = spelling2; // Subactivity 7
        activities[7] = activity9a; // Subactivity 8
        // Slot 8 is the only list drawn from SightWords rather than written out.
        activities[8] = bingoActivity4; // Subactivity 9
        activities[9] = activity9; // Subactivity 10
        activities[10] = memoryActivity10; // Subactivity 11
    }

    /// <summary>
    /// Passes the argument straight to the array, so it is valid only for 0 to 10.
    /// </summary>
    public IActivity GetActivity(int subActivityNum)
    {
        return activities[subActivityNum];
    }

    public int NumActivities()
    {
        // Always returns 11 for this level.
        return activities.Length;
    }

    /// <summary>
    /// Returns null whatever the index.
    /// </summary>
    public WordScript[] GetWords(int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// Returns "underwater" for every index, unread argument included.
    /// </summary>
    public string SceneName(int subActivityNum)
    {
        return "underwater";
    }

}
