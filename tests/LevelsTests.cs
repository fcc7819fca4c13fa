/*
 * Walks the level data built by Levels without starting the engine. It expects 15 levels of 11
 * activities each, then checks each activity by its type.
 */
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelsTests
{
    [Fact]
    public void EveryLevelHasElevenPlayableActivities()
    {
        Levels levels = new Levels();
        Assert.Equal(15, levels.GetNumLevels());
        for (int n = 0; n < levels.GetNumLevels(); n++)
        {
            ILevel level = levels.GetLevel(n);
            Assert.Equal(11, level.NumActivities());
            for (int a = 0; a < 11; a++)
            {
                IActivity activity = level.GetActivity(a);
                // Levels are counted from 1 in the message and activities from 0.
                string where = "level " + (n + 1) + " activity " + a;
                if (activity is WordSearchActivity)
                {
                    WordGrid grid = ((WordSearchActivity)activity).Grid;
                    foreach (WordGrid.SearchWord word in grid.getWords())
                        Assert.True(grid.getLocation(word.word) != null, where + ": " + word.word + " is not in its grid");
                }
                else if (activity is WordWheelActivity)
                    Assert.InRange(((WordWheelActivity)activity).WordList.Length, 3, 6);
                else if (activity is MemoryActivity)
                    Assert.Equal(6, ((MemoryActivity)activity).WordList.Length);
                else if (activity is BingoActivity)
                    Assert.Equal(16, ((BingoActivity)activity).WordList.Length);
            }
        }
    }
}
