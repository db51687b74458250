/*
 * Tile that, when a 2D collider enters it, replaces that object's Number with its absolute value
 * and destroys itself; both permission checks always pass.
 */
using UnityEngine;

public class AbsoluteValue : MonoBehaviour, IIsMovable, IIsOperationAllowed {

	public bool isOperationAllowed() {
		return true;
	}
	
	void OnTriggerEnter2D (Collider2D numberObject)
	{   


		numberObject.GetComponentInChildren<Number>().UpdateNumber(Mathf.Abs(numberObject.GetComponentInChildren<Number>().GetNumber()),true);
		Destroy(this.gameObject);
	}
	
	public bool isMovementAllowed()
	{
		return true;
	}
}
