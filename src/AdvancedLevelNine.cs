/*
 * Builds one level's fixed sequence of eleven word activities and serves them through the ILevel
 * methods. The constructor allocates the array and fills each slot via
 * InitializeActivityDataLevelNine, so lookups never see a half-built array. NumActivities bounds
 * the index for GetActivity. The two word groups drilled are order, red, door, sure, become, and
 * top, ship, across, today, during.
 */
using UnityEngine;

public class AdvancedLevelNine : MonoBehaviour, ILevel {
    /// <summary>
    /// Set up once in the constructor; the same activity objects are returned on every later
    /// lookup.
    /// </summary>
    IActivity[] activities;

    /// <summary>
    /// 11 must equal the count of slots assigned in the initializer, or the extra slots stay null.
    /// </summary>
    public AdvancedLevelNine() {
        activities = new IActivity[11];
        InitializeActivityDataLevelNine ();
    }

    /// <summary>
    /// All activities are built and loaded first and slotted at the end, keeping order separate
    /// from content.
    /// </summary>
    void InitializeActivityDataLevelNine() {
        WordSearchActivity wsa0 = new WordSearchActivity ();
        TruckActivity ta3 = new TruckActivity ();

        ta3.Problems = new ProblemSet ();
        // Empty strings surround a six-word array in every Problem; the first five are the first
        // group reordered per row, and the sixth is knew, since, ever, piece, then told.
        ta3.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"order", "red", "door", "sure", "become", "knew"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"red", "order", "door", "sure", "become", "since"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"door", "red", "order", "sure", "become", "ever"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"sure", "door", "red", "order", "become", "piece"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"become", "sure", "door", "red", "order", "told"}, string.Empty)});

        TruckActivity ta7 = new TruckActivity ();

        ta7.Problems = new ProblemSet ();
        // Second group per row; the sixth words are sure, door and order from the first group,
        // then piece and become.
        ta7.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"top", "ship", "across", "today", "during", "sure"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"ship", "top", "across", "today", "during", "door"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"across", "ship", "top", "today", "during", "order"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"today", "across", "ship", "top", "during", "piece"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"during", "today", "across", "ship", "top", "become"}, string.Empty)});

        // 10x10 grid indexed [row, column]. Traced 0-based: RED reads across row 0 from column 2
        // and SURE across row 3 from column 5. USUALLY, from outside both groups, is also
        // searched.
        wsa0.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord("ORDER", false),
                new WordGrid.SearchWord("RED", false),
                new WordGrid.SearchWord("DOOR", false),
                new WordGrid.SearchWord("SURE", false),
                new WordGrid.SearchWord("BECOME", false),
                new WordGrid.SearchWord("USUALLY", false)
            }, new string[,]
                {
                    {"V", "J", "R", "E", "D", "R", "H", "F", "W", "T"},
                    {"O", "P", "K", "C", "O", "M", "U", "V", "G", "Z"},
                    {"B", "R", "Z", "O", "R", "L", "S", "C", "Y", "B"},
                    {"E", "W", "D", "B", "K", "S", "U", "R", "E", "K"},
                    {"C", "V", "S", "E", "G", "Q", "A", "S", "D", "J"},
                    {"O", "J", "Q", "V", "R", "Z", "L", "K", "Q", "L"},
                    {"M", "Y", "F", "G", "J", "F", "L", "H", "G", "Q"},
                    {"E", "K", "Q", "P", "S", "W", "Y", "J", "N", "R"},
                    {"D", "C", "Y", "R", "V", "F", "D", "B", "X", "E"},
                    {"R", "V", "J", "M", "B", "L", "Z", "R", "P", "D"}
                }
                     , "underwater");

        WordSearchActivity wsa4 = new WordSearchActivity ();

        // TOP reads across row 0 from column 1, ACROSS across row 4 from column 2, and TODAY
        // across row 7 from column 5; SURE is reused from the first group.
        wsa4.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord ("TOP", false),
                new WordGrid.SearchWord ("SHIP", false),
                new WordGrid.SearchWord ("ACROSS", false),
                new WordGrid.SearchWord ("TODAY", false),
                new WordGrid.SearchWord ("DURING", false),
                new WordGrid.SearchWord ("SURE", false)
            }, new string[,]
                {
                    {"H", "T", "O", "P", "L", "D", "L", "N", "S", "P"},
                    {"B", "K", "D", "S", "H", "J", "F", "Q", "H", "L"},
                    {"Y", "L", "B", "L", "D", "S", "L", "Y", "I", "R"},
                    {"H", "H", "V", "T", "U", "J", "Z", "K", "P", "V"},
                    {"C", "D", "A", "C", "R", "O", "S", "S", "J", "B"},
                    {"L", "H", "L", "E", "I", "F", "J", "K", "G", "M"},
                    {"K", "N", "R", "P", "N", "Z", "C", "N", "K", "L"},
                    {"B", "U", "T", "B", "G", "T", "O", "D", "A", "Y"},
                    {"S", "B", "Q", "W", "C", "N", "S", "Q", "C", "S"},
                    {"D", "H", "Q", "T", "S", "D", "H", "V", "J", "N"}
                }
        , "underwater");

        MemoryActivity ma1 = new MemoryActivity ();
        // knew, outside both groups, plus the first group's five words.
        ma1.WordList = new SightWords.Words[] {
            SightWords.Words.knew,
            SightWords.Words.order,
            SightWords.Words.red,
            SightWords.Words.door,
            SightWords.Words.sure,
            SightWords.Words.become
        };

        MemoryActivity ma8 = new MemoryActivity ();
        // usually, outside both groups, plus the second group's five.
        ma8.WordList = new SightWords.Words[] {
            SightWords.Words.usually,
            SightWords.Words.top,
            SightWords.Words.ship,
            SightWords.Words.across,
            SightWords.Words.today,
            SightWords.Words.during
        };

        WordWheelActivity wwa9 = new WordWheelActivity ();
        wwa9.WordList = new SightWords.Words[] {
            SightWords.Words.order,
            SightWords.Words.red,
            SightWords.Words.door,
            SightWords.Words.sure,
            SightWords.Words.become
        };

        WordWheelActivity wwa6 = new WordWheelActivity ();
        wwa6.WordList = new SightWords.Words[] {
            SightWords.Words.top,
            SightWords.Words.ship,
            SightWords.Words.across,
            SightWords.Words.today,
            SightWords.Words.during
        };

        BingoActivity ba2 = new BingoActivity ();
        // Built from SightWords.GetList(9, 16) run through SightWords.MixUp instead of an explicit
        // word list.
        ba2.WordList = SightWords.MixUp (SightWords.GetList(9, 16));

        SpellingActivity sa9 = new SpellingActivity ();
        // Identical to wwa9's list; both activities for a group use the same five words.
        sa9.WordList = new SightWords.Words[] {
            SightWords.Words.order,
            SightWords.Words.red,
            SightWords.Words.door,
            SightWords.Words.sure,
            SightWords.Words.become
        };

        SpellingActivity sa6 = new SpellingActivity ();
        // Identical to wwa6's list.
        sa6.WordList = new SightWords.Words[] {
            SightWords.Words.top,
            SightWords.Words.ship,
            SightWords.Words.across,
            SightWords.Words.today,
            SightWords.Words.during
        };

        // First group in slots 0 to 4, second group in 5 to 10, bingo at 8; local-name digits do
        // not give the slot.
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
    /// Unchecked indexing: outside 0 to 10 throws IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity (int subActivityNum)
    {
        return activities [subActivityNum];
    }

    /// <summary>
    /// Fixed at 11 by the constructor's allocation.
    /// </summary>
    public int NumActivities ()
    {
        return activities.Length;
    }

    /// <summary>
    /// Always null, whatever the index.
    /// </summary>
    public WordScript[] GetWords (int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// Same "underwater" scene for all eleven activities; the argument is not read.
    /// </summary>
    public string SceneName (int subActivityNum)
    {
        return "underwater";
    }

    #endregion

}
