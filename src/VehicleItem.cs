/*
 * Vehicle that carries an answer label and reports itself through three static events. Began and
 * Finished raise OnStarted and OnEnded when called from outside, and a click raises OnClicked.
 * Awake creates the label, so the answer properties need it to have run first.
 */
using UnityEngine;

public class VehicleItem : MonoBehaviour {
	
	public delegate void Ended (VehicleItem vehicle);
	public static event Ended OnEnded;
	
	public delegate void Started (VehicleItem vehicle);
	public static event Started OnStarted;
	
	public delegate void Click (VehicleItem vehicle);
	public static event Click OnClicked;
	
	public VehicleType type = VehicleItem.VehicleType.car;
	
	public TextOffset offset = VehicleItem.TextOffset.none;
	
	public float xOffset, yOffset;
	public Transform textParent;
	public DynamicText itemText;
	
	DynamicText answer;
	
	bool facingLeft;
	
	public enum VehicleType {
		car, truck, boat
	};
	
	public enum TextOffset {
		none, left, right
	};

	// Use this for initialization
	void Awake () {
		Vector3 textPos = textParent.position;
		
		// The label sits 0.5 in front; cars drop it 0.75, trucks shift it 0.5 left and 0.2 down,
		// and boats keep the parent position.
		textPos.z -= 0.5f;
		
		switch (type) {
		case VehicleType.car:
			textPos.y -= 0.75f;
			break;
		case VehicleType.truck:
			textPos.x -= 0.5f;
			textPos.y -= 0.2f;
			break;
		}
			
		
		textPos.y += yOffset;
		textPos.x += xOffset;
		
		
		answer = (DynamicText) Instantiate (itemText, textPos, Quaternion.identity);
		answer.gameObject.SetActive (true);
		
		Vector3 offPos = answer.transform.position;
		switch(offset){
		case TextOffset.left:
			offPos.x -=0.25f;
			break;
		case TextOffset.right:
			offPos.x +=0.25f;
			break;
		}
		
		answer.transform.position = offPos;
		// Parenting makes the label move and flip with the vehicle.
		answer.transform.parent = textParent;
	}

	public void Finished(){
		if (OnEnded != null) {
			OnEnded(this);
		}
	}
	
	public float AnswerTxtSize{
		set {answer.size = value;}
	}
	
	public string AnswerText{
		set {
			
			answer.SetText(value);
			// Three or more characters take the smaller size; the caller may still override it
			// through AnswerTxtSize.
			if(value.Length > 2){
				answer.size = Tags.threeDigitCarSize;
			}
			else {
				answer.size = Tags.twoDigitCarSize;
			}
		}
		
		get {return answer.GetText();}
	}
	
	public void Began(){
		if (OnStarted != null) {
			OnStarted(this);
		}
	}
	
	public bool FacingLeft{
		get {return facingLeft;}
		set {facingLeft = value; 
			
			Vector3 scale = answer.transform.localScale;
			// Undoes the vehicle's flip so the text reads forward: a car facing left, or a truck
			// or boat facing right, gets scale 1, and every other case gets -1.
			if((facingLeft && type == VehicleType.car) || 
				(!facingLeft && type == VehicleType.truck) ||
				(!facingLeft && type == VehicleType.boat)){
				scale.x = 1;
			}
			else {
				scale.x = -1;
			}
			
			answer.transform.localScale = scale;
		}
	}
	
	void OnMouseDown()
	{
		if (OnClicked != null) {
			OnClicked(this);
		}
	}
}
