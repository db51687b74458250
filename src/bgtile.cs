/*
 * A blocking tile that refuses every move onto it and plays refusal sound 1.
 */
using UnityEngine;

public class bgtile : MonoBehaviour, IIsMovable {

	public bool isMovementAllowed ()
	{
		GameController.numberInstance.GetComponent<Number> ().PlaySound (1);
		return false;
	}
}
