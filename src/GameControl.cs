/*
 * Keeps one persistent controller that tracks player progress, picks the next scene and saves
 * progress to a binary file. Awake builds the Levels catalogue and loads the save. CurrentLevel
 * picks a level and its first unfinished activity, and IncrementSubActivity advances through
 * activities, marking the level solved after its last one. Per-level and per-activity arrays use
 * -1 for unreached, 0 for an open level, 1 for a finished activity and 2 for a solved level.
 */
using UnityEngine;
using System.IO;
using System;

//the control class is used for recording game events, allowing level advancements and keeping track of user history
public class GameControl : MonoBehaviour {
		public static GameControl control;
		//these can be globalized and made into static because we have a singleton class
		int currentLevel;
		ILevel level;
		int currentSubActivity;
		Levels levels;

		// level array index is index of scene directly, not the .index
		// 0 indicates scene is available for play
		// any number below 0 means scene is not available for play
		int[] levelsProgress;
		int[][] subLevelProgress;

		//singleton way of initializing:
		void Awake () {
			
			System.Environment.SetEnvironmentVariable("MONO_REFLECTION_SERIALIZER", "yes");
			// The first instance becomes the shared control and survives scene loads; a later
			// instance destroys only its GameControl component, not its GameObject.
			if (control == null) {
					DontDestroyOnLoad (gameObject);
					control = this;
			
					currentSubActivity = -1;

					levels=new Levels();

					levelsProgress = new int[2];
					subLevelProgress = new int[levels.GetNumLevels()][];
					Load ();
					level = levels.GetLevel ((currentLevel>-1)?currentLevel:0);
				
			}else if(control!=this) {
					Destroy (this);
			} 
			Load ();

		}


	/// <summary>
	/// Requires a non-null subLevelProgress entry for every level; each ResetSubLevel call saves,
	/// and a final save follows once level 0 is reopened.
	/// </summary>
	public void ResetProgress() {
		levelsProgress [0] = 0;
		
		for (int i=0; i<levelsProgress.Length; i++) {
			levelsProgress [i] = -1;
			ResetSubLevel (i);
		}
		
		// allow first level by default.
		// setting here means one time that game may be saved:
		levelsProgress [0] = 0;
		Save ();
	}

	/// <summary>
	/// Counts entries up to the first -1 and returns that count minus one: {0, 2, -1} gives 1, {-1,
	/// 0} gives -1, and with no -1 the result is the last index.
	/// </summary>
	public int HighestLevel{
		get{
			int max = 0;
			for (; max < levelsProgress.Length; max++) {
				if (levelsProgress[max]==-1) {
					// first non-reachable level encountered
					break;
				}
			}

			return max-1;
		}
	}

	public int CurrentLevel{
		get{
			return currentLevel;

		}
		// The value wraps by the level count, so with 3 levels setting 3 selects level 0;
		// SetSubActivity then chooses that level's activity.
		set{
			currentLevel = value%levels.GetNumLevels();
			level = levels.GetLevel (currentLevel);
			SetSubActivity ();
		}
	}

	/// <summary>
	/// Walks word lists 1..15 and counts words whose level (list number minus one) is solved.
	/// </summary>
	public int NumWordsCompleted(){
		int numWordsCompleted = 0, start = 1, stop = 16;
		// Needs at least 15 levelsProgress entries; the inner loop adds one per word, so the total
		// is the summed length of the solved lists.
		for (int i=start; i<stop; i++) {

			bool solved=IsLevelSolved(i-start);


			int listLength = SightWords.GetListForLevel (i).Length;
			for (int j=0; j<listLength; j++) {
				    if (solved) {
				    	numWordsCompleted++;

				    }
			}

		}
		return numWordsCompleted;
	}

	/// <summary>
	/// Flattens lists 1 to 15 in order into one array: if list 1 has 4 words and level 0 is solved,
	/// entries 0 to 3 are true; any entries past list 15 stay false.
	/// </summary>
	public bool[] GetAllItemStatuses(){
		bool[] allItemStatus = new bool [SightWords.GetAllWords ().Length];
		int total = 0, start = 1, stop = 16;

		for (int i=start; i<stop; i++) {

			bool solved = IsLevelSolved (i - start);

			int listLength = SightWords.GetListForLevel (i).Length;


			for (int j=0; j<listLength; j++) {

				allItemStatus[total]=  solved;
				total++;
			}
			
		}

		return allItemStatus;
	}

	public IActivity GetSubActivity() {
		return level.GetActivity (currentSubActivity);
	}
	public bool IsLevelSolved(int level){

		return levelsProgress [level] > 1;
	}
	private void SetSubActivity() {
		// The array is created on first use with every activity unreached, and the first negative
		// entry becomes current, so {1, 1, -1, -1} selects 2; with no negative entry the index is
		// left as it was.
		if (subLevelProgress [currentLevel] == null) {
			subLevelProgress [currentLevel] = new int[level.NumActivities ()];
			ResetSubLevel (currentLevel);
		}

		for (int i=0; i<subLevelProgress[currentLevel].Length; i++) {
			if (subLevelProgress[currentLevel][i]<0) {
				currentSubActivity=i;
				break;
			}
		}
	}

	public int CurrentSubActivity{
		get{
			return currentSubActivity;
		}
		set{
			currentSubActivity=value;
		}
	}
	
	
	private void ResetSubLevel(int subNum){
		for (int i=0; i<subLevelProgress[subNum].Length; i++) {
			subLevelProgress [subNum][i] = -1;
		}
		Save ();
	}

	private void ResetLevel(int[] level) {
			for (int i=0; i<level.Length; i++) {
					level [i] = -1;
			}
			// allow first subLevel by default.
			// setting here means one time that game may be saved:
			level [0] = 0;
			Save ();
	}
	/// <summary>
	/// With 8 activities at index 6, 8 &gt; 7, so activity 6 is marked 1 and index 7 follows; at
	/// index 7 the level is marked solved, its activities reset and level cleared, so LoadNext goes
	/// to MainMenu until CurrentLevel is set again.
	/// </summary>
	public void IncrementSubActivity () {

		if (level.NumActivities()>currentSubActivity+1) {
			
			subLevelProgress[currentLevel][currentSubActivity]=1;
			currentSubActivity++;
		} else {
			// no more levels left, go back to start:
			
			ResetSubLevel(currentLevel);
			levelsProgress[currentLevel]=2;
			level=null;

		}
		
	
		Save ();
	}

	private void SetSubLevel () {
		// assumes game allows STOPPING at each subactivity.
		currentSubActivity = 0;
		// Unlike SetSubActivity, this stops at the last reached entry: {1, 1, -1} leaves the index
		// at 1.
		while (subLevelProgress[currentLevel].Length>currentSubActivity+1 && subLevelProgress[currentLevel][currentSubActivity+1]>-1) {
			currentSubActivity++;
		}
	}

	public string LinkString {
		get{
			
			// Read-once value: the getter deletes the key, so a second read returns null.
			if (PlayerPrefs.HasKey("linkStr")) {
			    	string linkStr=PlayerPrefs.GetString("linkStr");
				    PlayerPrefs.DeleteKey("linkStr");
				    return linkStr;

			}
			return null;
		}
		set{
			PlayerPrefs.SetString("linkStr",value);
		}
	}
	public string LastScene {
		get{
			string scene="MainMenu";
			if (PlayerPrefs.HasKey("lastScene")) {
				scene=PlayerPrefs.GetString("lastScene");
				PlayerPrefs.DeleteKey("lastScene");
			}
			return scene;

		}
		set{
			PlayerPrefs.SetString("lastScene",value);
		}
	}
	public bool LoadLink {
		get{
			if (PlayerPrefs.HasKey("showLink")) {
				PlayerPrefs.DeleteKey("showLink");
			    return true;
			}
			return false;
			
		}
		set{
			PlayerPrefs.SetString("showLink","true");
		}
	}
	
	public void LoadSettings () {
		StartCoroutine (Doors.doors.CloseDoor ("Settings"));
	}

	public void LoadParentGate () {
		// Goes straight to ParentGate without the door animation, storing the current scene in
		// LastScene and setting dontOpen on the doors.
		Doors.doors.dontOpen = true;
		LastScene = Application.loadedLevelName;
		Application.LoadLevel ("ParentGate");
	}

	public void LoadMainMenu () {
		currentSubActivity = -1;
		StartCoroutine (Doors.doors.CloseDoor ("MainMenu"));
	}

	public void LoadNext () {
		string sceneName="MainMenu";
		// Falls back to MainMenu when no level is selected, as after a completed level, or when
		// currentLevel is past the progress array.
		if (level!=null && currentLevel < levelsProgress.Length ) {

			if (currentSubActivity < 0) {
					SetSubLevel ();
			}
			IActivity subAct=level.GetActivity(currentSubActivity);
			sceneName=subAct.SceneName();
		}
		
		StartCoroutine (Doors.doors.CloseDoor (sceneName));
	}
	
	
	public void Save () {

		string file = Application.persistentDataPath + "/swDataKindy.dat";

			FileStream newFile = File.Create (file);
			BinaryWriter writer = new BinaryWriter (newFile);

			GameData gameData = new GameData();

			gameData.LevelsProgress = levelsProgress;
			gameData.SubLevelProgress = subLevelProgress;

			gameData.WriteTo (writer);
			writer.Close();
		
	}

	public void EnableAllLevels () {

		for (int i=0; i<levelsProgress.Length; i++) {
			if (levelsProgress[i]<0) {
				levelsProgress[i]=0;
			}
		}
	}

	public void ResetLevels () {
		levelsProgress = new int[levels.GetNumLevels()];
		levelsProgress [0] = 0;
		subLevelProgress = new int[levels.GetNumLevels()][];
		subLevelProgress[0] = new int[levels.GetLevel (0).NumActivities()];

		// Each level's activity array is sized from its own NumActivities; ResetProgress then sets
		// every activity, level 0's included, to -1 and reopens only level 0.
		for (int i=1; i<levelsProgress.Length; i++) {
			levelsProgress [i] = -1;
			subLevelProgress[i] = new int[levels.GetLevel (i).NumActivities()];
			for (int j=0; j<subLevelProgress[i].Length; j++) {
				subLevelProgress [i][j] = -1;
			}
		}

		ResetProgress ();
		Save ();
	
	}


	public void Load () {
		System.Environment.SetEnvironmentVariable("MONO_REFLECTION_SERIALIZER", "yes");
		string file = Application.persistentDataPath + "/swDataKindy.dat";
		
		if (File.Exists(file)) {
				
				GameData gameData = null;
				try {
					BinaryReader reader = new BinaryReader (File.Open (file, FileMode.Open));
					try {
						gameData = GameData.ReadFrom (reader);
					} finally {
						reader.Close ();
					}
				} catch (IOException) {
					// EndOfStreamException is an IOException, so a wrong format tag or a corrupt
					// length also lands here.
					gameData = null;
				}
			
				levelsProgress = (gameData != null) ? gameData.LevelsProgress : null;
				subLevelProgress = (gameData != null) ? gameData.SubLevelProgress : null;

				if (levelsProgress == null) {
						ResetLevels ();
				} 
		} else {
				ResetLevels ();
		}
		
	}
}

// Class to hold player progress, as part of save/loading games
[Serializable]
class GameData {
		
		/// <summary>
		/// Written first by WriteTo and checked first by ReadFrom; a file starting with any other
		/// value is rejected.
		/// </summary>
		const int FormatTag = 0x53574431;

		int[] levelsProgress;
		int[][] subLevelProgress;

		public int[] LevelsProgress {
			get {
				return levelsProgress;
			}
			set {
				levelsProgress=value;
			}
		}
		public int[][] SubLevelProgress {
			get {
				return subLevelProgress;
			}
			set {
				subLevelProgress=value;
			}
		}

		/// <summary>
		/// Levels {0, -1} with activities {{-1}, {-1, -1}} are written as the tag, 2, 0, -1, 2, 1,
		/// -1, 2, -1, -1; a null list is written as -1 alone.
		/// </summary>
		public void WriteTo (BinaryWriter writer) {
			writer.Write (FormatTag);
			WriteArray (writer, levelsProgress);
			if (subLevelProgress == null) {
				writer.Write (-1);
				return;
			}
			writer.Write (subLevelProgress.Length);
			for (int i=0; i<subLevelProgress.Length; i++) {
				WriteArray (writer, subLevelProgress[i]);
			}
		}

		public static GameData ReadFrom (BinaryReader reader) {
			if (reader.ReadInt32 () != FormatTag) {
				throw new EndOfStreamException ("Unknown save data format");
			}
			GameData gameData = new GameData();
			gameData.levelsProgress = ReadArray (reader);
			int count = ReadLength (reader);
			if (count >= 0) {
				gameData.subLevelProgress = new int[count][];
				for (int i=0; i<count; i++) {
					gameData.subLevelProgress[i] = ReadArray (reader);
				}
			}
			return gameData;
		}

		static void WriteArray (BinaryWriter writer, int[] values) {
			if (values == null) {
				writer.Write (-1);
				return;
			}
			writer.Write (values.Length);
			for (int i=0; i<values.Length; i++) {
				writer.Write (values[i]);
			}
		}

		static int[] ReadArray (BinaryReader reader) {
			int count = ReadLength (reader);
			if (count < 0) {
				return null;
			}
			int[] values = new int[count];
			for (int i=0; i<count; i++) {
				values[i] = reader.ReadInt32 ();
			}
			return values;
		}

		static int ReadLength (BinaryReader reader) {
			int count = reader.ReadInt32 ();
			// Each int takes 4 bytes, so with 12 bytes left any count over 3 is rejected before an
			// array is allocated; a negative count passes and callers read it as null.
			if (count > (reader.BaseStream.Length - reader.BaseStream.Position) / 4) {
				throw new EndOfStreamException ("Corrupt save data");
			}
			return count;
		}
		
}
