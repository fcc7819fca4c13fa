/// <summary>
/// Builds level one's eight activities in the constructor and returns them by index in play order:
/// a word wheel then spelling for each of two word sets, a memory game, a word search, bingo over
/// SightWords.wordListZero, and a last memory game.
/// </summary>
public class LevelOne : ILevel {
    IActivity[] activities;

    public LevelOne() {
        // This size is NumActivities, from which GameControl sizes the level's activity progress.
        activities = new IActivity[8];
        InitializeActivityDataLevelOne ();
    }

    void InitializeActivityDataLevelOne () {
        
        WordSearchActivity wordSearch = new WordSearchActivity();

        // Every target must appear in the 8×8 letters: THE runs along the fifth row from the third
        // column, TO down the fifth column, IS ends the second row, and GO runs down the first
        // column.
        wordSearch.Grid=new WordGrid(new WordGrid.SearchWord[]{ new WordGrid.SearchWord("THE",false),
                                                            new WordGrid.SearchWord("TO",false),
                                                            new WordGrid.SearchWord("IS",false),
                                                            new WordGrid.SearchWord("MY",false),
                                                            new WordGrid.SearchWord("GO",false),
                                                              new WordGrid.SearchWord("ME",false)
                                                            },
                                            new string[,]{ {"S","J","D","F","T","P","C","H"},
                                                                    {"V","P","F","S","O","Y","I","S"},
                                                                    {"M","E","V","B","K","N","V","L"},
                                                                    {"B","F","M","Y","F","Q","S","J"},
                                                                    {"P","R","T","H","E","M","V","Q"},
                                                                    {"G","X","Q","C","D","V","L","N"},
                                                                    {"O","P","N","R","K","F","C","R"},
                                                                    {"K","H","W","J","N","J","P","W"}
                                                                    }, "underwater");




        MemoryActivity memoryThreeBlocks = new MemoryActivity();

        // The six-word memory lists mix the two four-word sets; this one is the first set plus go
        // and me.
        memoryThreeBlocks.WordList=new SightWords.Words[]{SightWords.Words.the,
            SightWords.Words.i,
            SightWords.Words.a,
            SightWords.Words.to,
            SightWords.Words.go,
            SightWords.Words.me};


        MemoryActivity memoryThreeNumbers = new MemoryActivity();

        memoryThreeNumbers.WordList=new SightWords.Words[]{SightWords.Words.is_x,
            SightWords.Words.my,
            SightWords.Words.go,
            SightWords.Words.me,
            SightWords.Words.the,
            SightWords.Words.a};


        WordWheelActivity wordWheelBlocks = new WordWheelActivity();

        wordWheelBlocks.WordList=new SightWords.Words[]{SightWords.Words.the, SightWords.Words.i,
            SightWords.Words.a, SightWords.Words.to };

        WordWheelActivity wordWheelNumbers = new WordWheelActivity();

        wordWheelNumbers.WordList=new SightWords.Words[]{SightWords.Words.is_x, SightWords.Words.my,
            SightWords.Words.go, SightWords.Words.me};


        BingoActivity bingoZero = new BingoActivity();

        // Bingo takes a whole predefined list rather than a hand-picked one.
        bingoZero.WordList=SightWords.wordListZero;

        SpellingActivity wordSpellWord = new SpellingActivity();
        wordSpellWord.WordList=new SightWords.Words[]{SightWords.Words.the, SightWords.Words.to};

        SpellingActivity wordSpellNumber = new SpellingActivity();

        wordSpellNumber.WordList=new SightWords.Words[]{SightWords.Words.is_x, SightWords.Words.my,
            SightWords.Words.go, SightWords.Words.me};





        // Slot order is play order: GameControl walks indices from 0 upward and saves progress by
        // index, so reordering changes both the sequence and what saved progress refers to.
        activities[0] = wordWheelBlocks;
        activities[1] = wordSpellWord;
        activities[2] = wordWheelNumbers;
        activities[3] = wordSpellNumber;
        activities[4] = memoryThreeBlocks;
        
        activities[5] = wordSearch;
        activities[6] = bingoZero;
        activities[7] = memoryThreeNumbers;

    }

    /// <summary>
    /// An index outside 0 to 7 throws IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum) { return activities[subActivityNum]; }

    public int NumActivities() { return activities.Length; }

    public WordScript[] GetWords(int subActivityNum) { return null; }

    /// <summary>
    /// Returns underwater for every index; the scene actually loaded comes from each activity's own
    /// SceneName.
    /// </summary>
    public string SceneName(int subActivityNum) { return "underwater"; }
}
