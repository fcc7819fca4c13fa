/*
 * Builds one level's fixed sequence of eleven word activities and serves them through the ILevel
 * methods. The constructor allocates the array and fills every slot through
 * InitializeActivityDataLevelEight, so the array is complete before any ILevel method runs.
 * Callers read NumActivities to bound the index they pass to GetActivity. The activities drill two
 * word groups: knew, since, ever, piece, told, and usually, didn't, friends, easy, heard.
 */
using UnityEngine;

public class AdvancedLevelEight : MonoBehaviour, ILevel {
    /// <summary>
    /// Filled once by the constructor and never reassigned, so every ILevel lookup returns the same
    /// instances in the same order.
    /// </summary>
    IActivity[] activities;

    /// <summary>
    /// The length 11 must match the number of slots the initializer assigns; an unassigned slot
    /// would stay null and GetActivity would hand back null.
    /// </summary>
    public AdvancedLevelEight() {
        activities = new IActivity[11];
        InitializeActivityDataLevelEight();
    }

    /// <summary>
    /// Builds and loads every activity first and places them into slots only at the end, so the
    /// play order can be changed in one block without touching the word data.
    /// </summary>
    void InitializeActivityDataLevelEight() {
        WordSearchActivity wsa0 = new WordSearchActivity ();
        TruckActivity ta3 = new TruckActivity ();

        ta3.Problems = new ProblemSet ();
        // Every Problem takes empty strings as its outer arguments and a six-word array between
        // them; the first five entries are the first group, ordered differently in each row, and
        // the sixth varies (area, mark, problem, birds, complete).
        ta3.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"knew", "since", "ever", "piece", "told", "area"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"since", "knew", "ever", "piece", "told", "mark"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"ever", "since", "knew", "piece", "told", "problem"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"piece", "ever", "since", "knew", "told", "birds"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"told", "piece", "ever", "since", "knew", "complete"}, string.Empty)});

        TruckActivity ta7 = new TruckActivity ();

        ta7.Problems = new ProblemSet ();
        // Same shape for the second group; here each row's sixth word comes from the first group,
        // e.g. since in the first row and ever in the fourth.
        ta7.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"usually", "didn't", "friends", "easy", "heard", "since"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"didn't", "usually", "friends", "easy", "heard", "piece"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"friends", "didn't", "usually", "easy", "heard", "knew"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"easy", "friends", "didn't", "usually", "heard", "ever"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"heard", "easy", "friends", "didn't", "usually", "since"}, string.Empty)});

        // The grid is 10x10, indexed [row, column], one letter per string. Traced 0-based: KNEW
        // runs down column 8 from row 0 to row 3, EVER reads across row 5 from column 5, and TOLD
        // across row 9 from column 4. AREA is searched alongside the group words.
        wsa0.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord("KNEW", false),
                new WordGrid.SearchWord("SINCE", false),
                new WordGrid.SearchWord("EVER", false),
                new WordGrid.SearchWord("PIECE", false),
                new WordGrid.SearchWord("TOLD", false),
                new WordGrid.SearchWord("AREA", false)
            }, new string[,]
                {
                    {"H", "V", "M", "K", "X", "F", "J", "P", "K", "S"},
                    {"Y", "S", "F", "B", "T", "P", "L", "Z", "N", "R"},
                    {"R", "M", "I", "H", "L", "K", "Z", "C", "E", "Q"},
                    {"T", "P", "C", "N", "D", "C", "B", "C", "W", "S"},
                    {"M", "L", "J", "P", "C", "S", "J", "L", "H", "Q"},
                    {"D", "S", "F", "G", "Z", "E", "V", "E", "R", "A"},
                    {"C", "P", "C", "B", "C", "L", "Z", "D", "E", "B"},
                    {"Y", "M", "H", "E", "M", "J", "V", "R", "S", "G"},
                    {"Z", "F", "I", "Z", "H", "G", "A", "K ", "L", "P"},
                    {"L", "P", "C", "D", "T", "O", "L", "D", "Q", "T"}
                }
                     , "underwater");

        WordSearchActivity wsa4 = new WordSearchActivity ();

        // COMPLETE reads across row 1 from column 2, FRIENDS across row 2 from column 0, and
        // USUALLY across row 9 from column 1; PIECE belongs to the first group.
        wsa4.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord ("USUALLY", false),
                new WordGrid.SearchWord ("FRIENDS", false),
                new WordGrid.SearchWord ("EASY", false),
                new WordGrid.SearchWord ("HEARD", false),
                new WordGrid.SearchWord ("COMPLETE", false),
                new WordGrid.SearchWord ("PIECE", false)
            }, new string[,]
                {
                    {"E", "R", "V", "N", "L", "F", "Q", "N", "J", "X"},
                    {"N", "H", "C", "O", "M", "P", "L", "E", "T", "E"},
                    {"F", "R", "I", "E", "N", "D", "S", "B", "V", "Z"},
                    {"Z", "H", "L", "G", "V", "X", "P", "K", "L", "W"},
                    {"J", "E", "S", "Y", "S", "I", "S", "W", "R", "X"},
                    {"P", "A", "J", "V", "Q", "H", "H", "P", "J", "D"},
                    {"I", "R", "Z", "S", "E", "R", "W", "Q", "Y", "L"},
                    {"E", "D", "M", "B", "K", "A", "C", "R", "B", "M"},
                    {"C", "K", "C", "F", "P", "D", "S", "K", "L", "R"},
                    {"E", "U", "S", "U", "A", "L", "L", "Y", "Z", "B"}
                }
        , "underwater");

        MemoryActivity ma1 = new MemoryActivity ();
        // Six cards' worth of words: problem, from neither group, plus the first group's five.
        ma1.WordList = new SightWords.Words[] {
            SightWords.Words.problem,
            SightWords.Words.knew,
            SightWords.Words.since,
            SightWords.Words.ever,
            SightWords.Words.piece,
            SightWords.Words.told
        };

        MemoryActivity ma8 = new MemoryActivity ();
        // since, from the first group, joins the second group's five words.
        ma8.WordList = new SightWords.Words[] {
            SightWords.Words.since,
            SightWords.Words.usually,
            SightWords.Words.friends,
            SightWords.Words.easy,
            SightWords.Words.didnt,
            SightWords.Words.heard
        };

        WordWheelActivity wwa9 = new WordWheelActivity ();
        wwa9.WordList = new SightWords.Words[] {
            SightWords.Words.knew,
            SightWords.Words.since,
            SightWords.Words.ever,
            SightWords.Words.piece,
            SightWords.Words.told
        };

        WordWheelActivity wwa6 = new WordWheelActivity ();
        wwa6.WordList = new SightWords.Words[] {
            SightWords.Words.usually,
            SightWords.Words.friends,
            SightWords.Words.easy,
            SightWords.Words.didnt,
            SightWords.Words.heard
        };

        BingoActivity ba2 = new BingoActivity ();
        // The bingo words are not listed here; they are whatever SightWords.GetList returns for 8
        // and 16, passed through SightWords.MixUp before being stored.
        ba2.WordList = SightWords.MixUp (SightWords.GetList(8, 16));  
        
        SpellingActivity sa9 = new SpellingActivity ();
        sa9.WordList = new SightWords.Words[] {
            SightWords.Words.knew,
            SightWords.Words.since,
            SightWords.Words.ever,
            SightWords.Words.piece,
            SightWords.Words.told
        };

        SpellingActivity sa6 = new SpellingActivity ();
        // Only four words; didnt, present in wwa6 and ma8, is absent.
        sa6.WordList = new SightWords.Words[] {
            SightWords.Words.usually,
            SightWords.Words.friends,
            SightWords.Words.easy,
            SightWords.Words.heard
        };

        // Slots 0 to 4 use the first group and slots 5 to 10 the second, with bingo in slot 8. The
        // digits in the local names do not match the slot each activity lands in, so go by these
        // assignments when reordering.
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
    /// No bounds check: any index outside 0 to 10 throws IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity (int subActivityNum)
    {
        return activities [subActivityNum];
    }

    /// <summary>
    /// Always 11; use it as the exclusive upper bound for GetActivity.
    /// </summary>
    public int NumActivities ()
    {
        return activities.Length;
    }

    /// <summary>
    /// Returns null for every index, so callers must cope with null rather than an empty array.
    /// </summary>
    public WordScript[] GetWords (int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// Ignores the index and returns the same "underwater" string both word grids receive.
    /// </summary>
    public string SceneName (int subActivityNum)
    {
        return "underwater";
    }

    #endregion

}
