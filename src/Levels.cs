/// <summary>
/// Holds the fifteen advanced levels in an array filled in the constructor and returns them by
/// index. GetLevel sends any index at or past the end back to the first level instead of failing.
/// </summary>
public class Levels
{
    // ILevels[] holder is for any type of level
    private ILevel[] levels;

    public Levels()
    {
        this.levels = new ILevel[15];
        this.levels [0] = new AdvancedLevelOne ();
        this.levels [1] = new AdvancedLevelTwo ();
        this.levels [2] = new AdvancedLevelThree ();
        this.levels [3] = new AdvancedLevelFour ();
        this.levels [4] = new AdvancedLevelFive ();
        this.levels [5] = new AdvancedLevelSix ();
        this.levels [6] = new AdvancedLevelSeven ();
        this.levels [7] = new AdvancedLevelEight ();
        this.levels [8] = new AdvancedLevelNine ();
        this.levels [9] = new AdvancedLevelTen ();
        this.levels [10] = new AdvancedLevelEleven ();
        this.levels [11] = new AdvancedLevelTwelve ();
        this.levels [12] = new AdvancedLevelThirteen ();
        this.levels [13] = new AdvancedLevelFourteen ();
        this.levels [14] = new AdvancedLevelFifteen ();
    }

    public int GetNumLevels()
    {
        return this.levels.Length;
    }

    public ILevel GetLevel(int levelNum)
    {
        // For example, 15 or 20 both return level 0, rather than wrapping 20 to 5; a negative
        // index is not caught and throws IndexOutOfRangeException.
        if (levelNum >= this.levels.Length)
        {
            levelNum = 0;
        }
        return this.levels [levelNum];
    }
}
