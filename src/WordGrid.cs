using UnityEngine;

/// <summary>
/// Holds a square letter grid and its word list, and finds where a word lies so a hint can be
/// drawn.
/// </summary>
public class WordGrid{

	public struct SearchWord{

		public string word;
		public bool solved;

		public SearchWord(string w, bool s){
			word = w;
			solved = s;
		}


	}

	/// <summary>
	/// SearchWord is a struct, so solved flags must be changed through the array index, not through
	/// a copy.
	/// </summary>
	private SearchWord[] words;
	public string[,] grid;
	/// <summary>
	/// The search bounds are fixed at 10 by 10, so a grid of any other size is searched only in
	/// this range or indexed past its end.
	/// </summary>
	private int ROWS = 10;
	private int COLS = 10;
	public string levelName;



	public WordGrid(SearchWord[] w, string[,] g){
		words = w;
		grid = g;
		levelName = "Dirt";
	}

	public WordGrid(SearchWord[] w, string[,] g, string level){
		words = w;
		grid = g;
		levelName = level;
	}

	/// <summary>
	/// Returns the array itself, so a caller that edits it changes this grid's solved flags.
	/// </summary>
	public SearchWord[] getWords(){
		return words;
	}

	public string[,] getGrid(){
		return grid;
	}

	//when starting game
	public void ResetGrid(){
		for(int i=0; i<words.Length; i++){
			words[i].solved = false;
		}
	}

	/// <summary>
	/// Gives the cells of the first unsolved word in list order; null when every word is solved or
	/// the first unsolved word is not found.
	/// </summary>
	public Vector2[] getNextHint(){

		for(int i=0; i<words.Length; i++){
			if(!words[i].solved){
				// Returns on the first unsolved word even if its location is null, so later words
				// are never tried.
				return getLocation(words[i].word);
			}
		}
		return null;
	}


	//find the location of a given word
	public Vector2[] getLocation(string target){

		Vector2[] location = null;

		//loop through grid rows
		for(int i = 0; i<ROWS; i++){

			//loop through columns
			for(int j = 0; j<COLS; j++){

				//if the grid location matches the first letter of the target
				if(grid[i,j].Equals(target.Substring(0,1))){
					location = FindDiagonal(target, i, j);

					//if we did not find on the diagonal, 
					if(location == null){
						location = FindHorizontal(target, i, j);
					}

					if(location == null){
						location = FindVertical(target, i,j);
					}

					if(location != null){ return location; }
				}

			}//for columns
		}//for rows

		return null;
	}

	/// <summary>
	/// Walks along the first grid index from (x, y), first toward lower x and then toward higher x;
	/// cells come back in letter order.
	/// </summary>
	private Vector2[] FindVertical(string target, int x, int y){

		Vector2[] locs = new Vector2[target.Length];

		//search backwards
		//check if we can exist backwards
		if(x - (target.Length- 1) >= 0){

			//loop through the word backwards
			for(int i=0; i<target.Length; i++){

				//if target char matches the grid loc
				if(target.Substring(i,1).Equals(grid[x-i,y])){
					locs[i] = new Vector2(x-i, y);
				}
				else{
					//if it doesnt match, search forwards
					break;
				}

				//if we get through whole loop, that means we found
				if(i==target.Length-1){
					return locs;
				}

			}//for
		}
		
		//search forwards
		//check if we can exist forwards
		if(x + (target.Length-1) < ROWS){

			//loop through target forwards
			for(int i=0; i<target.Length; i++){
				
				//if target char matches grid
				if(target.Substring(i,1).Equals(grid[x+i,y])){
					locs[i] = new Vector2(x+i, y);
				}
				else{
					break;
				}
				
				//if we get to end of loop, that means we found
				if(i == target.Length-1){
					return locs;
				}
				
			}//for
		}

		return null;
	}

	/// <summary>
	/// Same as FindVertical but along the second grid index.
	/// </summary>
	private Vector2[] FindHorizontal(string target, int x, int y){


		// The same array is reused by the forward pass; every slot is rewritten before a full
		// match returns it.
		Vector2[] locs = new Vector2[target.Length];

		//search backwards
		//check if we can exist backwards
		if(y - (target.Length- 1) >= 0){

			//loop through the word backwards
			for(int i=0; i<target.Length; i++){
				
				//if target char matches the grid loc
				if(target.Substring(i,1).Equals(grid[x,y-i])){
					locs[i] = new Vector2(x, y-i);
				}
				else{
					break;
				}
				
				//if we get through whole loop, that means we found
				if(i==target.Length-1){
					return locs;
				}
				
			}//for
		}

		//search forwards
		//check if we can exist forwards
		if(y + (target.Length-1) < COLS){
			
			//loop through target forwards
			for(int i=0; i<target.Length; i++){
				
				//if target char matches grid
				if(target.Substring(i,1).Equals(grid[x,y+i])){
					locs[i] = new Vector2(x, y+i);
				}
				else{
					break;
				}
				
				//if we get to end of loop, that means we found
				if(i == target.Length-1){
					return locs;
				}
				
			}//for
		}

		return null;
	}

	/// <summary>
	/// Tries the four diagonal directions in a fixed order and returns the first full match.
	/// </summary>
	private Vector2[] FindDiagonal(string target, int x, int y){
		
		Vector2[] locs = new Vector2[target.Length];

		//search back diagonal
		//check if we can exist
		if(x - (target.Length - 1) >= 0 
		   && y - (target.Length - 1) >= 0){

			//loop through the word
			for(int i=0; i<target.Length; i++){
				
				//if target char matches the grid loc
				if(target.Substring(i,1).Equals(grid[x-i,y-i])){
					locs[i] = new Vector2(x-i, y-i);
				}
				else{
					break;
				}
				
				//if we get through whole loop, that means we found
				if(i==target.Length-1){
					return locs;
				}
				
			}//for
		}

		//search forwards diagonal
		//check if we can exist
		if(y + (target.Length-1) < ROWS 
		   && x - (target.Length - 1) >= 0){
			
			//loop through target
			for(int i=0; i<target.Length; i++){
				
				//if target char matches grid
				if(target.Substring(i,1).Equals(grid[x-i,y+i])){
					locs[i] = new Vector2(x-i, y+i);
				}
				else{
					break;
				}
				
				//if we get to end of loop, that means we found
				if(i == target.Length-1){
					return locs;
				}
				
			}//for
		}

		//search other diagonal
		//check if we can exist
		if(x + (target.Length-1) < COLS 
		   && y - (target.Length - 1) >= 0){
			
			//loop through target
			for(int i=0; i<target.Length; i++){
				
				//if target char matches grid
				if(target.Substring(i,1).Equals(grid[x+i,y-i])){
					locs[i] = new Vector2(x+i, y-i);
				}
				else{
					break;
				}
				
				//if we get to end of loop, that means we found
				if(i == target.Length-1){
					return locs;
				}
				
			}//for
		}


		//search the other other diagonal
		//check if we can exist
		if(x + (target.Length-1) < COLS 
		   && y + (target.Length-1) < ROWS){
			
			//loop through target
			for(int i=0; i<target.Length; i++){
				
				//if target char matches grid
				if(target.Substring(i,1).Equals(grid[x+i,y+i])){
					locs[i] = new Vector2(x+i, y+i);
				}
				else{
					break;
				}
				
				//if we get to end of loop, that means we found
				if(i == target.Length-1){
					return locs;
				}
				
			}//for
		}

		return null;
	}

}
