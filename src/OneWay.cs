/*
 * A tile that tracks whether a collider is inside its trigger. While one is, operations are
 * allowed only when GameController.moveDirection is Down; otherwise a refusal sound plays.
 * Movement onto the tile is always allowed.
 */
using UnityEngine;

public class OneWay: MonoBehaviour, IIsMovable, IIsOperationAllowed {

	private bool isPlayerInside = false;

	public bool isOperationAllowed() {
		if (isPlayerInside == false) {
			return true;
		}

		if (GameController.moveDirection == Direction.Down) {
			return true;
		} else {

			GameController.numberInstance.GetComponent<Number> ().PlaySound (1);
			return false;
		}
	}

	public bool isMovementAllowed ()
	{
		return true;
	}

	void OnTriggerEnter2D(Collider2D numberObject) {
		this.isPlayerInside = true;
	}

	void OnTriggerExit2D(Collider2D numberObject) {
		this.isPlayerInside = false;
	}
}
