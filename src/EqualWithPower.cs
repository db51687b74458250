/*
 * Works like the Equal gate, but its target is the number field inherited from OperationWithPower.
 * Power-form numbers are compared by base raised to power, so base 3 with power 2 matches a target
 * of 9. Any mismatch plays the error sound and blocks the move.
 */
using UnityEngine;
using UnityEngine.UI;

public class EqualWithPower : OperationWithPower
, IIsMovable
, IIsOperationAllowed
{
	public AudioClip clip;

	public bool isOperationAllowed()
	{
		return true;
	}

	public bool isMovementAllowed()
	{
		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower>() != null)
		{
			int fullValue = System.Convert.ToInt32(System.Math.Pow(
				GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber(),
				GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
			if (fullValue == number)
			{
				return true;
			}
		}
		else
		{
			if(GameController.numberInstance.GetComponentInChildren<Number>().GetNumber() == number)
			{
				return true;
			}
		}
		GameController.numberInstance.GetComponent<Number>().PlaySound(1);
		return false;
	}

	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		GetComponent<AudioSource>().clip = clip;
		GetComponent<AudioSource>().Play();
	}
}
