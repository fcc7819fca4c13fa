/*
 * Shows up to five result markers in a row near the top right, one success or failure clone per
 * AddItem call, in call order.
 */
using UnityEngine;

public class Progress : MonoBehaviour {
	public GameObject successObj;
	public GameObject failureObj;
	
	private Vector3[] positions;
	private GameObject[] problemProgress;
	
	private int index = 0;
	
	private void Start() {
		this.problemProgress = new GameObject[5];
		InitPositions();
	}
	
	private void InitPositions() {
		this.positions = new Vector3[this.problemProgress.Length];
		
		for( int index = 0; index < positions.Length; index++ ) {
			// Viewport x steps by 0.038 from 0.82, so the fifth slot sits at 0.972; z is forced to
			// -3.
			Vector3 pos = Camera.main.ViewportToWorldPoint( new Vector3( 0.82f + ( index * 0.038f), 0.97f, 10 ) );
			pos.z = -3;
			this.positions[index] = pos;
		}
	}
	
	/// <summary>
	/// Fills the next slot; only five exist, so at most five calls fit.
	/// </summary>
	public void AddItem( bool correct ) {
		if( correct ) {
			problemProgress[index] = (GameObject)Instantiate( successObj, positions[index], Quaternion.identity );
		}
		else {
			problemProgress[index] = (GameObject)Instantiate( failureObj, positions[index], Quaternion.identity );
		}
		
		problemProgress[index].gameObject.SetActive(true);
		index++;
	}
}
