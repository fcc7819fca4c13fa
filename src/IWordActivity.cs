/*
 * Defines the activity kinds that make up a level. Each holds its content, a word list, a problem
 * set or a letter grid, and is tied to one fixed scene, which SceneName reports and LoadLevel
 * loads directly.
 */
using System;

public class SpellingActivity:IActivity {
    
    SightWords.Words[] wordList;

    public SightWords.Words[] WordList {
        get { return wordList; }
        set { wordList = value; }
    }
    /// <summary>
    /// SceneName and LoadLevel must name the same scene; GameControl.LoadNext uses only SceneName
    /// and passes it to the door transition.
    /// </summary>
    public string SceneName() {return "Spelling";}

    public void LoadLevel() { UnityEngine.Application.LoadLevel("Spelling");}
}

public class WordWheelActivity : IActivity {

    SightWords.Words[] wordList;

    public SightWords.Words[] WordList {
        get { return wordList; }
        set { wordList = value; }
    }
    public string SceneName() {return "WordWheel";}

    public void LoadLevel()  {UnityEngine.Application.LoadLevel("WordWheel");}   
}

public class TruckActivity : IActivity {

    /// <summary>
    /// The truck activity holds a ProblemSet rather than a word list, and its scene is factory.
    /// </summary>
    ProblemSet problems;

    public ProblemSet Problems {
        get {return problems;}
        set {problems = value;}
    }

    public string SceneName() {return "factory";}

    public void LoadLevel()  {UnityEngine.Application.LoadLevel("factory"); }   
}

// must be careful for wordsearch to ensure the words are in the level!!!!!!!!!!!!!!!!!!!!
public class WordSearchActivity : IActivity {
    WordGrid grid;

    /// <summary>
    /// Word search levels also pass underwater to the WordGrid constructor, the same string as this
    /// scene name.
    /// </summary>
    public string SceneName() { return "underwater"; }

    public WordGrid Grid {
        get { return grid; }
        set { grid = value; }
    }

    public void LoadLevel() { UnityEngine.Application.LoadLevel("underwater"); }
}

public class MemoryActivity : IActivity {
    SightWords.Words[] wordList;

    public SightWords.Words[] WordList {
        get { return wordList; }
        set { wordList = value; }
    }
    public string SceneName() {return "Memory";}

    public void LoadLevel() {UnityEngine.Application.LoadLevel("Memory");}
}   

public class BingoActivity : IActivity {

    SightWords.Words[] wordList;

    public SightWords.Words[] WordList {
        get { return wordList; }
        set { wordList = value; }
    }

    public string SceneName()  {return "JungleBingo";}

    public void LoadLevel() {UnityEngine.Application.LoadLevel("JungleBingo");}
}
