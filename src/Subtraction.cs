/*
 * A tile that subtracts its value from a number entering its trigger and removes itself unless it
 * is set to repeat.
 */
using UnityEngine;
using UnityEngine.UI;

public class Subtraction : MonoBehaviour, IIsMovable, IIsOperationAllowed {
	
	private int number;
	private bool repeat;

	public void setNumber(int number){
		this.number = number;
		GetComponentInChildren<Text>().text = number + "";
	}

	public void setRepeat(bool repeat, Sprite repeatTile) {
		this.repeat = repeat;
		if (this.repeat) {
			this.GetComponent<SpriteRenderer>().sprite = repeatTile;
		}
	}

	public bool isOperationAllowed() {
		return true;
	}

	void OnTriggerEnter2D(Collider2D numberObject) {
		// Reads and writes through the Number component on the entering object or one of its
		// children.
		numberObject.GetComponentInChildren<Number> ().UpdateNumber (numberObject.GetComponentInChildren<Number> ().GetNumber () - this.number);
		if (!repeat) {
			Destroy (gameObject);
		}
	}

	public bool isMovementAllowed()
	{
		// Example: a number of 5 with a tile of 1004 gives -999 and is allowed, while a tile of
		// 1005 plays sound 1 and shows the message.
		if (GameController.numberInstance.GetComponent<Number>().GetNumber() - number >= -999)
		{
			return true;
		} else { 
			GameController.numberInstance.GetComponent<Number> ().PlaySound (1);
			GameController.instance.SetInstruction("Value can't be below -999",5f);
			return false;
		}
	}
}
