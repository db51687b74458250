/*
 * Uses this tile's number as the base and the player's number as the exponent, so entering with n
 * produces number^n. A power-form number is collapsed to that result as its base with power 1, and
 * a plain number is replaced outright. isMovementAllowed first refuses negative exponents and
 * results above 1000.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExponentiationBase : MonoBehaviour
	, IIsMovable
	, IIsOperationAllowed
{
	private int number = 0;
	
	private bool repeat = false;
	
	public void setNumber(int number)
	{
		this.number = number;
		GetComponentInChildren<Text>().text = number.ToString();
	}
	
	public void setRepeat(bool repeat, Sprite repeatTile)
	{
		this.repeat = repeat;
		if(repeat == true){
			GetComponent<SpriteRenderer>().sprite = repeatTile;
		}
	}
	
	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		if(numberObject.gameObject.GetComponentInChildren<NumberWithPower>() != null){
			// The value from GetNumber is the exponent. The result is stored as the new base and
			// the power is reset to 1 just below, e.g. a tile of 2 with GetNumber 5 gives base 32
			// and power 1.
			numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setBaseNumber(
				System.Convert.ToInt32(System.Math.Pow(number, numberObject.gameObject.GetComponentInChildren<NumberWithPower>().GetNumber())));

			numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setPowerNumber(1, true);
		}else{
			numberObject.GetComponentInChildren<Number>().UpdateNumber(
				System.Convert.ToInt32(System.Math.Pow(number, numberObject.GetComponentInChildren<Number>().GetNumber())), true);
		}

		if(repeat == false){
			Destroy(gameObject);
		}
	}
	
 	public bool isOperationAllowed()
 	{
		return true;
	}

	public bool isMovementAllowed()
	{
		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower>() != null)
		{

			// A negative exponent would give a fraction, such as 2^-1 = 0.5, so it is rejected
			// with the whole-number message.
			if(GameController.numberInstance.GetComponent<NumberWithPower>().GetNumber() < 0)
			{
				GameController.numberInstance.GetComponent<NumberWithPower>().PlaySound(1);
				GameController.instance.SetInstruction("Only whole number values are allowed", 5f);
				return false;
			}
			// The upper bound is tested on the raw double before any conversion to int: a tile of
			// 2 with exponent 10 gives 1024 and is refused.
			if(System.Math.Pow(number, GameController.numberInstance.GetComponent<NumberWithPower>().GetNumber()) > 1000)
			{
				GameController.numberInstance.GetComponent<NumberWithPower>().PlaySound(1);
				GameController.instance.SetInstruction("Value can't be above 1000", 5f);
				return false;
			}
		}
		else
		{
			if(GameController.numberInstance.GetComponent<Number>().GetNumber() < 0)
			{
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				GameController.instance.SetInstruction("Only whole number values are allowed", 5f);
				return false;
			}
			if(System.Math.Pow(number, GameController.numberInstance.GetComponent<Number>().GetNumber()) > 1000)
			{
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				GameController.instance.SetInstruction("Value can't be above 1000", 5f);
				return false;
			}
		}



		return true;
	}
}
