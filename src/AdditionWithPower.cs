/*
 * Adds baseNumber raised to powerNumber to a touching object's "Canvas/Text" label, with the same
 * 1000 movement cap and repeat rule as Addition.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
public class AdditionWithPower : OperationWithPower, IIsMovable, IIsOperationAllowed
{
	bool repeat;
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
		// Goes through the label text instead of the Number component, so int.Parse throws
		// FormatException if that text is not an integer.
		numberObject.transform.Find("Canvas/Text").GetComponent<Text>().text = (int.Parse (numberObject.transform.Find ("Canvas/Text").GetComponent<Text> ().text) + number).ToString();

		if (!repeat) {
			Destroy (this.gameObject);
		}
	}

	public void setPowerNumber (int number)
	{
		powerNumber = number;
		gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = number.ToString ();
		// Convert.ToInt32 rounds the Math.Pow result, e.g. base 2 and power 3 give 8; baseNumber
		// must be set beforehand.
		this.number = Convert.ToInt32(Math.Pow (baseNumber, powerNumber));
	}

	public bool isMovementAllowed ()
	{
		if (int.Parse (GameController.numberInstance.transform.Find ("Canvas/Text").GetComponent<Text> ().text) + number > 1000) {
			GameController.numberInstance.GetComponent<Number> ().PlaySound (1);
			GameController.instance.SetInstruction ("Value can't be above 1000", 5f);
			return false;
		}
		return true;
	}
}
