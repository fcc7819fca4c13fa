/*
 * Builds one level's fixed sequence of eleven word activities and serves them through the ILevel
 * methods. The constructor allocates the array and fills each slot with
 * InitializeActivityDataLevelTwelve, so the array is complete before use. NumActivities supplies
 * the bound for GetActivity's index. The word groups are fast, several, hold, himself, toward, and
 * five, step, morning, passed, vowel, played in the "underwater" scene.
 */
using UnityEngine;

public class AdvancedLevelTwelve : MonoBehaviour, ILevel {
    /// <summary>
    /// Populated once in the constructor; lookups afterwards always see the same eleven instances.
    /// </summary>
    IActivity[] activities;

    /// <summary>
    /// Keep 11 in step with the initializer's slot assignments; a missing assignment leaves a null
    /// slot.
    /// </summary>
    public AdvancedLevelTwelve() {
        activities = new IActivity[11];
        InitializeActivityDataLevelTwelve ();
    }

    /// <summary>
    /// Builds and loads each activity, then assigns slots at the end, so reordering touches only
    /// that final block.
    /// </summary>
    void InitializeActivityDataLevelTwelve() {
        WordSearchActivity wsa0 = new WordSearchActivity ();
        TruckActivity ta3 = new TruckActivity ();

        ta3.Problems = new ProblemSet ();
        // Rows carry empty outer arguments and six words: the first group reordered per row, then
        // measure, listen, wind, waves or covered as the sixth.
        ta3.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"fast", "several", "hold", "himself", "toward", "measure"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"several", "fast", "hold", "himself", "toward", "listen"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"hold", "several", "fast", "himself", "toward", "wind"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"himself", "hold", "several", "fast", "toward", "waves"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"toward", "himself", "hold", "several", "fast", "covered"}, string.Empty)});

        TruckActivity ta7 = new TruckActivity ();

        ta7.Problems = new ProblemSet ();
        // Second group per row; every sixth entry is a first-group word (fast, several, hold,
        // toward, himself).
        ta7.Problems.AddData (new Problem[]{new Problem(string.Empty, new string[]{"five", "step", "morning", "passed", "vowel", "fast"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"step", "five", "morning", "passed", "vowel", "several"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"morning", "step", "five", "passed", "vowel", "hold"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"passed", "morning", "step", "five", "vowel", "toward"}, string.Empty),
                                                        new Problem(string.Empty, new string[]{"vowel", "passed", "morning", "step", "five", "himself"}, string.Empty)});

        // 10x10 grid indexed [row, column]. Traced 0-based: FAST reads across row 0 from column 5
        // and HIMSELF across row 3 from column 1. SPACE is searched in addition to the group.
        wsa0.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                
                new WordGrid.SearchWord("FAST", false),
                new WordGrid.SearchWord("SEVERAL", false),
                new WordGrid.SearchWord("HOLD", false),
                new WordGrid.SearchWord("HIMSELF", false),
                new WordGrid.SearchWord("TOWARD", false),
                new WordGrid.SearchWord("SPACE", false)
            }, new string[,]
                {
                    {"W", "A", "J", "H", "V", "F", "A", "S", "T", "Y"},
                    {"Y", "T", "N", "S", "Z", "R", "Y", "P", "O", "D"},
                    {"J", "Z", "L", "T", "B", "L", "T", "N", "W", "L"},
                    {"X", "H", "I", "M", "S", "E", "L", "F", "A", "V"},
                    {"C", "Y", "N", "F", "E", "Y", "K", "J", "R", "N"},
                    {"W", "Y", "Q", "S", "V", "T", "R", "P", "D", "E"},
                    {"H", "P", "T", "Q", "E", "C", "L", "B", "C", "P"},
                    {"O", "G", "N", "C", "R", "Z", "J", "A", "Y", "X"},
                    {"L", "K", "L", "J", "A", "K", "P", "G", "R", "H"},
                    {"D", "I", "F", "S", "L", "S", "Y", "J", "K", "Q"}
                }
                     , "underwater");

        WordSearchActivity wsa4 = new WordSearchActivity ();

        // SEVERAL reads across row 0 from column 1, MORNING across row 1 from column 0, and FIVE
        // across row 8 from column 1; SEVERAL comes from the first group.
        wsa4.Grid = new WordGrid (new WordGrid.SearchWord[]
            {
                new WordGrid.SearchWord ("FIVE", false),
                new WordGrid.SearchWord ("STEP", false),
                new WordGrid.SearchWord ("MORNING", false),
                new WordGrid.SearchWord ("PASSED", false),
                new WordGrid.SearchWord ("VOWEL", false),
                new WordGrid.SearchWord ("SEVERAL", false)
            }, new string[,]
                {
                    {"J", "S", "E", "V", "E", "R", "A", "L", "K", "C"},
                    {"M", "O", "R", "N", "I", "N", "G", "D", "Q", "R"},
                    {"F", "J", "M", "P", "B", "N", "Y", "V", "G", "B"},
                    {"H", "G", "T", "L", "H", "D", "P", "O", "H", "N"},
                    {"J", "Q", "B", "J", "E", "T", "F", "W", "P", "Z"},
                    {"S", "C", "D", "S", "P", "K", "B", "E", "V", "G"},
                    {"M", "L", "S", "B", "S", "V", "P", "L", "C", "Y"},
                    {"C", "A", "P", "Z", "T", "K", "B", "W", "F", "S"},
                    {"P", "F", "I", "V", "E", "Q", "V", "H", "B", "M"},
                    {"R", "S", "F", "N", "P", "L", "F", "M", "T", "Y"}
                }
        , "underwater");

        MemoryActivity ma1 = new MemoryActivity ();
        // listen, outside both groups, added to the first group's five.
        ma1.WordList = new SightWords.Words[] {
            SightWords.Words.listen,
            SightWords.Words.fast,
            SightWords.Words.several,
            SightWords.Words.hold,
            SightWords.Words.himself,
            SightWords.Words.toward
        };

        MemoryActivity ma8 = new MemoryActivity ();
        // waves, outside both groups, added to the second group's five.
        ma8.WordList = new SightWords.Words[] {
            SightWords.Words.waves,
            SightWords.Words.five,
            SightWords.Words.step,
            SightWords.Words.morning,
            SightWords.Words.passed,
            SightWords.Words.vowel
        };

        WordWheelActivity wwa9 = new WordWheelActivity ();
        wwa9.WordList = new SightWords.Words[] {
            SightWords.Words.fast,
            SightWords.Words.several,
            SightWords.Words.hold,
            SightWords.Words.himself,
            SightWords.Words.toward
        };

        WordWheelActivity wwa6 = new WordWheelActivity ();
        wwa6.WordList = new SightWords.Words[] {
            SightWords.Words.five,
            SightWords.Words.step,
            SightWords.Words.morning,
            SightWords.Words.passed,
            SightWords.Words.vowel
        };

        BingoActivity ba2 = new BingoActivity ();
        // Bingo words come from SightWords.GetList(12, 16) passed through SightWords.MixUp.
        ba2.WordList = SightWords.MixUp (SightWords.GetList(12, 16));  
        
        SpellingActivity sa9 = new SpellingActivity ();
        // Same list as wwa9.
        sa9.WordList = new SightWords.Words[] {
            SightWords.Words.fast,
            SightWords.Words.several,
            SightWords.Words.hold,
            SightWords.Words.himself,
            SightWords.Words.toward
        };

        SpellingActivity sa6 = new SpellingActivity ();
        // Same list as wwa6.
        sa6.WordList = new SightWords.Words[] {
            SightWords.Words.five,
            SightWords.Words.step,
            SightWords.Words.morning,
            SightWords.Words.passed,
            SightWords.Words.vowel
        };

        // Slots 0 to 4 use the first group and 5 to 10 the second, bingo at 8; local-name digits
        // are not slot numbers.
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
    /// No range check: indices outside 0 to 10 throw IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity (int subActivityNum)
    {
        return activities [subActivityNum];
    }

    /// <summary>
    /// Always 11, fixed when the constructor allocates the array.
    /// </summary>
    public int NumActivities ()
    {
        return activities.Length;
    }

    /// <summary>
    /// Null for every index; callers cannot rely on word scripts from this level.
    /// </summary>
    public WordScript[] GetWords (int subActivityNum)
    {
        return null;
    }

    /// <summary>
    /// The argument is ignored; each activity shares the "underwater" scene.
    /// </summary>
    public string SceneName (int subActivityNum)
    {
        return "underwater";
    }

    #endregion

}
