/*
 * Runs a spelling round in which the player drags shuffled letter tiles onto a row of answer
 * spots, word after word, until the list runs out. Initialize picks the next word and calls
 * SetupLetterGrid, which shuffles the letters and lays out both rows. Drops arrive through
 * CheckForMatch, and once every spot is filled WordSolved starts a chain in which each tile's
 * finished expansion calls PlaySpelling again. That chain ends in FadeOut, whose per-tile
 * completion events FadedOut counts before Initialize moves on. The ready flag keeps hint and
 * replay requests from overlapping the spoken word.
 */
using UnityEngine;
using System.Collections;

public class DragSpellingController : MonoBehaviour
{
    public DragTile template;
    public DragTile ansTemplate;
    public AudioClip success;
    public AudioClip instructions;
    public AudioClip rocketLaunch;
    public AudioClip applause;
	
    /// <summary>
    /// Filled on the first Initialize with SightWords.MixUp of the sub-activity's word list;
    /// curWord indexes into it.
    /// </summary>
    private SightWords.Words[] wordList;
    private string word = string.Empty;
    /// <summary>
    /// Count of answer spots still empty; Initialize sets it to the word length, and reaching zero
    /// in CheckForMatch triggers WordSolved.
    /// </summary>
    private int numRemaining = 10;
    /// <summary>
    /// Starts at -1 so the first Initialize's increment lands on 0.
    /// </summary>
    private int curWord = -1;

    public DragTile[] letterTiles;
    public DragTile[] answerSpots;    

    /// <summary>
    /// Gates ReplayWord and PlayHint: cleared while the word or a hint is being spoken, then set
    /// back by SetReady after a delay.
    /// </summary>
    private bool ready = true;

    /// <summary>
    /// shufflePositions[i] is the index in word of the letter shown by letterTiles[i].
    /// </summary>
    private int[] shufflePositions;
    /// <summary>
    /// Order in which PlaySpelling visits letterTiles; ShuffleLetters fills it, then SetPlayOrder
    /// overwrites it by screen position.
    /// </summary>
    private int[] playPositions;

    public Rocket rocketTemplate;
    /// <summary>
    /// Counts OnDoneFadingOut events; two per letter (spot and tile) mean the whole word has faded.
    /// </summary>
    private int numFaded = 0;

    private int fontSize = 100;

    public GUIText hintText;
    private bool instPlayed = false;
    public Color hintColor;

    /// <summary>
    /// Step counter for the PlaySpelling chain, reset to 0 by Cleanup.
    /// </summary>
    private int progress = 0;

    /// <summary>
    /// Per answer spot, true once its letter is placed, so CheckForMatch never fills a spot twice.
    /// </summary>
    private bool[] solvedLetters;

    /// <summary>
    /// After waitTime seconds, either ends the activity when the list is used up, or builds the
    /// tiles for the next word and speaks it.
    /// </summary>
    IEnumerator Initialize(float waitTime)
    {
        ready = false;

        if (waitTime > 0)
            yield return new WaitForSeconds(waitTime);

        curWord++;

        if (wordList == null)
        {
            wordList = SightWords.MixUp(((SpellingActivity)GameControl.control.GetSubActivity()).WordList);
            curWord = 0;
        }

        // Past the end of the list: applause, then the next sub-activity is loaded and no tiles
        // are built.
        if (curWord >= wordList.Length)
        {
            AudioSource.PlayClipAtPoint(applause, Camera.main.transform.position);
            GameControl.control.IncrementSubActivity();
            GameControl.control.LoadNext();
            yield break;
        }

        // The previous word's tiles are destroyed before the next word's are built.
        Cleanup();
        word = SightWords.GetValue(wordList[curWord]);

        // Words shorter than two letters are skipped: a single letter can never be moved out of
        // place, so ShuffleLetters would never accept a shuffle. When the skipped word was the
        // last, Initialize runs again to end the list.
        while (word.Length < 2)
        {
            curWord++;
            if (curWord >= wordList.Length)
            {
                StartCoroutine(Initialize(0));
                yield break;
            }
            word = SightWords.GetValue(wordList[curWord]);
        }

        solvedLetters = new bool[word.Length];
        for (int i = 0; i < solvedLetters.Length; i++)
        {
            solvedLetters[i] = false;
        }
        
		  numRemaining = word.Length;    
		
		
		
        SetupLetterGrid();
		
		numFaded = 0;

        // The instructions play only before the first word of this controller's lifetime, and the
        // word waits until they end.
        if (!instPlayed)
        {
            instPlayed = true;
            AudioSource.PlayClipAtPoint(instructions, Camera.main.transform.position);
            yield return new WaitForSeconds(instructions.length);
        }
		
        AudioSource.PlayClipAtPoint(SightWords.GetSound(word), Camera.main.transform.position);

        // ready stays false until the spoken word has finished.
        StartCoroutine(SetReady(SightWords.GetSound(word).length));
    }

    /// <summary>
    /// Uses the untimed FadeOut overload, which raises OnDoneFadingOut per tile; FadedOut counts
    /// those to start the next word.
    /// </summary>
    void FadeOut()
    {
        for (int i = 0; i < this.word.Length; i++)
        {
            StartCoroutine(answerSpots[i].FadeOut());
            StartCoroutine(letterTiles[i].FadeOut());            
        }
    }

    void ReplayWord()
    {
		if(ready)
		{
			ready = false;
			
	        AudioSource.PlayClipAtPoint(SightWords.GetSound(word), Camera.main.transform.position);
	        StartCoroutine(SetReady(SightWords.GetSound(word).length));
		}
    }

    void PlayWord()
    {
        AudioSource.PlayClipAtPoint(SightWords.GetSound(word), Camera.main.transform.position);

        for (int i = 0; i < this.word.Length; i++)
        {
            StartCoroutine(this.letterTiles[i].ExpandContract(.5f, 1.0f));
        }
    }

    /// <summary>
    /// Called once by WordSolved and then once per OnDoneExpanding from any tile. Steps below
    /// length speak and pulse each letter in playPositions order; at length PlayWord pulses all
    /// tiles, whose completions return with progress length+1 to 2*length. For a 3-letter word:
    /// progress 0-2 spell the letters, 3 replays the word, and the rocket launch fires at 5.
    /// </summary>
    void PlaySpelling()
    {
        if (progress < this.word.Length)
        {
            AudioSource.PlayClipAtPoint(SightWords.GetLetterName(letterTiles[playPositions[progress]].guiText.text), Camera.main.transform.position);
            StartCoroutine(this.letterTiles[playPositions[progress]].ExpandContract(.5f, 1.0f));
        }
        else if(progress == this.word.Length)
        {
            PlayWord();            
        }
        else if (progress == this.word.Length * 2 - 1)
        {
            AudioSource.PlayClipAtPoint(rocketLaunch, Camera.main.transform.position);
           
            Instantiate(rocketTemplate, Vector3.zero, Quaternion.identity);
            Instantiate(rocketTemplate, Vector3.zero, Quaternion.identity);

            Invoke("FadeOut", .35f);            
        }
        progress++;
    }

    public void SetDoorColor()
    {
        Doors.doors.SetDoorColor(Doors.DoorStyle.gray);
    }

    /// <summary>
    /// Builds the answer row above the shuffled letter row with square tiles. With Screen.width 800
    /// a tile is 100 pixels; for 4 letters the gaps are 100/3/2 ≈ 16.7, adding up to half a tile,
    /// so the row is 450 wide and starts at (800 - 450)/2 = 175. Words of three letters or fewer
    /// get smaller gaps but the same start.
    /// </summary>
    void SetupLetterGrid()
    {        
        letterTiles = new DragTile[word.Length];
        answerSpots = new DragTile[word.Length];

        ShuffleLetters();

        // Integer division: 32/4 is 8 and Screen.width/8 is truncated, the same default size
        // DragTile uses in Awake.
        float tileWidth = (Screen.width / (32 / 4));
        float tileOffset = (Screen.width - (tileWidth * word.Length + tileWidth / 2f));

        float spaceSize = tileWidth / (word.Length - 1) / 2f;
        if (word.Length <= 3)
        {
            spaceSize = tileWidth / (word.Length + 1) / 2f;
        }

        tileOffset = tileOffset / 2f;

        // Above seven letters, tiles shrink so length+1 of them fit the width; 9 letters on 800
        // pixels give 80-pixel tiles, 5-pixel gaps and a row from 20 to 780.
        if (word.Length > 7)
        {
            tileWidth = Screen.width / (word.Length + 1);
            spaceSize = tileWidth / (word.Length - 1) / 2f;
            tileOffset = (Screen.width - (tileWidth * word.Length + tileWidth / 2f));
            tileOffset = tileOffset / 2f;
        }

        fontSize = (int)(tileWidth * .85f);

        float xpos = tileOffset;
        // Pixel y grows upward, so this is the upper row. With height 600 and tile 100, the letter
        // row sits at 133.3 and this row at 366.7, leaving 133.3 pixels below, between and above
        // the rows.
        float ypos = Screen.height - ((Screen.height - (tileWidth * 2f)) / 3f + tileWidth);

        // Templates are active while cloned so the clones start active, and are hidden again at
        // the end.
        template.gameObject.SetActive(true);
        ansTemplate.gameObject.SetActive(true);

        for (int i = 0; i < answerSpots.Length; i++)
        {
            answerSpots[i] = (DragTile)Instantiate(ansTemplate, Vector3.zero, Quaternion.identity);
            answerSpots[i].guiTexture.pixelInset = new Rect(xpos, ypos, tileWidth, tileWidth);
            // Solved spawns solvedObj over the spot and, only when ansTemplate has solvedObj set,
            // stores the flag that stops DragTile.Update from dragging it.
            answerSpots[i].Solved = true;
            answerSpots[i].StartTile();

            xpos += tileWidth + spaceSize;
        }

        ypos = (Screen.height - (tileWidth * 2f)) / 3f; ;
        xpos = tileOffset;

        for( int i = 0; i < letterTiles.Length; i++)
        {
            letterTiles[i] = (DragTile)Instantiate(template, Vector3.zero, Quaternion.identity);
            letterTiles[i].guiText.fontSize = fontSize;
            // Tile i shows the letter of word at shufflePositions[i].
            letterTiles[i].guiText.text = word.Substring(shufflePositions[i], 1);
            letterTiles[i].guiTexture.pixelInset = new Rect(xpos, ypos, tileWidth, tileWidth);
            letterTiles[i].guiText.pixelOffset = letterTiles[i].guiTexture.pixelInset.center;
            letterTiles[i].StartTile();

            xpos += tileWidth + spaceSize;
        }        

        hintText.guiText.fontSize = letterTiles[0].guiText.fontSize;

		template.gameObject.SetActive(false);
		ansTemplate.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows and speaks the letter for the leftmost empty spot. CheckForMatch deactivates filled
    /// spots, so the first active one in index order is the next letter still needed; numRemaining
    /// &gt; 0 means one exists.
    /// </summary>
    public void PlayHint()
    {
		if(ready && numRemaining > 0)
		{
			ready = false;
			hintText.guiText.text = string.Empty;
			
		    int activeSpot = 0;
		    for (; activeSpot < answerSpots.Length; activeSpot++)
		    {
		        if (answerSpots[activeSpot].gameObject.activeSelf)
		            break;

		    }
			hintText.guiText.pixelOffset = answerSpots[activeSpot].Inset.center;
			

			StartCoroutine(FadeHint (word.Substring(activeSpot, 1)));

			// ready returns after 1.5 seconds, while the two-second fade is still running.
			StartCoroutine(SetReady(1.5f));
		}
    }

    /// <summary>
    /// Starts the letter-name clip, then fades the hint text in over one second and out over the
    /// next.
    /// </summary>
    IEnumerator FadeHint(string hintString)
    {
        AudioSource.PlayClipAtPoint(SightWords.GetLetterName(hintString), Camera.main.transform.position);
		
	    float duration = 1f;
	    float elapsedTime = 0;
	
	    hintText.guiText.color = Color.clear;
	    hintText.guiText.text = hintString;
			
	    while (elapsedTime < duration)
	    {
	        elapsedTime += Time.deltaTime;
			
	        hintText.guiText.color = Color.Lerp(Color.clear, hintColor, elapsedTime / duration);
	        yield return null;
	    }

	    elapsedTime = 0;
	    while (elapsedTime < duration)
	    {
	        elapsedTime += Time.deltaTime;
			
	        hintText.guiText.color = Color.Lerp(hintColor, Color.clear, elapsedTime / duration);
	        yield return null;
	    }
		
	}

    /// <summary>
    /// Selection by x: each pass takes the unused tile with the smallest pixelOffset.x. Run after
    /// solving, when tiles sit on their answer spots, so the order follows the word from left to
    /// right.
    /// </summary>
    void SetPlayOrder()
    {
        playPositions = new int[word.Length];
        float bestPos = Screen.width;
        int bestIndex = -1;

        bool[] used = new bool[word.Length];
        for (int i = 0; i < used.Length; i++)
        {
            used[i] = false;
        }

        for (int j = 0; j < word.Length; j++)
        {
            for (int i = 0; i < letterTiles.Length; i++)
            {
                if (!used[i])
                {
                    if (letterTiles[i].guiText.pixelOffset.x < bestPos)
                    {
                        bestPos = letterTiles[i].guiText.pixelOffset.x;
                        bestIndex = i;
                    }
                }
            }

            playPositions[j] = bestIndex;
            used[bestIndex] = true;            
            bestPos = Screen.width;
            bestIndex = -1;
        }
    }

    /// <summary>
    /// Accepts the tile at the first unfilled spot whose rect contains the tile's center and whose
    /// letter matches; otherwise the tile snaps back to where its drag began.
    /// </summary>
    void CheckForMatch(DragTile tile)
    {
        for (int i = 0; i < answerSpots.Length; i++)
        {
            //stop us matching the same spot twice
                if (solvedLetters[i] == true)
                {
                    continue;
                }
            
            Rect inset = answerSpots[i].guiTexture.pixelInset;

            //setting these dynamically
            if (inset.Contains(tile.guiTexture.pixelInset.center))
            {
                // Comparing letters rather than tile indices lets either copy of a repeated letter
                // fill the spot.
                if (tile.guiText.text == word.Substring(i, 1))
                {
                    AudioSource.PlayClipAtPoint(success, Camera.main.transform.position);
                    tile.Position = answerSpots[i].guiTexture.pixelInset.center; ;
                    // The square is hidden and the letter enlarged 1.5 times, and the spot below
                    // is deactivated.
                    tile.guiTexture.enabled = false;
                    tile.guiText.fontSize = (int)(tile.guiText.fontSize * 1.5f);
                    tile.Solved = true;

                    answerSpots[i].gameObject.SetActive(false);
                    
                    numRemaining--;

                    solvedLetters[i] = true;

                    if (numRemaining == 0)
                    {
                        WordSolved();                        
                    }
                    // Returning here skips the snap back.
                    return;
                }
            }
        }

        tile.ResetPosition();
    }

    /// <summary>
    /// PlaySpelling starts .75 seconds later, using the order SetPlayOrder has just computed.
    /// </summary>
    void WordSolved()
    {
        //all letters filled correctly
        //animate letters
        SetPlayOrder();
        Invoke("PlaySpelling", .75f);
        System.GC.Collect();
    }

    /// <summary>
    /// numRemaining gets its real value in Initialize right after this.
    /// </summary>
    void Cleanup()
    {
        //destroy all letter tiles and answer spots
        if (answerSpots != null)
        {
            for (int i = 0; i < answerSpots.Length; i++)
            {
                Destroy(answerSpots[i].gameObject);
            }            
        }

        answerSpots = null;
        
        if (letterTiles != null)
        {
            for(int i = 0; i <letterTiles.Length;i++)
            {
                Destroy(letterTiles[i].gameObject);
            }
        }        

        letterTiles = null;

        shufflePositions = null;

        numRemaining = 10;
        progress = 0;
    }

    /// <summary>
    /// Builds a random permutation by putting each index i into a random empty slot, then retries
    /// by recursion until some index moved and some slot shows a different letter from word.
    /// </summary>
    void ShuffleLetters()
    {
        //this is horrible, but our list is fairly short, and I want to make sure 
        //we have at least one letter out of place.   

        bool shuffled = false;
        this.playPositions = new int[word.Length];
        this.shufflePositions = new int[word.Length];
        
        for (int i = 0; i < this.shufflePositions.Length; i++)
        {
            this.shufflePositions[i] = -1;
        }
        
        for (int i = 0; i < this.shufflePositions.Length; i++)
        {            
            int index = Random.Range(0, shufflePositions.Length);
            while (this.shufflePositions[index] != -1)
            {
                index = Random.Range(0, shufflePositions.Length);
            }

            this.shufflePositions[index] = i;
            // playPositions is the inverse map: where index i ended up.
            this.playPositions[i] = index;
            if (i != index)
            {
                shuffled = true;
            }
        }

        //if we didn't manage to change the order, try once more...
        bool bad = true;
        // For "see", a permutation that only swaps the two e's moves indices but leaves every
        // letter in place, so bad stays true and it is rejected.
        for (int i = 0; i < shufflePositions.Length; i++)
        {
            if (word.Substring(i, 1) != word.Substring(shufflePositions[i], 1))
            {
                bad = false;
            }
        }

        if (!shuffled || bad)
            ShuffleLetters();
    }

    void FadedIn()
    {
        
    }

    /// <summary>
    /// Door opening starts the next word with no delay; the first call also loads the word list.
    /// </summary>
    public void FastFadeIn()
    {
        StartCoroutine(Initialize(0f));
    }

    /// <summary>
    /// The timed overload raises no OnDoneFadingOut, so this fade never counts toward FadedOut.
    /// </summary>
    public void FastFadeOut()
    {
	   for (int i = 0; i < this.word.Length; i++)
	   {
	     StartCoroutine(answerSpots[i].FadeOut(.4f));
		 StartCoroutine(letterTiles[i].FadeOut(.4f));            
	   }
    }

    /// <summary>
    /// Once all 2*length untimed fades finish, the next word starts after one second.
    /// </summary>
    void FadedOut()
    {
        numFaded++;

        if (numFaded == word.Length * 2)
        {
            StartCoroutine(Initialize(1f));
            System.GC.Collect();
        }
    }

    /// <summary>
    /// These are static events shared by every tile and door, so OnDisable removes the same
    /// handlers.
    /// </summary>
    void OnEnable()
    {
        Doors.OnClosing += FastFadeOut;
        Doors.OnOpen += FastFadeIn;
        Doors.OnOpen += SetDoorColor;

        SpeakerButton.OnPlaySound += ReplayWord;
        HintButton.OnHint += PlayHint;

        DragTile.OnDropped += CheckForMatch;
        DragTile.OnDoneFadingOut += FadedOut;
        DragTile.OnDoneExpanding += PlaySpelling;
    }

    void OnDisable()
    {
        Doors.OnClosing -= FastFadeOut;
        Doors.OnOpen -= FastFadeIn;
        Doors.OnOpen -= SetDoorColor;

        HintButton.OnHint -= PlayHint;
        SpeakerButton.OnPlaySound -= ReplayWord;

        DragTile.OnDropped -= CheckForMatch;
        DragTile.OnDoneFadingOut -= FadedOut;
        DragTile.OnDoneExpanding -= PlaySpelling;
    }

    IEnumerator SetReady(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        ready = true;
    }
}
