/// <summary>
/// Builds level two's eight activities in play order: a word wheel then spelling for like, on,
/// in_x, so and again for we, it, and, up, then bingo, memory, a word search over all eight words,
/// and a last memory game.
/// </summary>
public class LevelTwo : ILevel {
    IActivity[] activities;

    public LevelTwo() { activities = new IActivity[8]; InitializeActivityData(); }

    

    void InitializeActivityData () {
        
        WordWheelActivity wordWheelLevelTwoSet1 = new WordWheelActivity();

        // The word wheel and spelling activities get separate arrays holding the same four words,
        // so each can be edited alone.
        wordWheelLevelTwoSet1.WordList=new SightWords.Words[]{SightWords.Words.like, SightWords.Words.on,
            SightWords.Words.in_x, 
            SightWords.Words.so };

        SpellingActivity spellSet1 = new SpellingActivity();
        spellSet1.WordList=new SightWords.Words[]{SightWords.Words.like, SightWords.Words.on,
            SightWords.Words.in_x, 
            SightWords.Words.so };





        WordWheelActivity wordWheelLevelTwoSet2 = new WordWheelActivity();

        wordWheelLevelTwoSet2.WordList=new SightWords.Words[]{ SightWords.Words.we,
            SightWords.Words.it,
            SightWords.Words.and,
            SightWords.Words.up};

        SpellingActivity spellSet2 = new SpellingActivity();
        spellSet2.WordList=new SightWords.Words[]{SightWords.Words.we, SightWords.Words.it,
            SightWords.Words.and, SightWords.Words.up};




        WordSearchActivity wordSearch = new WordSearchActivity();

        // All eight targets must appear: LIKE runs down the third column from the third row, ON
        // starts the third row, AND runs down the seventh column, and UP sits in the last row.
        wordSearch.Grid=new WordGrid(new WordGrid.SearchWord[]{ new WordGrid.SearchWord("LIKE",false),
                                                            new WordGrid.SearchWord("ON",false),
                                                            new WordGrid.SearchWord("IN",false),
                                                            new WordGrid.SearchWord("SO",false),

                                                            new WordGrid.SearchWord("WE",false),
                                                            new WordGrid.SearchWord("IT",false),
                                                            new WordGrid.SearchWord("AND",false),
                                                            new WordGrid.SearchWord("UP",false)
                                                            },
                                            new string[,]{ 	{"B","H","P","Q","S","D","W","F"},
															{"Z","D","M","I","T","F","E","H"},
															{"O","N","L","X","P","D","T","I"},
															{"M","D","I","Y","Z","S","W","N"},
															{"J","F","K","C","N","O","A","Z"},
															{"W","Z","E","M","R","H","N","F"},
															{"S","Y","Q","D","Z","T","D","R"},
															{"J","D","B","U","P","X","I","N"}
                                                                    }, "underwater");

        MemoryActivity memoryThreeSet2 = new MemoryActivity();

        // This memory set is the second word set plus like and so, mixing both sets.
        memoryThreeSet2.WordList=new SightWords.Words[]{SightWords.Words.we,
            SightWords.Words.it,
            SightWords.Words.and,
            SightWords.Words.up,
            SightWords.Words.like,
            SightWords.Words.so};

        MemoryActivity memoryThreeSet1 = new MemoryActivity();

        // The first set plus the and my, which come from level one's lists.
        memoryThreeSet1.WordList=new SightWords.Words[]{SightWords.Words.like, SightWords.Words.on, SightWords.Words.in_x, SightWords.Words.so,
            SightWords.Words.the, SightWords.Words.my};





        BingoActivity bingoSet1 = new BingoActivity();

        // Bingo over SightWords.GetList(1, 16); LevelThree passes 2 instead.
        bingoSet1.WordList=SightWords.GetList(1, 16);

        // Slot order is play order and the index GameControl saves progress under; here bingo
        // comes before the word search, the reverse of LevelOne.
        activities[0] = wordWheelLevelTwoSet1;
        activities[1] = spellSet1;
        activities[2] = wordWheelLevelTwoSet2;
        activities[3] = spellSet2;
        activities[4] = bingoSet1;
        
        activities[5] = memoryThreeSet2;
        activities[6] = wordSearch;
        
        activities[7] = memoryThreeSet1;

    }

    /// <summary>
    /// Indices 0 to 7 are valid; others throw IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum) {return activities[subActivityNum];}

    public int NumActivities() {return activities.Length;}

    public WordScript[] GetWords(int subActivityNum) { return null; }

    /// <summary>
    /// Gives underwater for every index; the scenes actually loaded come from each activity's
    /// SceneName.
    /// </summary>
    public string SceneName(int subActivityNum) { return "underwater"; }
}
