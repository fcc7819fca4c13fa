/*
 * Runs one word-search round. It lays out a 10 by 10 grid of letter tiles and a list of target
 * words, both taken from the word grid of the current sub-activity, and lets the player drag a
 * finger from one tile to another to pick a straight or diagonal run of letters. Start fixes the
 * order of setup: layout first, then tile creation (which fetches the word grid), then the word
 * list, which reads that grid. Update follows one finger at a time and calls CheckForMatch
 * whenever the drag's end cell changes. A match strikes the word off the list and highlights it on
 * the grid, and once all words are found, control passes to GameControl for the next sub-activity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Vectrosity;
using UnityEngine;

public class MainGameScript : MonoBehaviour
{
    /// <summary>
    /// Grid size in cells. The tile array, the grid lines, getScale and the index loops all use
    /// these, and the layout code treats the grid as square: the cell size comes from the screen
    /// height divided by COLS.
    /// </summary>
    private int ROWS = 10;
    private int COLS = 10;

    public float xrange = 5.0f;
    public float yrange = 3.0f;

    public Doors.DoorStyle doorStyle = Doors.DoorStyle.blue;

    /// <summary>
    /// Tile objects indexed [row][col], matching wordGrid.grid[row, col]; filled by
    /// AllocateLetters.
    /// </summary>
    private LetterToggleScript[][] grid;

    public AudioClip   applause;
    public AudioClip   tock;

    public Texture2D capTex;
    public Texture2D redCap;
    public MonoBehaviour[] characters;

    public Material lineMaterial;
    public GameObject hintButton;
    public GameObject homeButton;

    /// <summary>
    /// Word-list tiles, one per entry of wordGrid.getWords() and in the same order; wordAudio,
    /// lines and solved use the same index.
    /// </summary>
    private LetterToggleScript[] wordDisplayList;
    private AudioClip[]                 wordAudio;

    public LetterToggleScript letterTile;

    /// <summary>
    /// True while a drag that began on a tile is in progress; Moved and Ended touches are ignored
    /// otherwise.
    /// </summary>
    private bool selecting = false;
    /// <summary>
    /// Screen-space selection line. SetLine hands it the points array, and Update edits the two
    /// entries of that array in place before each Draw.
    /// </summary>
    private VectorLine vecLine;
    private VectorLine gridLine;
    private VectorLine gridOutline;
    private Vector3[] gridPoints;
    /// <summary>
    /// Strike-through lines for list entries and yellow highlights over found runs, both indexed
    /// like the word list and filled in as words are solved.
    /// </summary>
    private VectorLine[] lines;
    private VectorLine[] solved;
    private Vector2[] points;
    public Color textColor;

    private WordGrid wordGrid;

    /// <summary>
    /// Letters along the current drag, read from start to end and from end to start, so a word
    /// counts whichever way it was dragged; cleared after every check.
    /// </summary>
    private StringBuilder forward;
    private StringBuilder backward;

    /// <summary>
    /// Latched by GridSolved once every word is found; Update then stops handling touches.
    /// </summary>
    private bool gridSolved = false;

    private float charSize = 0.87f;
    private float listTextSize;

    /// <summary>
    /// Layout values in screen pixels, with the origin at the bottom-left, so gridTop is above
    /// gridBottom; gridPixels is the side of one cell.
    /// </summary>
    private float gridPixels;
    private float gridTop;
    private float gridLeft;
    private float gridBottom;
    private float gridRight;
    private float listLeft;
    private float listTop;
    private float longestWord;

    private bool hinting = false;

    private bool soundOn = true;

    /// <summary>
    /// Finger id of the drag in progress, or -1 when there is none, so only that finger can extend
    /// or end the selection.
    /// </summary>
    private int pointerId = -1;

    public static int currentFree;
    /// <summary>
    /// Start (x1, y1) and end (x2, y2) cells of the drag, where the x values hold the row and the y
    /// values the column; lastX and lastY keep the previous end cell so a match is only checked
    /// when the end moves.
    /// </summary>
    private int x1 = -1,
         x2 = -1,
         y1 = -1,
         y2 = -1,
         lastX = -1,
         lastY = -1;

    /// <summary>
    /// Static, so the two end caps are registered with VectorLine only once, even when the scene is
    /// loaded again.
    /// </summary>
    public static bool endCapsDone = false;

    void Start()
    {
        Initialize();
    }

    /// <summary>
    /// Order matters here: textColor is read before SetupLayout because MakeGrid colours the grid
    /// lines with it, and AllocateLetters sets wordGrid, which SetupWordList reads. The template
    /// tile is switched off only after both have cloned it.
    /// </summary>
    void Initialize()
    {
        textColor = letterTile.GetComponent<DynamicText>().color;
        SetupLayout();
        AllocateLetters();

        forward = new StringBuilder();
        backward = new StringBuilder();

        SetupWordList();

        letterTile.gameObject.SetActive(false);
        // Only the presence of the key is checked, not its value.
        if (PlayerPrefs.HasKey("SoundOff"))
        {
            soundOn = false;
        }
    }

    /// <summary>
    /// Rebuilds the selection line from scratch. Any previous line is destroyed and a fresh
    /// two-point array at the origin is made, drawn red with the red round cap at a width of 40
    /// times getScale().
    /// </summary>
    void SetLine()
    {
        if (!endCapsDone)
        {
            endCapsDone = true;
            VectorLine.SetEndCap("redround", EndCap.Mirror, lineMaterial, redCap);
            VectorLine.SetEndCap("rounded", EndCap.Mirror, lineMaterial, capTex);
        }
            

        VectorLine.Destroy(ref vecLine);

        points = new Vector2[] { new Vector2(0, 0), new Vector2(0, 0) };
        vecLine = new VectorLine("Rounded", points, lineMaterial, 20.0f);
        vecLine.SetColor(Color.red);
        vecLine.endCap = "redround";
        vecLine.SetWidths(new float[1] { getScale() * 40 });

    }

    private float getScreenScale()
    {
        return Screen.width / Screen.height;
    }
    
    /// <summary>
    /// Coroutine that fades, over duration seconds, the grid lines and strike-through lines from
    /// full alpha, and the solved highlights from 0.4 alpha, down to 0, lerping by elapsed/duration
    /// each frame. It takes its starting colours from gridLine, solved[0] and lines[0], so those
    /// must exist before it starts.
    /// </summary>
    public IEnumerator FadeAllLines(float duration)
    {
        float elapsed = 0.0f;
        Color color = gridLine.color;
        Color color2 = solved[0].color;
        Color color3 = lines[0].color;

        while (elapsed <= duration)
        {

            color.a = Mathf.Lerp( 1.0f, 0.0f, (elapsed / duration));
            gridLine.SetColor(color);
            gridOutline.SetColor(color);

            color3.a = Mathf.Lerp(1.0f, 0.0f, (elapsed / duration));
            foreach (VectorLine line in lines)
                line.SetColor(color3);

            color2.a = Mathf.Lerp(0.4f, 0.0f, (elapsed / duration));
            foreach (VectorLine line in solved)
                line.SetColor(color2);

            elapsed += Time.deltaTime;
            yield return null;
        }
        // The loop can stop just before the last lerp reaches 0, so alpha 0 is set once more here.
        color2.a = 0.0f;
        foreach (VectorLine line in solved)
            line.SetColor(color2);

        color3.a = 0.0f;
        foreach (VectorLine line in lines)
            line.SetColor(color3);

        color.a = 0.0f;
        gridLine.SetColor(color);
        gridOutline.SetColor(color);
    }

    /// <summary>
    /// World units per grid row: the world y of the viewport's top edge divided by ROWS. For
    /// example, with the top at y = 5 each row is 0.5 units, and the selection line in SetLine is
    /// 20 wide.
    /// </summary>
    public float getScale()
    {
        return Camera.main.ViewportToWorldPoint(new Vector3(1, 1, 0)).y / ROWS;
    }

    /// <summary>
    /// Index of the last character spawned; static, so the rotation carries on across rounds.
    /// </summary>
    private static int current = 0;
    void Update()
    {
        // Forces a garbage collection every 30th frame.
        if (Time.frameCount % 30 == 0)
        {
            System.GC.Collect();
        }
        
        // Touches are ignored once the grid is solved. Each return below ends the handling of all
        // remaining touches for this frame.
        if (Input.touchCount > 0 && !gridSolved)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);
                
                Ray ray = Camera.main.ScreenPointToRay(t.position);
                RaycastHit hit = new RaycastHit();

                if (t.phase == TouchPhase.Began)
                {
                    // The selection line is created on the first touch, so the ResetPoints and
                    // Draw calls below can rely on it.
                    if (vecLine == null)
                        SetLine();

                    if (Physics.Raycast(ray, out hit))
                    {
                        // A new drag starts only if no finger is already dragging. The touched
                        // tile is found by comparing collider positions cell by cell.
                        if (pointerId < 0) {
                            for (int row = 0; row < ROWS; row++)
                            {
                                for (int col = 0; col < COLS; col++)
                                {
                                    if (hit.collider.transform.position == grid[row][col].collider.transform.position)
                                    {
                                        pointerId = t.fingerId;
                                        // The tile centre is converted to screen pixels because
                                        // vecLine is drawn in screen space.
                                        Vector3 pt = new Vector3(grid[row][col].gameObject.transform.position.x, grid[row][col].gameObject.transform.position.y, 5.0f);
                                        Vector3 point = Camera.main.WorldToScreenPoint(pt);
                                        
                                        points[0].Set(point.x, point.y);
                                        // Start and end both begin at the touched cell.
                                        x1 = row;
                                        y1 = col;
                                        x2 = row;
                                        y2 = col;
                                        selecting = true;
                                        return;
                                    }
                                }
                            }
                        }
                        // Reached when the ray hit something other than a tile, or when another
                        // finger is already dragging. The hint button is matched by position, and
                        // hinting blocks a second hint until GiveHint finishes.
                        if (hit.collider.transform.position == hintButton.transform.position && !hinting)
                        {
                            hinting = true;
                            StartCoroutine("GiveHint");
                        }
                    }
                }
                else if (selecting && t.phase == TouchPhase.Moved && t.fingerId == pointerId)
                {
                    if (Physics.Raycast(ray, out hit))
                    {
                        for (int row = 0; row < ROWS; row++)
                        {
                            for (int col = 0; col < COLS; col++)
                            {
                                if (hit.collider.transform.position == grid[row][col].collider.transform.position)
                                {
                                    Vector3 pt = new Vector3(grid[row][col].gameObject.transform.position.x, grid[row][col].gameObject.transform.position.y, 5.0f);
                                    Vector3 point = Camera.main.WorldToScreenPoint(pt);
                                    
                                    points[1].Set(point.x, point.y);
                                    vecLine.active = true;
                                    vecLine.Draw();

                                    lastX = x2;
                                    lastY = y2;
                                    x2 = row;
                                    y2 = col;
                                    // Only a change of end cell triggers a check, so resting on
                                    // one tile doesn't rebuild the letter strings every frame.
                                    // Example: dragging from (2,3) toward (2,6) checks (2,4),
                                    // (2,5) and (2,6) as each is reached.
                                    if (lastX != x2 || lastY != y2) {
                                        CheckForMatch();
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    else if (!OnGrid(t.position.x,t.position.y))
                    {
                        selecting = false;
                        pointerId = -1;
                        ResetPoints();
                    }
                }
                else if (selecting && t.phase == TouchPhase.Ended && pointerId == t.fingerId)
                {
                    // Lifting the finger without a match drops the selection and clears the letter
                    // buffers.
                    selecting = false;
                    pointerId = -1;
                    vecLine.active = false;
                    forward.Remove(0,forward.Length);
                    backward.Remove(0,backward.Length);
                    ResetPoints();
                }
            }
        }
    }

    /// <summary>
    /// Collapses both ends of the selection line to the origin and hides it; vecLine must already
    /// exist.
    /// </summary>
    void ResetPoints()
    {
        points[0].x = 0;
        points[0].y = 0;
        points[1].x = 0;
        points[1].y = 0;
        vecLine.active = false;
    }

    /// <summary>
    /// Hides every word-list tile and drops the references, leaving wordDisplayList null; does
    /// nothing when it is already null.
    /// </summary>
    void CleanupList()
    {
        if (wordDisplayList != null)
        {
            for (int i = 0; i < wordDisplayList.Length; i++)
            {
                if (wordDisplayList[i] != null)
                {
                    wordDisplayList[i].gameObject.SetActive(false);
                    wordDisplayList[i] = null;
                }
            }
            wordDisplayList = null;
        }
    }
    
    /// <summary>
    /// Builds one list tile per word, stacked downward from (listLeft, listTop) converted to world
    /// space, and loads each word's sound into the matching slot of wordAudio. It also sizes lines
    /// to the word count.
    /// </summary>
    void SetupWordList()
    {
        WordGrid.SearchWord[] wordList = wordGrid.getWords();


        wordAudio = new AudioClip[wordList.Length];

        lines = new VectorLine[wordList.Length];
        wordDisplayList = new LetterToggleScript[wordList.Length];

        float space = 1.05f;

        // Lists longer than six words use tighter spacing and start higher. Example: eight words
        // span 7 × 0.9 = 6.3 world units instead of 7 × 1.05 = 7.35.
        if (wordList.Length > 6)
        {
            space = 0.9f;
            listTop = Screen.height * 0.78f;

        }

        //instantiate the word letter tiles like in AllocateLetters()
        Vector3 topWorldPos = Camera.main.ScreenToWorldPoint(new Vector3(listLeft, listTop, 0.0f));
        float startX = topWorldPos.x;
        float startY = topWorldPos.y;

        for (int i = 0; i < wordList.Length; i++)
        {
            Vector3 position = new Vector3(startX, startY, 0.5f);
            wordDisplayList[i] =  (LetterToggleScript) Instantiate(letterTile, position, Quaternion.identity);
            wordDisplayList[i].SetCharSize(0.7f);
            wordDisplayList[i].SetText(wordList[i].word);

            // If SightWords.GetSound throws a UnityException, the slot gets the clip named silent
            // from Resources instead.
            try {
                wordAudio[i] = SightWords.GetSound(wordList[i].word.ToLower());
            } catch (UnityException) {
                wordAudio[i] = Resources.Load<AudioClip>("silent");
            }
            wordDisplayList[i].SetAlign(TextAlignment.Left);
            wordDisplayList[i].SetAnchor(DynamicTextAnchor.LowerLeft);

            wordDisplayList[i].gameObject.SetActive(true);

            startY -= space;
        }

    }
    
    /// <summary>
    /// Draws the wide, 40%-opaque yellow highlight with round caps between the two given world
    /// points. solved is allocated on first use with one slot per list entry, and the slot at index
    /// is overwritten.
    /// </summary>
    void AddSolvedLine(Vector3[] points, int index)
    {
            
        if (solved == null)
            solved = new VectorLine[wordDisplayList.Length];

        solved[index] = new VectorLine("Rounded", points, lineMaterial, 200.0f);
        solved[index].SetWidths(new float[]{ 170 * ScaleUtils.getScale()});
        solved[index].SetColor(new Color(1.0f, 0.92f, 0.016f, 0.4f));
        solved[index].endCap = "rounded";
        solved[index].Draw3D();
    }

    /// <summary>
    /// Returns true only when every word is solved, and then latches gridSolved; an empty word list
    /// counts as solved.
    /// </summary>
    bool GridSolved()
    {
        WordGrid.SearchWord[] wordList = wordGrid.getWords();
        for (int i = 0; i < wordList.Length; i++)
        {
            if (!wordList[i].solved)
            {
                return false;
            }
        }
        gridSolved = true;
        return true;
    }

    /// <summary>
    /// Clones the template tile once per cell at depth 10 from the camera. Cell centres start half
    /// a cell in from the top-left corner and step gridPixels right, then down. Example: with
    /// gridLeft 541 and gridPixels 64.8, the first column's centre is at x ≈ 573.4 and the second
    /// at ≈ 638.2. The current sub-activity must be a WordSearchActivity.
    /// </summary>
    void AllocateLetters()
    {
        float x = gridLeft + 0.5f * gridPixels;
        float y = gridTop - 0.5f * gridPixels;
        // Setting the size on the template before cloning gives every tile the same charSize.
        letterTile.GetComponent<DynamicText>().size = charSize;
        grid = new LetterToggleScript[ROWS][];
        WordSearchActivity wsa = (WordSearchActivity)GameControl.control.GetSubActivity();
        wordGrid = wsa.Grid;
        for (int y_index = 0; y_index < ROWS; y_index++)
        {
            grid[y_index] = new LetterToggleScript[COLS];
            for (int x_index = 0; x_index < COLS; x_index++)
            {
                Vector3 position = Camera.main.ScreenToWorldPoint(new Vector3(x, y, 10));
                grid[y_index][x_index] = (LetterToggleScript) Instantiate(letterTile, position, Quaternion.identity);

                grid[y_index][x_index].SetText(wordGrid.grid[y_index, x_index]);

                x += gridPixels;
            }
            y -= gridPixels;
            x = gridLeft + 0.5f * gridPixels;
        }
    }
    
    /// <summary>
    /// Coroutine that highlights the first unsolved list entry and the grid cell that getLocation
    /// returns first for that word, plays the word's sound, then restores both colours. If every
    /// word is solved, wordIndex stays 0 and the first word is hinted.
    /// </summary>
    IEnumerator GiveHint()
    {

        int wordIndex = 0;

        WordGrid.SearchWord[] wordList = wordGrid.getWords();

        for (int i = 0; i < wordList.Length; i++)
        {
            if (!wordList[i].solved)
            {
                wordIndex = i;
                break;
            }
        }

        Vector2[] hint = wordGrid.getLocation(wordList[wordIndex].word);
        wordDisplayList[wordIndex].UseHintColor();
        // The location's x is used as the row index and its y as the column, matching
        // grid[row][col].
        grid[(int)hint[0].x][(int)hint[0].y].UseHintColor();


        if (wordAudio[wordIndex]!= null && soundOn)
            AudioSource.PlayClipAtPoint(wordAudio[wordIndex], Camera.main.transform.position);

        // The highlight stays for the clip length (none without a clip) plus 0.75 seconds; hinting
        // stays true until then so hints cannot overlap.
        yield return new WaitForSeconds((wordAudio[wordIndex] != null ? wordAudio[wordIndex].length : 0) + 0.75f);

        wordDisplayList[wordIndex].UseDefaultColor();
        grid[(int)hint[0].x][(int)hint[0].y].UseDefaultColor();

        hinting = false;
    }

    /// <summary>
    /// Computes the layout in screen pixels. spacePixels is pixels per world unit, taken from the
    /// camera's world width (twice the x of the viewport's top-right corner), and cells are 90% of
    /// the screen height split into COLS. Example: at 1280 × 720 with that corner at x ≈ 8.89,
    /// spacePixels is 72, pad is about 162.7, gridLeft is about 541.3 and cells are 64.8 pixels.
    /// The grid then spans x 541.3 to 1189.3 and y 36 to 684.
    /// </summary>
    void SetupLayout()
    {
        Vector2 v = Camera.main.ViewportToWorldPoint(new Vector2(1, 1));
        float spacePixels = Screen.width / (v.x * 2.0f);
        gridPixels = Screen.height * 0.9f / COLS;

        listTop = Screen.height * 0.75f;

        float pad = (Screen.width - spacePixels * 11) / 3.0f;
        float width = Screen.width;
        float height = Screen.height;
        if (width / height > 1.4f)
        {
            listLeft = pad;
        }
        else
        {
            listLeft = pad * 1.5f;
        }

        listLeft = Screen.width * 0.05f;

        gridLeft = spacePixels * 3.0f + pad * 2;
        gridTop = Screen.height - spacePixels / 2;
        gridRight = gridLeft + gridPixels * COLS;
        gridBottom = gridTop - gridPixels * ROWS;

        // MakeGrid reads the bounds set above, so it must come after them.
        MakeGrid();
    }

    /// <summary>
    /// Alternative layout with smaller letters and an 80%-height grid placed at 37% of the screen
    /// width and 1.25 cells below the top edge; like SetupLayout, it ends by redrawing the grid
    /// lines.
    /// </summary>
    void SetupIpadLayout()
    {
        charSize = 0.75f;
        Vector2 v = Camera.main.ViewportToWorldPoint(new Vector2(1, 1));
        float spacePixels = Screen.width / (v.x * 2.0f);
        gridPixels = Screen.height * 0.8f / COLS;

        listTop = Screen.height * 0.7f;

        float pad = (Screen.width - spacePixels * 11) / 3.0f;
        float width = Screen.width;
        float height = Screen.height;
        if (width / height > 1.4f)
        {
            listLeft = pad;
        }
        else
        {
            listLeft = pad * 1.5f;
        }

        listLeft = Screen.width * 0.03f;

        gridLeft = Screen.width * 0.37f;
        gridTop = Screen.height - gridPixels * 1.25f;
        gridRight = gridLeft + gridPixels * COLS;
        gridBottom = gridTop - gridPixels * ROWS;

        MakeGrid();
    }

    /// <summary>
    /// Draws the grid as separate line segments, one per pair of points, so 11 vertical and 11
    /// horizontal lines need (11 + 11) × 2 = 44 points. Old lines are destroyed first so repeated
    /// calls don't stack, and points sit at depth 10 like the tiles.
    /// </summary>
    public void MakeGrid()
    {
        VectorLine.Destroy(ref gridLine);
        VectorLine.Destroy(ref gridOutline);
        
        Vector3[] pointList = new Vector3[(ROWS + 1 + (COLS + 1)) * 2];
        int index = 0;
        for (int i = 0; i <= ROWS; i++)
        {
            pointList[index++] = Camera.main.ScreenToWorldPoint(new Vector3(gridLeft + i * gridPixels, gridBottom, 10.0f));
            pointList[index++] = Camera.main.ScreenToWorldPoint(new Vector3(gridLeft + i * gridPixels, gridTop, 10.0f));
        }
        
        for (int j = 0; j <= COLS; j++)
        {
            pointList[index++] = Camera.main.ScreenToWorldPoint(new Vector3(gridLeft, j * gridPixels + gridBottom, 10.0f));
            pointList[index++] = Camera.main.ScreenToWorldPoint(new Vector3(gridRight, j * gridPixels + gridBottom, 10.0f));
        }

        gridLine = new VectorLine("Grid", pointList, null, 1);
        gridLine.SetColor(textColor);
        gridLine.Draw3D();

        // The outline is one continuous welded path: top-left, top-right, back to top-left, down
        // to bottom-left, across to bottom-right, back to bottom-left, again to bottom-right, then
        // up to top-right. This covers all four sides at width 3.
        Vector3[] gridOutlineList = new Vector3[8]{
                Camera.main.ScreenToWorldPoint(new Vector3(gridLeft, gridTop, 10.0f)),
                Camera.main.ScreenToWorldPoint(new Vector3(gridRight, gridTop, 10.0f)),
                Camera.main.ScreenToWorldPoint(new Vector3(gridLeft, gridTop, 10.0f)),
                Camera.main.ScreenToWorldPoint(new Vector3(gridLeft, gridBottom, 10.0f)),
                Camera.main.ScreenToWorldPoint(new Vector3(gridRight,gridBottom, 10.0f)),
                Camera.main.ScreenToWorldPoint(new Vector3(gridLeft, gridBottom, 10.0f)),
                Camera.main.ScreenToWorldPoint(new Vector3(gridRight, gridBottom, 10.0f)),
                Camera.main.ScreenToWorldPoint(new Vector3(gridRight, gridTop, 10.0f)),
            };
        gridOutline = new VectorLine("outline", gridOutlineList, null, 3.0f, LineType.Continuous, Joins.Weld);
        gridOutline.SetColor(textColor);
        gridOutline.Draw3D();
    }
    
    /// <summary>
    /// Reads the letters between the start and end cells when they share a row or column or lie on
    /// a diagonal, and compares them in both directions with each word in upper case. A new match
    /// plays a sound, strikes through the list entry, highlights the run and ends the drag. Returns
    /// true on any match and false otherwise.
    /// </summary>
    bool CheckForMatch()
    {
        int diff;

        if ((x1 > -1 && x2 > -1 && (x1 == x2 || y1 == y2)) || Mathf.Abs(x1 - x2) == Mathf.Abs(y1 - y2))
        {
            // diff becomes the number of cells in the run, the larger of the row and column
            // distances plus one. Example: start (2,3) and end (2,6) give 3 + 1 = 4, so forward
            // reads (2,3) to (2,6) and backward reads (2,6) to (2,3).
            diff = Mathf.Abs(x2 - x1) > Mathf.Abs(y2 - y1) ? Mathf.Abs(x2 - x1) : Mathf.Abs(y2 - y1);
            diff += 1;
            for (int index = 0; index < diff; index++)
            {
                if (x1 == x2)
                {
                    if (y1 < y2)
                    {
                        forward.Append(wordGrid.grid[x1, y1 + index]);
                        backward.Append(wordGrid.grid[x1, y2 - index]);
                    }
                    else
                    {
                        forward.Append(wordGrid.grid[x1, y1 - index]);
                        backward.Append(wordGrid.grid[x1, y2 + index]);
                    }
                }
                else if (y1 == y2)
                {
                    if (x1 < x2)
                    {
                        forward.Append(wordGrid.grid[x1 + index, y1]);
                        backward.Append(wordGrid.grid[x2 - index, y1]);
                    }
                    else if (x1 > x2)
                    {
                        forward.Append(wordGrid.grid[x1 - index, y1]);
                        backward.Append(wordGrid.grid[x2 + index, y1]);
                    }
                }
                else if (x1 < x2 && y1 < y2)
                {
                    forward.Append(wordGrid.grid[x1 + index, y1 + index]);
                    backward.Append(wordGrid.grid[x2 - index, y2 - index]);
                }
                else if (x1 < x2 && y1 >= y2)
                {
                    forward.Append(wordGrid.grid[x1 + index, y1 - index]);
                    backward.Append(wordGrid.grid[x2 - index, y2 + index]);
                }
                else if (x1 >= x2 && y1 < y2)
                {
                    forward.Append(wordGrid.grid[x1 - index, y1 + index]);
                    backward.Append(wordGrid.grid[x2 + index, y2 - index]);
                }
                else if (x1 >= x2 && y1 >= y2)
                {
                    forward.Append(wordGrid.grid[x1 - index, y1 - index]);
                    backward.Append(wordGrid.grid[x2 + index, y2 + index]);
                }
            }

            WordGrid.SearchWord[] wordList = wordGrid.getWords();
            for (int i = 0; i < wordList.Length; i++)
            {
                // Grid letters are compared with the uppercased word, so a word matches only if
                // the grid holds it in upper case.
                if (forward.ToString().Equals(wordList[i].word.ToUpper()) ||
                    backward.ToString().Equals(wordList[i].word.ToUpper()))
                {
                    forward.Remove(0, forward.Length);
                    backward.Remove(0, backward.Length);

                    // A word that is already solved still ends the drag below but changes nothing
                    // else.
                    if (wordList[i].solved == false)
                    {
                        wordList[i].solved = true;

                        if (soundOn)
                        {
                            AudioSource.PlayClipAtPoint(tock, Camera.main.transform.position);
                        }

                        // The strike-through runs from the list tile's left position to its right
                        // bounds edge, slightly below its vertical centre.
                        Vector3 s = new Vector3(wordDisplayList[i].transform.position.x, wordDisplayList[i].renderer.bounds.center.y - 0.1f * wordDisplayList[i].renderer.bounds.extents.y, 8.0f);
                        Vector3 t = new Vector3(wordDisplayList[i].renderer.bounds.max.x, s.y, 2.0f * ScaleUtils.getScale());
                        Vector3[] drawList = new Vector3[2]{s, t};

                        if (lines == null)
                            lines = new VectorLine[wordList.Length];

                        lines[i] = VectorLine.SetLine(textColor, drawList);
                        lines[i].SetWidths(new float[] { 14 * ScaleUtils.getScale() });
                        lines[i].Draw3D();

                        // The highlight runs from the start tile's centre to the end tile's
                        // centre.
                        float z = 9 * ScaleUtils.getScale();
                        Vector3 a = new Vector3(grid[x1][y1].transform.position.x, grid[x1][y1].transform.position.y, z);
                        Vector3 b = new Vector3(grid[x2][y2].transform.position.x, grid[x2][y2].transform.position.y, z);
                        AddSolvedLine(new Vector3[] { a, b }, i);

                        ResetPoints();
                        selecting = false;

                        //use current to cycle through the characters so we don't see the same guy over and over again
                        if (!GridSolved()) {
                            // current is advanced before use, cycling through characters; with
                            // three characters the spawns go 1, 2, 0, 1 and so on.
                            Instantiate(characters[current = (current+1)%characters.Length], new Vector3(0, 0, -10.0f), Quaternion.identity);

                        }

                        // GridSolved has already latched gridSolved here, so no more touches are
                        // handled while LoadNext waits.
                        if (GridSolved())
                        {
                            if (soundOn)
                            {
                                AudioSource.PlayClipAtPoint(applause, Camera.main.transform.position);
                            }
                            
                            StartCoroutine(LoadNext());
                            return true;
                        }
                    }
                    pointerId = -1;
                    ResetPoints();
                    selecting = false;
                    return true;
                }
            }
        }

        // The buffers are cleared on this path too, so the next check starts empty.
        forward.Remove(0, forward.Length);
        backward.Remove(0, backward.Length);
        return false;
    }

    /// <summary>
    /// Waits 0.75 seconds after the last word is found, then moves on.
    /// </summary>
    IEnumerator LoadNext()
    {
        yield return new WaitForSeconds(0.75f);
        CloseDoors();
    }

    /// <summary>
    /// Advances GameControl to its next sub-activity, then loads it.
    /// </summary>
    public void CloseDoors()
    {
        GameControl.control.IncrementSubActivity();
        GameControl.control.LoadNext();
    }

    /// <summary>
    /// Handler for Doors.OnOpen that applies doorStyle to the doors.
    /// </summary>
    public void SetDoorColor()
    {
        Doors.doors.SetDoorColor(doorStyle);
    }

    /// <summary>
    /// True when the screen point lies inside the grid bounds widened by 10 pixels on each side;
    /// Update uses it to decide whether a drag that leaves the tiles is cancelled.
    /// </summary>
    bool OnGrid(float x, float y)
    {
        if (x < gridLeft - 10.0f || x > gridRight + 10.0f)
            return false;
        if (y < gridBottom - 10.0f || y > gridTop + 10.0f)
            return false;
        return true;
    }

    /// <summary>
    /// Removes the door handler added in OnEnable and calls ResetGrid on the word grid taken in
    /// AllocateLetters.
    /// </summary>
    void OnDisable()
    {
        wordGrid.ResetGrid();
        Doors.OnOpen -= SetDoorColor;
    }

    void OnEnable()
    {
        Doors.OnOpen += SetDoorColor;
    }

}
