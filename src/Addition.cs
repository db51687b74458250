/*
 * Adds its stored integer to the Number of any object that enters its trigger, and removes itself
 * after the first contact unless set to repeat.
 */
using UnityEngine;
using UnityEngine.UI;

public class Addition : MonoBehaviour, IIsMovable, IIsOperationAllowed
{
	
	int number;
	bool repeat;

	public void setNumber (int number)
	{
		this.number = number;
		GetComponentInChildren<Text> ().text = number.ToString ();
	}
	
	public bool isOperationAllowed ()
	{
		return (true);
	}


	public void setRepeat (bool repeat, Sprite repeatTile)
	{
		this.repeat = repeat;
		if (repeat) {
			GetComponent<SpriteRenderer>().sprite = repeatTile; 
		}
	}


	void OnTriggerEnter2D (Collider2D numberObject)
	{   
		numberObject.GetComponentInChildren<Number>().UpdateNumber(numberObject.GetComponentInChildren<Number>().GetNumber() + number, true);
		if (!repeat) {
			Destroy (this.gameObject);
		}
	}

	public bool isMovementAllowed ()
	{
		// Tests the global numberInstance, not a collider: 995 + 10 = 1005 plays sound 1, shows
		// the message for 5 seconds and refuses; exactly 1000 passes.
		if (GameController.numberInstance.GetComponent<Number> ().GetNumber () + number > 1000) {
			GameController.numberInstance.GetComponent<Number> ().PlaySound (1);
			GameController.instance.SetInstruction ("Value can't be above 1000", 5f);
			return false;
		}
		return true;
	}
}
