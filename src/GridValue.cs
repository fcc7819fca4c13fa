using UnityEngine;

/// <summary>
/// Pairs a bingo word with whether it was chosen correctly. The word is null and solved is false
/// until they are set.
/// </summary>
internal class GridValue 
{	
	#region Members
	
	/// <summary>
	/// The word.
	/// </summary>
	private string word;
	
	/// <summary>
	/// True if the word has been correctly chosen.
	/// </summary>
	private bool solved;
	#endregion
	
	#region Procedures
	
	/// <summary>
	/// Gets the word.
	/// </summary>
	/// <returns>
	/// The word.
	/// </returns>
	public string GetWord()
	{
		return word;
	}
	
	/// <summary>
	/// Sets the word.
	/// </summary>
	/// <param name='val'>
	/// Value.
	/// </param>
	public void SetWord(string val)
	{
		word = val;
	}
	
	/// <summary>
	/// Determines whether this instance is solved.
	/// </summary>
	/// <returns>
	/// <c>true</c> if this instance is solved; otherwise, <c>false</c>.
	/// </returns>
	public bool IsSolved()
	{
		return solved;
	}
	
	/// <summary>
	/// Sets the solved value.
	/// </summary>
	/// <param name='isSolved'>
	/// Is solved.
	/// </param>
	public void SetSolved(bool isSolved)
	{
		// Also accepts false, so a solved cell can be cleared again.
		solved = isSolved;
	}
	#endregion
	
}
