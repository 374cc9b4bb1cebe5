using UnityEngine;

public class ButtonPossition : MonoBehaviour {
	
	public Transform MoneyTransformPos;						//store transform 

	void Start () 
	{
		// Overwrites any transform assigned in the Inspector with this object's own.
		MoneyTransformPos = this.gameObject.transform;		//set current transform
	}
}
