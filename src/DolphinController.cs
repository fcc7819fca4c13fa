/*
 * Inherits all spawning, movement and tap handling from BaseCharacterContoller without changes.
 */
using UnityEngine;

public class DolphinController : BaseCharacterContoller 
{
	
}
