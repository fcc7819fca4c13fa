/*
 * Queues Problem objects: AddData appends a batch and remembers it, InitData rebuilds the queue
 * from that batch, MixupList shuffles it and GetNextProblem takes from the front. dataSet starts
 * null, so AddData or InitData must run first.
 */
using UnityEngine;
using System.Collections.Generic;

public class ProblemSet {
	private List<Problem> dataSet;
	
	public ProblemSet() {
	}
	
	public List<Problem> DataSet {
		get {
			return this.dataSet;
		}
	}
	
	private Problem[] probs = new Problem[0];
	/// <summary>
	/// Starts the queue again from the problems last given to AddData, each once.
	/// </summary>
	public void InitData() {
		dataSet = null;
		AddData(this.probs);	
	}
	
	public void AddData( Problem[] newProbs ) {
		probs = newProbs;
		
		if( this.dataSet == null ) {
			this.dataSet = new List<Problem>();
		}
		
		foreach( Problem problem in newProbs ) {
			this.dataSet.Add( problem );
		}
	}
	
	/// <summary>
	/// Fills mixupIndex with a random permutation of 0 to Count - 1 by rejection sampling, then
	/// writes item i over placeholder slot mixupIndex[i]. For example, [2,0,1] gives [item1, item2,
	/// item0].
	/// </summary>
	public void MixupList() {
		this.dataSet.TrimExcess();
		
		int[] mixupIndex = new int[this.dataSet.Count];
		
		for( int init = 0; init < mixupIndex.Length; init++ ) {
			mixupIndex[init] = -1;
		}
		
		for( int insert = 0; insert < mixupIndex.Length; insert++ ) {
			int nextbuyerplease = Random.Range(0, mixupIndex.Length);
			
			while( mixupIndex[nextbuyerplease] != -1 ) {
				nextbuyerplease = Random.Range(0, mixupIndex.Length);
			}

			mixupIndex[nextbuyerplease] = insert;
		}
		List<Problem> mixup = new List<Problem>();
		
		for( int mixCount = 0; mixCount < mixupIndex.Length; mixCount++ )
		{
			mixup.Add( new Problem( string.Empty, new string[]{ string.Empty, string.Empty, string.Empty, string.Empty}, string.Empty ) );
		}
		
		for( int swapCount = 0; swapCount < mixupIndex.Length; swapCount++ )
		{
			mixup.RemoveAt( mixupIndex[swapCount] );
			mixup.Insert( mixupIndex[swapCount], this.dataSet[swapCount] );
		}
		
		dataSet = mixup;
	}
	
	/// <summary>
	/// Removes and returns the first problem, or null when the queue is empty.
	/// </summary>
	public Problem GetNextProblem() {
		Problem nextProblem = null;
		
		if( dataSet.Count > 0 ) {
			nextProblem = dataSet[0];
			dataSet.RemoveAt(0);
			dataSet.TrimExcess();
		}
		
		PrintDebug();
		
		return nextProblem;
	}
	
	public void PrintDebug() {
		for( int counter = 0; counter < dataSet.Count; counter++ ) {
		}
	}
}
