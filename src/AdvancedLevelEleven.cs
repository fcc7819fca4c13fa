/*
 * Builds one level's fixed sequence of eleven word activities and serves them through the ILevel
 * methods. The constructor allocates the array and fills every slot through
 * InitializeActivityDataLevelEleven before any ILevel call can happen. NumActivities gives the
 * bound for GetActivity's index. The activities drill two word groups: measure, remember, early,
 * waves, reached, and listen, wind, rock, space, covered, all in one "underwater" scene.
 */
using UnityEngine;

public class AdvancedLevelEleven : MonoBehaviour, ILevel {
    /// <summary>
    /// Assigned once by the constructor and not replaced afterwards, so repeated lookups of a slot
    /// return the same instance.
    /// </summary>
    IActivity[] activities;

    /// <summary>
    /// The array size of 11 has to agree with the slots the initializer fills; a slot it skipped
    /// would remain null.
    /// </summary>
    public AdvancedLevelEleven() {
        activities = new IActivity[11];
        InitializeActivityDataLevelEleven ();
    }

    /// <summary>
    /// Creates and fills every activity before storing any of them, so the final slot block alone
    /// decides play order.
    /// </summary>
    void InitializeActivityDataLevelEleven() {
        WordSearchActivity wsa0 = new WordSearchActivity ();
        TruckActivity ta3 = new TruckActivity ();

        ta3.Problems = new ProblemSet ();
        // Each Problem has empty outer arguments and six words: the first group's five in a
        // row-specific order, then a sixth that changes per row (short, better, best, however,
        // hours).
        ta3.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"measure", "remember", "early", "waves", "reached", "short"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"remember", "measure", "early", "waves", "reached", "better"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"early", "remember", "measure", "waves", "reached", "best"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"waves", "early", "remember", "measure", "reached", "however"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"reached", "waves", "early", "remember", "measure", "hours"}, string.Empty)});

        TruckActivity ta7 = new TruckActivity ();

        ta7.Problems = new ProblemSet ();
        // The second group's five words per row; the sixth entries are measure, early and waves
        // from the first group, then black and whole.
        ta7.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"listen", "wind", "rock", "space", "covered", "measure"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"wind", "listen", "rock", "space", "covered", "early"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"rock", "wind", "listen", "space", "covered", "waves"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"space", "rock", "wind", "listen", "covered", "black"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"covered", "space", "rock", "wind", "listen", "whole"}, string.Empty)});

        // 10x10 grid indexed [row, column]. Traced 0-based: WAVES reads across row 0 from column
        // 1, MEASURE across row 4 from column 0, and REACHED across row 9 from column 1. HOURS is
        // searched alongside the group.
        wsa0.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord("MEASURE", false),
                new WordGrid.SearchWord("REMEMBER", false),
                new WordGrid.SearchWord("EARLY", false),
                new WordGrid.SearchWord("WAVES", false),
                new WordGrid.SearchWord("REACHED", false),
                new WordGrid.SearchWord("HOURS", false)
            }, new string[,]
                {
                    {"C", "W", "A", "V", "E", "S", "H", "Q", "H", "F"},
                    {"D", "K", "M", "B", "G", "J", "R", "N", "O", "W"},
                    {"R", "Z", "G", "F", "R", "M", "E", "Z", "U", "T"},
                    {"W", "S", "B", "R", "F", "L", "M", "B", "R", "P"},
                    {"M", "E", "A", "S", "U", "R", "E", "J", "S", "K"},
                    {"T", "N", "J", "C", "Y", "D", "M", "T", "L", "B"},
                    {"B", "S", "T", "L", "P", "P", "B", "Q", "V", "F"},
                    {"R", "D", "R", "N", "F", "H", "E", "M", "P", "L"},
                    {"T", "A", "P", "M", "P", "B", "R", "K", "W", "T"},
                    {"E", "R", "E", "A", "C", "H", "E", "D", "C", "S"}
                }
                     , "underwater");

        WordSearchActivity wsa4 = new WordSearchActivity ();

        // COVERED reads across row 1 from column 0 and WIND across row 3 from column 1; EARLY is
        // taken from the first group.
        wsa4.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord ("LISTEN", false),
                new WordGrid.SearchWord ("WIND", false),
                new WordGrid.SearchWord ("ROCK", false),
                new WordGrid.SearchWord ("SPACE", false),
                new WordGrid.SearchWord ("COVERED", false),
                new WordGrid.SearchWord ("EARLY", false)
            }, new string[,]
                {
                    {"T", "S", "T", "J", "P", "F", "Z", "J", "X", "T"},
                    {"C", "O", "V", "E", "R", "E", "D", "H", "C", "P"},
                    {"H", "Z", "L", "Q", "B", "P", "Q", "L", "Z", "Q"},
                    {"P", "W", "I", "N", "D", "F", "M", "G", "T", "K"},
                    {"C", "R", "S", "R", "Y", "C", "S", "P", "L", "V"},
                    {"Q", "L", "T", "W", "P", "E", "P", "Q", "W", "R"},
                    {"D", "Y", "E", "H", "K", "B", "A", "C", "R", "O"},
                    {"H", "K", "N", "J", "M", "D", "C", "R", "M", "C"},
                    {"C", "D", "Y", "P", "G", "K", "E", "V", "L", "K"},
                    {"M", "B", "K", "R", "V", "R", "Y", "J", "T", "Y"}
                }
        , "underwater");

        MemoryActivity ma1 = new MemoryActivity ();
        // hours, from neither group, plus the first group's five words, six in all.
        ma1.WordList = new SightWords.Words[] {
            SightWords.Words.hours,
            SightWords.Words.measure,
            SightWords.Words.remember,
            SightWords.Words.early,
            SightWords.Words.waves,
            SightWords.Words.reached
        };

        MemoryActivity ma8 = new MemoryActivity ();
        // early, from the first group, added to the second group's five.
        ma8.WordList = new SightWords.Words[] {
            SightWords.Words.early,
            SightWords.Words.listen,
            SightWords.Words.wind,
            SightWords.Words.rock,
            SightWords.Words.space,
            SightWords.Words.covered
        };

        WordWheelActivity wwa9 = new WordWheelActivity ();
        wwa9.WordList = new SightWords.Words[] {
            SightWords.Words.measure,
            SightWords.Words.remember,
            SightWords.Words.early,
            SightWords.Words.waves,
            SightWords.Words.reached
        };

        WordWheelActivity wwa6 = new WordWheelActivity ();
        wwa6.WordList = new SightWords.Words[] {
            SightWords.Words.listen,
            SightWords.Words.wind,
            SightWords.Words.rock,
            SightWords.Words.space,
            SightWords.Words.covered
        };

        BingoActivity ba2 = new BingoActivity ();
        // Bingo words come from SightWords.GetList with 11 and 16, passed through
        // SightWords.MixUp, rather than from a written list.
        ba2.WordList = SightWords.MixUp (SightWords.GetList(11, 16));

        SpellingActivity sa9 = new SpellingActivity ();
        // Same five words as wwa9, so the wheel and spelling activities of a group stay in step.
        sa9.WordList = new SightWords.Words[] {
            SightWords.Words.measure,
            SightWords.Words.remember,
            SightWords.Words.early,
            SightWords.Words.waves,
            SightWords.Words.reached
        };

        SpellingActivity sa6 = new SpellingActivity ();
        // Matches wwa6 word for word; keep the two lists aligned when editing a group.
        sa6.WordList = new SightWords.Words[] {
            SightWords.Words.listen,
            SightWords.Words.wind,
            SightWords.Words.rock,
            SightWords.Words.space,
            SightWords.Words.covered
        };

        // Slots 0 to 4 cover the first group and 5 to 10 the second, with bingo at 8. The number
        // in each local name is not its slot index.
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
    /// Valid indices are 0 to 10; anything else throws IndexOutOfRangeException, since there is no
    /// range check.
    /// </summary>
    public IActivity GetActivity (int subActivityNum)
    {
        return activities [subActivityNum];
    }

    /// <summary>
    /// Always returns 11, the length set in the constructor.
    /// </summary>
    public int NumActivities ()
    {
        return activities.Length;
    }

    /// <summary>
    /// No word scripts are supplied; every index yields null.
    /// </summary>
    public WordScript[] GetWords (int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// The index is unused; every activity reports the "underwater" scene.
    /// </summary>
    public string SceneName (int subActivityNum)
    {
        return "underwater";
    }

    #endregion

}
