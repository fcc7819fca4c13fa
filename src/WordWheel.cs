/*
 * Runs a sight-word wheel game. Start takes the current sub-activity's word list, shuffles it and
 * places three to six word objects on screen, chosen by the list's length. PlayWords then speaks
 * and pulses each word in turn, driven by WordScript.OnDone, and then centers them all. When every
 * word has reported centering, the animator spins and ReorderWords shuffles their home slots; as
 * words report uncentering the count falls, and DoNextWord picks a random unsolved target and
 * speaks it. While ready, a touch pulses the touched word, and touching the target marks it
 * solved, repeating until all are solved and the next activity loads.
 */
using UnityEngine;
using System.Collections;

public class WordWheel : MonoBehaviour
{
	public WordScript template;
	public AudioClip successClip;			// what audio clip to play when initially solving
	public AudioClip instructions;
	public AudioClip applause;

	/// <summary>
	/// Set after the instructions clip has played once, so DoNextWord plays it only before the
	/// first target.
	/// </summary>
	private bool instrPlayed = false;
	private bool ready = false;				// whether player can expand/contract words
	/// <summary>
	/// Chosen by DoNextWord among unsolved words; PlayWord, GiveHint and the touch check in Update
	/// all read it.
	/// </summary>
	private int word;						// index of current word to solve
	private int curWord = 0;				// index of current word we're enlarging
	private float colliderScaleFactor;		// scale collider size based on dynamic text
	private bool playingWords = false;		// whether we are going through each word
	/// <summary>
	/// Setup fills these slots out of list order for five and six words, and after ReorderWords the
	/// index matches the positions slot the word was moved to.
	/// </summary>
	private WordScript[] words;
	private SightWords.Words[] wordList;
	private Vector3[] positions;
	private int centered = 0;				// how many words are centered
	/// <summary>
	/// Set by a touch on the target word and consumed by PlayWords or DecrCentered once that word's
	/// animation finishes.
	/// </summary>
	private bool currentSolved = false;

	private void Start()
	{
		// Width per character of the template's text. For example, a collider 3 units wide over 6
		// characters gives 0.5, which ResizeCollider multiplies by each word's length.
		colliderScaleFactor = template.collider2D.bounds.size.x / template.GetComponent<DynamicText>().GetText().Length;
		// Casts the current sub-activity to WordWheelActivity, so the wheel depends on that being
		// the active type.
		wordList = SightWords.MixUp(((WordWheelActivity)GameControl.control.GetSubActivity()).WordList);
		SetupLayout();
	}

	private void SetupLayout()
	{
		// Only lengths 3 to 6 have layouts; any other count creates no words and never schedules
		// PlayWords.
		switch (wordList.Length)
		{
			case 3:
				SetupThreeWords();
				break;
			case 4:
				SetupFourWords();
				break;
			case 5:
				SetupFiveWords();
				break;
			case 6:
				SetupSixWords();
				break;
		}
	}

	private void Center()
	{
		for (int i = 0; i < words.Length; i++)
		{
			// Each word raises OnDoneCentering when it finishes, and IncrCentered counts those
			// reports.
			StartCoroutine(words[i].Center(2f));
		}
	}

	private IEnumerator DoNextWord()
	{
		// Blocks touches, replays and hints until SetActive runs after the target word has been
		// spoken.
		ready = false;
		// wait a sec before moving on to next one
		yield return new WaitForSeconds(1f);
		// check to see if all words are solved now
		bool done = true;
		System.GC.Collect();	// free up some memory
		for (int i = 0; i < words.Length; i++)
		{
			if (!words[i].IsSolved())
			{
				done = false;
				break;
			}
		}
		if (done)	// if all words are correctly indicated, go to the next activity
		{
			Camera.main.GetComponent<AudioSource>().PlayOneShot(applause);
			GameControl.control.IncrementSubActivity();
			GameControl.control.LoadNext();
		}
		else // otherwise reactivate to continue solving remaining words
		{
			// Draws indices until it finds an unsolved one. This ends because done was false, so
			// at least one unsolved word exists.
			word = Random.Range(0, words.Length);
			while (words[word].IsSolved())
			{
				word = Random.Range(0, words.Length);
			}
			if (!instrPlayed)
			{
				Camera.main.GetComponent<AudioSource>().PlayOneShot(instructions);
				// Waits for the whole instruction clip so the target word is not spoken over it.
				yield return new WaitForSeconds(instructions.length);
				instrPlayed = true;
			}
			words[word].PlaySound();
			yield return new WaitForSeconds(words[word].WordDuration);
			// Only from this point can the player touch, replay or ask for a hint.
			SetActive();
		}
	}

	/// <summary>
	/// Builds a random permutation by rejection: each word draws slots until it finds a free one,
	/// then takes that slot's stored position as its origPos. With 3 words, if word 0 draws slot 2
	/// and word 1 draws 2 and then 0, word 2 keeps drawing until it gets 1.
	/// </summary>
	private void ReorderWords()
	{
		bool[] taken = new bool[words.Length];
		for (int i = 0; i < taken.Length; i++)
		{
			taken[i] = false;
		}
		WordScript[] newwords = new WordScript[words.Length];
		for (int i = 0; i < words.Length; i++)
		{
			int pos = Random.Range(0, words.Length);
			while (taken[pos])
			{
				pos = Random.Range(0, words.Length);
			}
			newwords[pos] = words[i];
			newwords[pos].origPos = positions[pos];
			taken[pos] = true;
		}
		words = newwords;
	}

	private void PlayWords()
	{
		// Called once by Invoke and then on every WordScript.OnDone, so each call plays a single
		// word. After the last index it resets curWord and schedules centering.
		if (playingWords && curWord == words.Length)
		{
			// if we've played all the words, center them before solving starts
			playingWords = false;
			curWord = 0;
			Invoke("Center", 0.5f);
		}
		else if (playingWords)
		{
			words[curWord].PlaySound();
			// When this pulse finishes it raises OnDone, which calls PlayWords again for the next
			// index.
			StartCoroutine(words[curWord].ExpandContract(0.35f, 1.35f));
			curWord++;
		}
		else if (currentSolved)
		{
			// Reached after the touched target's pulse ends. An OnDone from any other word's
			// pulse, with nothing pending, falls through and does nothing.
			AudioSource.PlayClipAtPoint(successClip, Camera.main.transform.position);
			words[word].SetSolved();
			currentSolved = false;
			StartCoroutine(DoNextWord());
		}
	}

	// layout is one word at top middle,
	// with the bottom two spread apart to the sides
	private void SetupThreeWords()
	{
		words = new WordScript[3];
		positions = new Vector3[3];
		Vector3 word1Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.7f, 0));
		// Depth is forced to -1 whatever viewport z was passed. The first word uses 0 and the
		// others 20, which changes x and y only on a perspective camera.
		word1Pos.z = -1;
		words[0] = (WordScript)Instantiate(template, word1Pos, Quaternion.identity);
		words[0].SetWordValue(SightWords.GetValue(wordList[0]));
		words[0].gameObject.transform.parent = this.transform;
		positions[0] = word1Pos;
		// Must come after SetWordValue, because the collider width is computed from the text that
		// was just assigned.
		ResizeCollider(words[0]);

		Vector3 word2Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.4f, 20));
		word2Pos.z = -1;
		words[1] = (WordScript)Instantiate(template, word2Pos, Quaternion.identity);
		words[1].SetWordValue(SightWords.GetValue(wordList[1]));
		words[1].gameObject.transform.parent = this.transform;
		positions[1] = word2Pos;
		ResizeCollider(words[1]);

		Vector3 word3Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.2f, 0.4f, 20));
		word3Pos.z = -1;
		words[2] = (WordScript)Instantiate(template, word3Pos, Quaternion.identity);
		words[2].SetWordValue(SightWords.GetValue(wordList[2]));
		words[2].gameObject.transform.parent = this.transform;
		positions[2] = word3Pos;
		ResizeCollider(words[2]);

		playingWords = true;
		// Starts the word-by-word preview; later steps are driven by OnDone.
		Invoke("PlayWords", 0.75f);
	}

	//	 X
	// X   X
	//   X
	private void SetupFourWords()
	{
		words = new WordScript[4];	
		positions = new Vector3[4];
		Vector3 word1Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.7f, 0));
		word1Pos.z = -1;
		words[0] = (WordScript)Instantiate(template, word1Pos, Quaternion.identity);
		words[0].SetWordValue(SightWords.GetValue(wordList[0]));
		words[0].gameObject.transform.parent = this.transform;
		positions[0] = word1Pos;
		ResizeCollider(words[0]);
		
		Vector3 word2Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.5f, 20));
		word2Pos.z = -1;
		words[1] = (WordScript)Instantiate(template, word2Pos, Quaternion.identity);
		words[1].SetWordValue(SightWords.GetValue(wordList[1]));
		words[1].gameObject.transform.parent = this.transform;
		positions[1] = word2Pos;
		ResizeCollider(words[1]);
		
		Vector3 word3Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.3f, 20));
		word3Pos.z = -1;
		words[2] = (WordScript)Instantiate(template, word3Pos, Quaternion.identity);
		words[2].SetWordValue(SightWords.GetValue(wordList[2]));
		words[2].gameObject.transform.parent = this.transform;
		positions[2] = word3Pos;
		ResizeCollider(words[2]);
		
		Vector3 word4Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.2f, 0.5f, 20));
		word4Pos.z = -1;
		words[3] = (WordScript)Instantiate(template, word4Pos, Quaternion.identity);
		words[3].SetWordValue(SightWords.GetValue(wordList[3]));
		words[3].gameObject.transform.parent = this.transform;
		positions[3] = word4Pos;
		ResizeCollider(words[3]);

		playingWords = true;
		// The first delay is 1 second for four, five and six words, against 0.75 for three.
		Invoke("PlayWords", 1.0f);
	}

	// layout is one on top middle then four words radiating evenly like a clock
	private void SetupFiveWords()
	{
		words = new WordScript[5];	
		positions = new Vector3[5];
		Vector3 word1Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.8f, 20));
		word1Pos.z = -1;
		// A single size taken from the longest of the five words keeps all five labels the same
		// size.
		float size = CalcTextSize();
		words[0] = (WordScript)Instantiate(template, word1Pos, Quaternion.identity);
		words[0].SetWordValue(SightWords.GetValue(wordList[0]));
		words[0].SetSize(size);
		words[0].gameObject.transform.parent = this.transform;
		positions[0] = word1Pos;
		ResizeCollider(words[0]);

		Vector3 word2Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.5f, 20));
		word2Pos.z = -1;
		words[1] = (WordScript)Instantiate(template, word2Pos, Quaternion.identity);
		words[1].SetWordValue(SightWords.GetValue(wordList[1]));
		words[1].SetSize(size);
		words[1].gameObject.transform.parent = this.transform;
		positions[1] = word2Pos;
		ResizeCollider(words[1]);	

		Vector3 word3Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.7f, 0.2f, 20));
		word3Pos.z = -1;
		words[2] = (WordScript)Instantiate(template, word3Pos, Quaternion.identity);
		words[2].SetWordValue(SightWords.GetValue(wordList[2]));
		words[2].SetSize(size);
		words[2].gameObject.transform.parent = this.transform;
		positions[2] = word3Pos;
		ResizeCollider(words[2]);

		Vector3 word4Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.2f, 0.5f, 20));
		word4Pos.z = -1;
		// wordList[3] goes to slot 4 and wordList[4] to slot 3, so slot order runs clockwise: top,
		// right, lower right, lower left, left.
		words[4] = (WordScript)Instantiate(template, word4Pos, Quaternion.identity);
		words[4].SetWordValue(SightWords.GetValue(wordList[3]));
		words[4].SetSize(size);
		words[4].gameObject.transform.parent = this.transform;
		positions[4] = word4Pos;
		ResizeCollider(words[4]);

		Vector3 word5Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.3f, 0.2f, 20));
		word5Pos.z = -1;
		words[3] = (WordScript)Instantiate(template, word5Pos, Quaternion.identity);
		words[3].SetWordValue(SightWords.GetValue(wordList[4]));
		words[3].SetSize(size);
		words[3].gameObject.transform.parent = this.transform;
		positions[3] = word5Pos;
		ResizeCollider(words[3]);

		playingWords = true;
		Invoke("PlayWords", 1.0f);
	}

	public void Uncenter()
	{
		for (int i = 0; i < words.Length; i++)
		{
			StartCoroutine(words[i].Uncenter(2f));
		}
	}

	/// <summary>
	/// Starts at 1.49 and shrinks by 0.1 for each character beyond five in the longest word, so a
	/// longest word of 8 gives 1.49 - 0.3 = 1.19. It reads exactly five entries, so it needs a list
	/// of at least five.
	/// </summary>
	private float CalcTextSize()
	{
		int longest = 0;
		float decFactor = 0.1f;
		for (int i = 0; i < 5; i++)
		{
			if (SightWords.GetValue(wordList[i]).Length > longest)
			{
				longest = SightWords.GetValue(wordList[i]).Length;
			}
		}
		float size = 1.49f;
		if (longest > 5)
		{
			size -= decFactor * (longest - 5);
		}
		return size;
	}

	/// <summary>
	/// Same formula for a single string: a 6-letter word gives 1.39, and words of five letters or
	/// fewer keep 1.49.
	/// </summary>
	private float SetTextSize(string str)
	{
		float size = 1.49f;
		int longest = str.Length - 5;
		if (longest > 0)
		{
			size -= 0.1f * longest;
		}
		return size;
	}

	// text was resized, so resize collider accordingly
	private void ResizeCollider(WordScript cur)
	{
		// Keeps the current height and replaces only the width, using the per-character scale
		// times this word's text length.
		Vector2 resize = cur.collider2D.bounds.size;
		resize.x = colliderScaleFactor * cur.GetComponent<DynamicText>().GetText().Length;
		cur.GetComponent<BoxCollider2D>().size = resize;
	}

	// layout is 2 words at top, 2 on bottom and 2 on the sides
	private void SetupSixWords()
	{
		words = new WordScript[6];
		positions = new Vector3[6];
		Vector3 word1Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.35f, 0.8f, 20));
		word1Pos.z = -1;
		// Slots run clockwise from top right (0) through right, lower right, lower left and left
		// (4), with top left placed last as slot 5.
		words[5] = (WordScript)Instantiate(template, word1Pos, Quaternion.identity);
		words[5].SetWordValue(SightWords.GetValue(wordList[5]));
		words[5].gameObject.transform.parent = this.transform;
		positions[5] = word1Pos;
		ResizeCollider(words[5]);

		Vector3 word2Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.65f, 0.8f, 20));
		word2Pos.z = -1;
		words[0] = (WordScript)Instantiate(template, word2Pos, Quaternion.identity);
		words[0].SetWordValue(SightWords.GetValue(wordList[0]));
		words[0].gameObject.transform.parent = this.transform;
		positions[0] = word2Pos;
		ResizeCollider(words[0]);

		Vector3 word3Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.5f, 20));
		word3Pos.z = -1;
		words[1] = (WordScript)Instantiate(template, word3Pos, Quaternion.identity);
		words[1].SetWordValue(SightWords.GetValue(wordList[1]));
		words[1].gameObject.transform.parent = this.transform;
		positions[1] = word3Pos;
		ResizeCollider(words[1]);

		Vector3 word4Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.7f, 0.2f, 20));
		word4Pos.z = -1;
		words[2] = (WordScript)Instantiate(template, word4Pos, Quaternion.identity);
		words[2].SetWordValue(SightWords.GetValue(wordList[2]));
		words[2].gameObject.transform.parent = this.transform;
		positions[2] = word4Pos;
		ResizeCollider(words[2]);

		Vector3 word5Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.3f, 0.2f, 20));
		word5Pos.z = -1;
		words[3] = (WordScript)Instantiate(template, word5Pos, Quaternion.identity);
		words[3].SetWordValue(SightWords.GetValue(wordList[3]));
		words[3].gameObject.transform.parent = this.transform;
		positions[3] = word5Pos;
		ResizeCollider(words[3]);

		Vector3 word6Pos = Camera.main.ViewportToWorldPoint(new Vector3(0.2f, 0.5f, 20));
		word6Pos.z = -1;
		words[4] = (WordScript)Instantiate(template, word6Pos, Quaternion.identity);
		words[4].SetWordValue(SightWords.GetValue(wordList[4]));
		words[4].gameObject.transform.parent = this.transform;
		positions[4] = word6Pos;
		ResizeCollider(words[4]);

		playingWords = true;
		Invoke("PlayWords", 1f);
	}

	// called from Invoke latently
	public void SetActive()
	{
		ready = true;
	}

	public void SetDoorColor()
	{
		Doors.doors.SetDoorColor(Doors.DoorStyle.rainbow);
	}

	private void OnEnable()
	{
		// Each subscription here has a matching removal in OnDisable, so the static events stop
		// calling this wheel once it is disabled.
		Doors.OnOpen += this.SetDoorColor;
		HintButton.OnHint += this.GiveHint;
		SpeakerButton.OnPlaySound += this.PlayWord;
		WordScript.OnDoneCentering += this.IncrCentered;
		WordScript.OnDoneUncentering += this.DecrCentered;
		WordScript.OnDone += this.PlayWords;
	}

	private void OnDisable()
	{
		Doors.OnOpen -= this.SetDoorColor;
		HintButton.OnHint -= this.GiveHint;
		SpeakerButton.OnPlaySound -= this.PlayWord;
		WordScript.OnDoneCentering -= this.IncrCentered;
		WordScript.OnDoneUncentering -= this.DecrCentered;
		WordScript.OnDone -= this.PlayWords;
	}

	private void IncrCentered()
	{
		centered++;
		// When the last word reports centering, the wheel spins and ReorderWords gives every word
		// a new origPos.
		if (centered == words.Length)
		{
			GetComponent<Animator>().SetBool("spin", true);
			ReorderWords();
		}
	}

	private void PlayWord()
	{
		// Ignored unless ready. Clearing ready stops repeated presses from overlapping, and ready
		// returns after the word's duration.
		if (ready)
		{
			ready = false;
			words[word].PlaySound();
			Invoke("SetActive", words[word].WordDuration);
		}
	}



	private void DecrCentered()
	{
		// A pending success is consumed here just as in PlayWords. Otherwise the counter falls,
		// and the last word to report uncentering starts the first round through DoNextWord.
		if (currentSolved)
		{
			words[word].SetSolved();
			currentSolved = false;
			StartCoroutine(DoNextWord());
		}
		else
		{
			centered--;
			if (centered == 0)
			{
				StartCoroutine(DoNextWord());
			}
		}
	}

	private void GiveHint()
	{
		// Pulses the target without solving it, so the player still has to touch it; ignored while
		// not ready.
		if (ready)
		{
			StartCoroutine(words[word].ExpandContract(0.35f, 1f));
		}
	}

	private void Update()
	{
		// Check for touch input.
		// If not already doing something, expand-contract the selected word
		// Make sure the appropriate word is touched to complete the level
		if (ready && Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				var touch = Input.touches[i];
				// Only touches that begin this frame count, so a held finger does not retrigger.
				if (touch.phase == TouchPhase.Began)
				{
					Vector3 wp = Camera.main.ScreenToWorldPoint(touch.position);
					wp.z = 0;
					for (int j = 0; j < words.Length; j++)
					{
						if (!words[j].IsSolved())
						{
							if (words[j].collider2D.bounds.Contains(wp))
							{
								// Any unsolved word that is touched gets pulsed, but only the
								// target sets currentSolved; the success finishes through OnDone
								// in PlayWords.
								if (j == word)
								{
									currentSolved = true;
								}
								StartCoroutine(words[j].ExpandContract(0.35f, 1f));
								// Stops at the first hit, so overlapping colliders pulse just one
								// word per touch.
								break;
							}
						}
					}
				}
			}
		}
	}
}
