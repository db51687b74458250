/*
 * A gate that admits the player's number only when it leaves the set remainder after division by
 * the set divisor; entering only plays a sound. Because SetDivisor is what writes the remainder
 * label, SetRemainder has to be called before it for the label to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class EqualWithModuloAndRemainder : MonoBehaviour 
, IIsMovable
, IIsOperationAllowed
{
	public AudioClip clip;

	private int divisor;
	private int remainder;
	
	public bool isOperationAllowed()
	{
		return true;
	}

	public void SetDivisor(int number)
	{
		divisor = number;
		gameObject.transform.Find("Canvas/Divisor").GetComponent<Text>().text
			= "mod " + number.ToString();
		gameObject.transform.Find("Canvas/Remainder").GetComponent<Text>().text
			= remainder.ToString();
	}

	public void SetRemainder(int number)
	{
		remainder = number;
	}

	public bool isMovementAllowed()
	{
		int result;
		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower>() != null)
		{
			result = System.Convert.ToInt32(System.Math.Pow(
				GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber(),
				GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
		}
		else
		{
			result = GameController.numberInstance.GetComponentInChildren<Number>().GetNumber();
		}

		// The difference from the remainder must be a multiple of the divisor. With divisor 3 and
		// remainder 1, a result of 7 gives 6 % 3 = 0 and passes, while 8 gives 7 % 3 = 1 and is
		// refused.
		if(Mathf.Abs(result - remainder) % divisor == 0)
		{
			return true;
		}
		else
		{
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			return false;
		}
	}

	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		GetComponent<AudioSource>().clip = clip;
		GetComponent<AudioSource>().Play();
	}
}
