/*
 * A power tile that adds its own exponent to the exponent of any number entering its trigger, then
 * removes itself unless it is set to repeat. Before a move, it checks that the number's current
 * value times this tile's value stays at or below 1000.
 */
using UnityEngine;
using System;

public class MultiplicationWithPower : OperationWithPower, IIsMovable, IIsOperationAllowed {

	private bool repeat;

	public void setRepeat(bool repeat, Sprite repeatTile) {
		this.repeat = repeat;
		if (repeat) {
			this.GetComponent<SpriteRenderer> ().sprite = repeatTile;
		}
	}

	void OnTriggerEnter2D(Collider2D numberObject) {
		numberObject.gameObject.GetComponentInChildren<NumberWithPower> ().setPowerNumber (numberObject.gameObject.GetComponentInChildren<NumberWithPower> ().getPowerNumber () + powerNumber);

		if (!repeat) {
			Destroy (gameObject);
		}
	}

	public bool isOperationAllowed() {
		return true;
	}

	public bool isMovementAllowed ()
	{
		int currentValue = Convert.ToInt32(Math.Pow(GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber(), GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
		// Example: a number of 2^3 = 8 with a tile value of 4 gives 32, so the move is allowed; 8
		// times 200 gives 1600, which is refused.
		if (currentValue * number <= 1000) {
			return true;
		} else {
            GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5f);
			return false;
		}
	}
}
