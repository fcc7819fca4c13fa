/*
 * A square letter tile made of a GUITexture and a GUIText that the player drags by touch. Awake
 * centers it on screen at a default size; the owner then positions it and calls StartTile to fade
 * it in. Update follows one finger from a touch that began on the tile and raises OnDropped on
 * release, while FadeOut and ExpandContract animate it and report when done. Its events are
 * static, so every listener hears every tile, and only OnDropped says which tile.
 */
using UnityEngine;
using System.Collections;

public class DragTile : MonoBehaviour {
	
	public delegate void Dropped( DragTile tile );
	public static event Dropped OnDropped;
	
	public delegate void Expanding( );
    public static event Expanding OnExpand;
	
	public delegate void DoneExpanding( );
    public static event DoneExpanding OnDoneExpanding;
	
	public delegate void DonePlaying( );
	public static event DonePlaying OnDone;
	
	public delegate void Playing( );
	public static event Playing OnPlay;
	
	public delegate void DoneFadingIn( );
	
	public delegate void DoneFadingOut( );
	public static event DoneFadingOut OnDoneFadingOut;
	
	
	public GameObject solvedObj;
	public float fadeDuration = .15f;
	
	private Color textColor;
	private Color textureColor;
	
	private float cellWidth;
	private Rect inset;
	private float fontSize;
	private Vector2 position;
	/// <summary>
	/// Tile center when the current drag began; ResetPosition returns here.
	/// </summary>
	private Vector2 origPosition;
	private GUITexture tile;
	private GUIText text;

	private AudioClip textClip;
	
	private bool busy = false;
	private bool solved = false;
	
	/// <summary>
	/// Id of the finger dragging this tile, or -1 when none.
	/// </summary>
	private int fingerId = -1;
	/// <summary>
	/// Touch point minus tile center at grab time, so the tile keeps its place under the finger
	/// instead of jumping to center.
	/// </summary>
	private Vector2 touchOffset = Vector2.zero;

	void Awake()
	{
		transform.position = Vector3.zero;
		
		Vector3 pos = transform.position;
		pos.z = 2f;
		transform.position = pos;
		
		// 32/4 is integer 8, so on an 800-pixel-wide screen the cell is 100 pixels and its left
		// edge sits at 400 - 50.
		cellWidth = Screen.width/(32/4);
		inset = new Rect( Screen.width / 2 - cellWidth / 2, Screen.height / 2 - cellWidth / 2, cellWidth, cellWidth );
		tile = GetComponent<GUITexture>();
		tile.pixelInset = inset;
		
		text = GetComponent<GUIText>();
		
		text.pixelOffset = new Vector2(0,0);
		text.fontSize = (int)(cellWidth * .85f);
		
		// These starting colors are the targets FadeIn fades back to.
		textColor = guiText.color;
		textureColor = guiTexture.color;
	}
	
	/// <summary>
	/// Fades both parts toward clear over fadeDuration, then raises OnDoneFadingOut; the overload
	/// taking a duration raises nothing.
	/// </summary>
	public IEnumerator FadeOut()
	{
	    float elapsed = 0;
		
	    Color startColor = guiTexture.color;
	    Color startText = guiText.color;
		
	    while (elapsed < fadeDuration)
	    {
	        guiTexture.color = Color.Lerp( startColor, Color.clear, elapsed/fadeDuration);
	        guiText.color = Color.Lerp(startText, Color.clear, elapsed / fadeDuration);
			
	        elapsed += Time.deltaTime;
	        yield return null;
	    }
		
		if (OnDoneFadingOut != null)
			OnDoneFadingOut();
	}
	
	public IEnumerator FadeOut( float fadeDur )
	{
	    float elapsed = 0;
		
	    Color startColor = guiTexture.color;
	    Color startText = guiText.color;
		
	    while (elapsed < fadeDur)
	    {
	        guiTexture.color = Color.Lerp( startColor, Color.clear, elapsed/fadeDur);
	        guiText.color = Color.Lerp(startText, Color.clear, elapsed / fadeDur);
			
	        elapsed += Time.deltaTime;
	        yield return null;
	    }
	}
	
	public Rect Inset
	{
		get { return GetComponent<GUITexture>().pixelInset; }
	}

	public IEnumerator FadeIn()
	{
	    float elapsed = 0;
		
	    while (elapsed < fadeDuration)
	    {
	        guiTexture.color = Color.Lerp(Color.clear, textureColor, elapsed / fadeDuration);
	        guiText.color = Color.Lerp(Color.clear, textColor, elapsed / fadeDuration);
			
	        elapsed += Time.deltaTime;
	        yield return null;
	    }
	}
	
	public IEnumerator FadeIn( float fadeDur )
	{
	    float elapsed = 0;
		
	    while (elapsed < fadeDur)
	    {
	        guiTexture.color = Color.Lerp(Color.clear, textureColor, elapsed / fadeDur);
	        guiText.color = Color.Lerp(Color.clear, textColor, elapsed / fadeDur);
			
	        elapsed += Time.deltaTime;
	        yield return null;
	    }
	}
	
	public float CellWidth
	{
		set { cellWidth = value; }
	}
	
	/// <summary>
	/// Setting moves the square's center and the letter together.
	/// </summary>
	public Vector2 Position
	{
		get { return position; }
		set
		{
			position = value;
			inset = GetComponent<GUITexture>().pixelInset;
			inset.center = position;
			GetComponent<GUITexture>().pixelInset = inset;
			GetComponent<GUIText>().pixelOffset = inset.center;
		}
	}	
	
	public void StartTile()
	{
		StartCoroutine(FadeIn());
	}
	
	public void SetTileRect( Rect newInset )
	{
		GetComponent<GUITexture>().pixelInset = newInset;
		text.pixelOffset = tile.pixelInset.center;
	}

	public AudioClip TextClip
	{
		set { textClip = value; }
	}
	
	/// <summary>
	/// Relies on origPosition from the last drag start, so it belongs after a drop.
	/// </summary>
	public void ResetPosition()
	{		
		Rect newInset = tile.pixelInset;
		newInset.center = origPosition;
		tile.pixelInset = newInset;

		text.pixelOffset = newInset.center;		
	}
	
	/// <summary>
	/// Only a true value with solvedObj assigned is stored; it spawns solvedObj at the tile's world
	/// position, 0.1 lower on z. Once stored, Update starts no more drags on this tile.
	/// </summary>
	public bool Solved
	{
		get { return solved; }
		set 
		{ 
			if (value == true && solvedObj != null)
			{
				Vector3 pos = Camera.main.ScreenToWorldPoint( tile.pixelInset.center);
				pos.z -= .1f;
				Instantiate(solvedObj, pos, Quaternion.identity);
				solved = value; 
			} 
		}
	}
	
	public void PlaySound()
	{
		if (OnPlay != null)
			OnPlay();
		
		if (textClip != null)
			AudioSource.PlayClipAtPoint(textClip, Vector3.zero);
			
		if (OnDone != null)
			OnDone();
	}
	
	/// <summary>
	/// Ignored while an earlier call runs, and then raises no OnDoneExpanding. Otherwise plays the
	/// sound, grows the font by percentIncrease over time/2 seconds and shrinks it back over the
	/// next time/2: with .5 and 1.0, a 100-point font reaches 150 at 0.5 s and returns to 100 at
	/// 1.0 s.
	/// </summary>
	public IEnumerator ExpandContract( float percentIncrease, float time )
	{
		if( !this.busy )
		{
			busy = true;
			
			if (OnExpand != null)
				OnExpand();
			
			this.PlaySound();
			
			float origSize = text.fontSize;
			float currentSize = text.fontSize;
			float targetSize = currentSize + currentSize * percentIncrease;
			
			float rate = 1 / (time / 2);
			
			// Starts from the square as it stands now and scales it with the font, so the tile grows
			// up and to the right from its lower-left corner and ends at its own size.
			Rect origInset = tile.pixelInset;
			Rect tempInset = origInset;
			
			float i = 0;
			while( i < 1 )
			{
				i += Time.deltaTime * rate;
				// Mathf.Lerp clamps i to 1, so the last frame lands exactly on the target even
				// when i overshoots.
				currentSize = Mathf.Lerp( origSize, targetSize, i );
				
				tempInset.width = origInset.width * currentSize / origSize;
				tempInset.height = origInset.height * currentSize / origSize;
				
				tile.pixelInset = tempInset;
				text.fontSize = (int) currentSize;
				
				yield return null;
			}
			
			i = 0;
			while( i < 1 )
			{
				i += Time.deltaTime * rate;
				currentSize = Mathf.Lerp( targetSize, origSize, i );
				
				tempInset.width = origInset.width * currentSize / origSize;
				tempInset.height = origInset.height * currentSize / origSize;
				
				tile.pixelInset = tempInset;
				text.fontSize = (int) currentSize;
				
				yield return null;
			}
			
			// busy is cleared before the event, so a listener may start another expansion on this
			// tile at once.
			busy = false;
			
			if (OnDoneExpanding != null)
				OnDoneExpanding();
		}
	}
	
	/// <summary>
	/// Handles at most one touch per frame: a new touch on a free, unsolved tile starts a drag, a
	/// move of the tracked finger drags it, and its end or cancel releases it and raises OnDropped.
	/// </summary>
	void Update()
	{
	  if (Input.touchCount > 0)
	  {
	    foreach (Touch touch in Input.touches)
	    {
	      if (!solved && fingerId < 0 && touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
	      {
	        origPosition = tile.pixelInset.center;
	        fingerId = touch.fingerId;
		    touchOffset = touch.position - tile.pixelInset.center;
	        break;
	      }
	      else if (fingerId == touch.fingerId && (touch.phase == TouchPhase.Moved))
	      {
	        inset = tile.pixelInset;
	        inset.center = touch.position - touchOffset;
	        tile.pixelInset = inset;
	        text.pixelOffset = inset.center;
	        break;
	      }
	      else if (touch.fingerId == fingerId && (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled))
	      {
	        fingerId = -1;
			touchOffset = Vector2.zero;
			
			if (OnDropped != null)
				OnDropped(this);
				
			break;
	      }
	    }
	  }
	}
}
