/*
 * Shared constants: strings that other scripts pass around, such as the tag of the doors object
 * and the main menu name handed to the doors, plus answer text sizes.
 */
using UnityEngine;

public class Tags : MonoBehaviour {
	
	public const string 	mainMenu = "MainMenu",
							fader = "fader",
							doors = "doors",
							currentFree = "currentFree",
							gridNum = "gridNum",
							
							lastScene = "lastScene",
							
							linkStr = "linkStr",
				 			showLink = "showLink",
							
							buy = "buy",
							view = "view",
							rate = "rate",
	
							parentGate = "ParentGate",
							
							levelsWordSearch = "LevelsWordSearch",
							bingo = "JungleBingo",
							memory = "Memory",
							levelsBingo = "LevelsBingo",
							levelsMemory = "LevelsMemory",
							spelling = "Spelling",
							wordWheel = "WordWheel",
							settings = "Settings",
							underwater = "underwater",
							factory = "factory",
							lastChance = "LastChance",
							wordList = "WordList",
							disabled = "disabledButton";
	
	/// <summary>
	/// VehicleItem uses the smaller size for answers longer than two characters.
	/// </summary>
	public const float twoDigitCarSize = 0.8f, threeDigitCarSize = 0.7f;
}
