/// <summary>
/// Builds level three's five activities in play order: word wheel, spelling, a word search, memory,
/// and bingo over SightWords.GetList(2, 16); the word wheel, spelling and memory activities share
/// SightWords.wordListTwo.
/// </summary>
public class LevelThree : ILevel {
    IActivity[] activities;

    /// <summary>
    /// Five slots, so GameControl tracks five activities for this level.
    /// </summary>
    public LevelThree() { activities = new IActivity[5]; InitializeActivityData(); }

    

    void InitializeActivityData () {
        

        WordSearchActivity wordSearch = new WordSearchActivity();

        // Each target is in the grid: AT starts the second row, SEE ends the fifth row, HE runs
        // down the fifth column, and YOU sits in the seventh row.
        wordSearch.Grid=new WordGrid(new WordGrid.SearchWord[]{ new WordGrid.SearchWord("AT",false),
                                                            new WordGrid.SearchWord("SEE",false),
                                                            new WordGrid.SearchWord("HE",false),
                                                            new WordGrid.SearchWord("DO",false),
                                                            new WordGrid.SearchWord("YOU",false),
                                                            new WordGrid.SearchWord("AN",false)
                                                            },
                                            new string[,]{ 	{"R","Y","K","J","N","K","M","B"},
															{"A","T","S","T","H","G","A","N"},
															{"B","L","J","F","E","S","F","W"},
															{"D","G","D","G","N","M","J","G"},
															{"Z","C","U","P","Q","S","E","E"},
															{"C","K","B","D","L","M","B","L"},
															{"G","W","Y","O","U","V","R","H"},
															{"D","R","C","X","N","L","Z","Z"}                                                                    
                                                                    }, "underwater");

        MemoryActivity memoryThreeSet2 = new MemoryActivity();

        // The same array is assigned to the memory, spelling and word wheel activities, so its
        // contents apply to all three.
        memoryThreeSet2.WordList=SightWords.wordListTwo;

        BingoActivity bingoSet1 = new BingoActivity();

        // LevelTwo's bingo calls GetList(1, 16) instead.
        bingoSet1.WordList=SightWords.GetList(2, 16);


        SpellingActivity spellSet2 = new SpellingActivity();
        spellSet2.WordList=SightWords.wordListTwo;





        WordWheelActivity wordWheelLevelTwoSet1 = new WordWheelActivity();

        wordWheelLevelTwoSet1.WordList=SightWords.wordListTwo;



        activities[0] = wordWheelLevelTwoSet1;
        activities[1] = spellSet2;
        activities[2] = wordSearch;
        activities[3] = memoryThreeSet2;
        activities[4] = bingoSet1;


    }

    /// <summary>
    /// Valid indices are 0 to 4; anything else throws IndexOutOfRangeException.
    /// </summary>
    public IActivity GetActivity(int subActivityNum) { return activities[subActivityNum]; }

    public int NumActivities() { return activities.Length; }

    public WordScript[] GetWords(int subActivityNum) { return null; }

    public string SceneName(int subActivityNum) { return "underwater"; }
}
