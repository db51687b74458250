/*
 * A gate that lets the player's number onto the tile only when its value equals the target set by
 * setCondition; entering only plays the tile's clip. A number in base-and-power form is compared
 * by its full value, base raised to power.
 */
using UnityEngine;
using UnityEngine.UI;

public class Equal : MonoBehaviour 
, IIsMovable
, IIsOperationAllowed
{
	private int numberToEqual = 0;
	public AudioClip clip;

	public void setCondition(int number)
	{
		numberToEqual = number;
		GetComponentInChildren<Text>().text = number.ToString();
	}

	public bool isOperationAllowed()
	{
		return true;
	}

	public bool isMovementAllowed()
	{
		// The power form is checked first because its base and power must be combined before
		// comparing; otherwise the plain value is compared.
		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower>() != null)
		{
			int fullValue = System.Convert.ToInt32(System.Math.Pow(
				GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber(),
				GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
			if (fullValue == numberToEqual)
			{
				return true;
			}
		}
		else
		{
			if(GameController.numberInstance.GetComponentInChildren<Number>().GetNumber() == numberToEqual)
			{
				return true;
			}
		}
		// Every mismatch in either branch ends here.
		GameController.numberInstance.GetComponent<Number>().PlaySound(1);
		return false;
	}

	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		GetComponent<AudioSource>().clip = clip;
		GetComponent<AudioSource>().Play();
	}
}
