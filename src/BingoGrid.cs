using UnityEngine;
 
/// <summary>
/// Holds a DynamicText template; its Start and Update bodies are empty.
/// </summary>
public class BingoGrid : MonoBehaviour 
{	
	public DynamicText template;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
