/*
 * A subtraction tile whose value is base^power. An entering number loses that value, written
 * straight into its Canvas/Text, and the tile goes away unless it is set to repeat.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class SubtractionWithPower : OperationWithPower, IIsMovable, IIsOperationAllowed {

	private bool repeat;

	public bool isOperationAllowed() {
		return true;
	}

	public void setRepeat(bool repeat, Sprite repeatTile) {
		this.repeat = repeat;
		if (repeat) {
			this.GetComponent<SpriteRenderer> ().sprite = repeatTile;
		}
	}

	void OnTriggerEnter2D(Collider2D numberObject) {
		numberObject.transform.Find("Canvas/Text").GetComponent<Text>().text = 
			(int.Parse(numberObject.transform.Find("Canvas/Text").GetComponent<Text>().text) 
			 - number).ToString();

		if(!repeat) {
			Destroy (gameObject);
		}
	}

	/// <summary>
	/// Hides the base setPowerNumber: the exponent is always shown and the base layout is
	/// untouched. Call setBaseNumber first, because number uses the current base.
	/// </summary>
	public void setPowerNumber(int number) {
		this.powerNumber = number;
		gameObject.transform.Find ("Canvas/Power").GetComponent<Text> ().text = number.ToString();

		this.number = Convert.ToInt32 (Math.Pow (baseNumber, number));
	}

	/// <summary>
	/// Refuses results below -999 without playing a sound or showing a message.
	/// </summary>
	public bool isMovementAllowed() {
		if ((int.Parse(GameController.numberInstance.transform.Find("Canvas/Text").GetComponent<Text>().text) 
			- number) >= -999) {
			return true;
		} else { 
			return false;
		}
	}
}
