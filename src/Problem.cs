/*
 * Holds one question whose correct answer is passed as the first choice and recorded before the
 * choices are shuffled, so IsCorrect still finds it wherever it ends up.
 */
using UnityEngine;

public class Problem {
	private string problemStmt;
	private string[] answers;
	private string correctAns;
	private string probType;

	public Problem( string problemStmt, string[] answers, string probType ) {
		this.problemStmt = problemStmt;
		this.answers = answers;
		// Needs a non-empty answers array.
		correctAns = answers[0];
		this.probType = probType;
		
		MixUp();
	}
	
	public string ProblemStmt {
		get {
			return this.problemStmt;
		}
	}
	
	public string[] Answers {
		get {
			return this.answers;
		}
	}
	
	public string CorrectAns {
		get {
			return this.correctAns;
		}
	}
	
	/// <summary>
	/// Puts each answer into a random empty slot of a new array, redrawing until a null slot turns
	/// up.
	/// </summary>
	private void MixUp() {
		string[] randArray = new string[this.answers.Length];
		
		for( int inner = 0; inner < this.answers.Length; inner++ ) {
			int outer = UnityEngine.Random.Range(0, answers.Length);
			
			while( randArray[outer] != null ) {
				outer = UnityEngine.Random.Range(0, answers.Length);
			}
			
			// outer marks first open spot
			randArray[outer] = answers[inner];
		}
		
		this.answers = randArray;
	}
	
	public bool IsCorrect(string guess) {
		// Plain string equality, so any choice with the same text counts as correct.
		return guess.Equals( correctAns );
	}
	
	public string ProbType {
		get {
			return probType;
		}
	}
	
	public string GetString() {
		return string.Empty;
	}
}
