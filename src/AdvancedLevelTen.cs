/*
 * Builds one level's fixed sequence of eleven word activities and serves them through the ILevel
 * methods. The constructor allocates the array and fills it through InitializeActivityDataLevelTen
 * before any method can read it. Callers use NumActivities as the upper bound for GetActivity. The
 * word groups are short, better, best, however, low, and hours, black, products, happened, whole;
 * the word short appears as the enum member short_x.
 */
using UnityEngine;

public class AdvancedLevelTen : MonoBehaviour, ILevel {
    /// <summary>
    /// Filled once during construction; later calls read but never replace these entries.
    /// </summary>
    IActivity[] activities;

    /// <summary>
    /// The length 11 has to match the initializer's slot assignments, otherwise GetActivity could
    /// return null for an unfilled slot.
    /// </summary>
    public AdvancedLevelTen() {
        activities = new IActivity[11];
        InitializeActivityDataLevelTen ();
    }

    /// <summary>
    /// Every activity is created and given its words before any slot is assigned, so only the last
    /// block fixes the order.
    /// </summary>
    void InitializeActivityDataLevelTen() {
        WordSearchActivity wsa0 = new WordSearchActivity ();
        TruckActivity ta3 = new TruckActivity ();

        ta3.Problems = new ProblemSet ();
        // Each row holds the first group's five words in a different order, not a plain rotation,
        // followed by a sixth word: order, door, sure, top, ship.
        ta3.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"short", "better", "best", "however", "low", "order"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"better", "short", "low", "best", "however", "door"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"best", "better", "short", "low", "however", "sure"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"however", "best", "better", "short", "low", "top"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"low", "however", "best", "better", "short", "ship"}, string.Empty)});

        TruckActivity ta7 = new TruckActivity ();

        ta7.Problems = new ProblemSet ();
        // Second group per row; the sixth entries are sure, short, better, best and ship.
        ta7.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"hours", "black", "products", "happened", "whole", "sure"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"black", "hours", "products", "happened", "whole", "short"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"products", "black", "hours", "happened", "whole", "better"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"happened", "products", "black", "hours", "whole", "best"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"whole", "happened", "products", "black", "hours", "ship"}, string.Empty)});

        // 10x10 grid indexed [row, column]. Traced 0-based: ORDER reads across row 0 from column
        // 0, BEST across row 3 from column 4, and SHORT across row 6 from column 0.
        wsa0.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord("SHORT", false),
                new WordGrid.SearchWord("BETTER", false),
                new WordGrid.SearchWord("BEST", false),
                new WordGrid.SearchWord("HOWEVER", false),
                new WordGrid.SearchWord("LOW", false),
                new WordGrid.SearchWord("ORDER", false)
            }, new string[,]
                {
                    {"O", "R", "D", "E", "R", "F", "L", "R", "H", "Q"},
                    {"K", "W", "N", "J", "P", "S", "Q", "Y", "O", "Y"},
                    {"D", "J", "G", "B", "V", "R", "D", "H", "W", "J"},
                    {"Q", "H", "K", "T", "B", "E", "S", "T", "E", "F"},
                    {"D", "S", "B", "Z", "F", "S", "R", "P", "V", "K"},
                    {"M", "J", "C", "N", "G", "E", "F", "K", "E", "T"},
                    {"S", "H", "O", "R", "T", "R", "W", "L", "R", "V"},
                    {"J", "L", "S", "T", "M", "S", "J", "S", "O", "B"},
                    {"K", "S", "E", "H", "R", "Q", "N", "L", "R", "W"},
                    {"D", "B", "S", "J", "G", "F", "K", "J", "J", "X"}
                }
                     , "underwater");

        WordSearchActivity wsa4 = new WordSearchActivity ();

        // WHOLE reads across row 0 from column 4, BLACK across row 4 from column 0, and PRODUCTS
        // across row 8 from column 2; PIECE is searched too.
        wsa4.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord ("HOURS", false),
                new WordGrid.SearchWord ("BLACK", false),
                new WordGrid.SearchWord ("PRODUCTS", false),
                new WordGrid.SearchWord ("HAPPENED", false),
                new WordGrid.SearchWord ("WHOLE", false),
                new WordGrid.SearchWord ("PIECE", false)
            }, new string[,]
                {
                    {"L", "V", "F", "D", "W", "H", "O", "L", "E", "P"},
                    {"Z", "K", "C", "P", "C", "N", "V", "R", "D", "N"},
                    {"W", "S", "D", "I", "L", "S", "B", "E", "S", "H"},
                    {"K", "T", "G", "E", "J", "C", "N", "J", "H", "O"},
                    {"B", "L", "A", "C", "K", "E", "L", "K", "D", "U"},
                    {"M", "Y", "W", "E", "P", "J", "R", "P", "Y", "R"},
                    {"Q", "J", "Z", "P", "K", "F", "G", "F", "M", "S"},
                    {"D", "G", "A", "F", "S", "J", "L", "S", "P", "J"},
                    {"W", "H", "P", "R", "O", "D", "U", "C", "T", "S"},
                    {"T", "C", "X", "T", "Q", "N", "Y", "J", "F", "T"}
                }
        , "underwater");

        MemoryActivity ma1 = new MemoryActivity ();
        // knew, outside both groups, with the first group's five; short_x stands for short.
        ma1.WordList = new SightWords.Words[] {
            SightWords.Words.knew,
            SightWords.Words.short_x,
            SightWords.Words.better,
            SightWords.Words.best,
            SightWords.Words.however,
            SightWords.Words.low
        };

        MemoryActivity ma8 = new MemoryActivity ();
        // usually, outside both groups, with the second group's five.
        ma8.WordList = new SightWords.Words[] {
            SightWords.Words.usually,
            SightWords.Words.hours,
            SightWords.Words.black,
            SightWords.Words.products,
            SightWords.Words.happened,
            SightWords.Words.whole
        };

        WordWheelActivity wwa9 = new WordWheelActivity ();
        wwa9.WordList = new SightWords.Words[] {
            SightWords.Words.short_x,
            SightWords.Words.better,
            SightWords.Words.best,
            SightWords.Words.however,
            SightWords.Words.low
        };

        WordWheelActivity wwa6 = new WordWheelActivity ();
        wwa6.WordList = new SightWords.Words[] {
            SightWords.Words.hours,
            SightWords.Words.black,
            SightWords.Words.products,
            SightWords.Words.happened,
            SightWords.Words.whole
        };

        BingoActivity ba2 = new BingoActivity ();
        // GetList is called with 10 and 16 and its result passed through SightWords.MixUp before
        // storing.
        ba2.WordList = SightWords.MixUp (SightWords.GetList(10, 16));

        SpellingActivity sa9 = new SpellingActivity ();
        // Same five words as wwa9.
        sa9.WordList = new SightWords.Words[] {
            SightWords.Words.short_x,
            SightWords.Words.better,
            SightWords.Words.best,
            SightWords.Words.however,
            SightWords.Words.low
        };

        SpellingActivity sa6 = new SpellingActivity ();
        // Same five words as wwa6.
        sa6.WordList = new SightWords.Words[] {
            SightWords.Words.hours,
            SightWords.Words.black,
            SightWords.Words.products,
            SightWords.Words.happened,
            SightWords.Words.whole
        };

        // First group in slots 0 to 4, second in 5 to 10, bingo in slot 8; local-name digits are
        // not slot numbers.
        activities [0] = wwa9;
        activities [1] = sa9;
        activities [2] = ta3;
        activities [3] = ma1;
        activities [4] = wsa0;
        activities [5] = wwa6;
        activities [6] = sa6;
        activities [7] = ta7;
        activities [8] = ba2;
        activities [9] = wsa4;
        activities [10] = ma8;
    }

    #region ILevel implementation

    /// <summary>
    /// Indices outside 0 to 10 throw IndexOutOfRangeException; nothing checks the range.
    /// </summary>
    public IActivity GetActivity (int subActivityNum)
    {
        return activities [subActivityNum];
    }

    /// <summary>
    /// Always 11.
    /// </summary>
    public int NumActivities ()
    {
        return activities.Length;
    }

    /// <summary>
    /// Returns null for every index; no word scripts come from this level.
    /// </summary>
    public WordScript[] GetWords (int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// Returns "underwater" for every index, matching both word grids' scene argument.
    /// </summary>
    public string SceneName (int subActivityNum)
    {
        return "underwater";
    }

    #endregion

}
