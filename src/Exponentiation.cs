/*
 * Raises the player's number to this tile's powerNumber when the number enters. Before that,
 * isMovementAllowed blocks any result above 1000 or below -999 with a sound and a message. A
 * power-form number keeps its base and has its power multiplied, while a plain number is replaced
 * by the computed value. setRepeat chooses whether the tile is destroyed after use.
 */
using UnityEngine;
using UnityEngine.UI;

public class Exponentiation : OperationWithPower
	, IIsMovable
	, IIsOperationAllowed
{
	private bool repeat = false;
	
	public void setRepeat(bool repeat, Sprite repeatTile)
	{
		this.repeat = repeat;
		if(repeat == true){
			GetComponent<SpriteRenderer>().sprite = repeatTile;
		}
	}
	
	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		// Since (b^p)^k equals b^(p·k), only the exponent needs multiplying: 2^3 through a power-2
		// tile becomes 2^6.
		if(numberObject.gameObject.GetComponentInChildren<NumberWithPower>() != null){
			numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setPowerNumber(
				numberObject.gameObject.GetComponentInChildren<NumberWithPower>().getPowerNumber() * powerNumber, true);
		}else{
			// A plain number is evaluated directly, with Math.Pow's double rounded to an int: 5
			// with powerNumber 3 becomes 125.
			numberObject.GetComponentInChildren<Number>().UpdateNumber(
				System.Convert.ToInt32(System.Math.Pow(numberObject.GetComponentInChildren<Number>().GetNumber(),
				                                       powerNumber)), true);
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
		// The limits apply to the value the tile would produce. For example, 11 with power 3 gives
		// 1331 and is refused, and -10 with power 3 gives -1000, which is below -999.
		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower>() != null)
		{
			if(System.Convert.ToInt32(System.Math.Pow(
				GameController.numberInstance.GetComponent<NumberWithPower>().GetNumber(),
				powerNumber)) > 1000)
			{	
				GameController.numberInstance.GetComponent<NumberWithPower>().PlaySound(1);
				GameController.instance.SetInstruction("Value can't be above 1000", 5f);
				return false;
			}
			if(System.Convert.ToInt32(System.Math.Pow(
				GameController.numberInstance.GetComponent<NumberWithPower>().GetNumber(),
				powerNumber)) < -999)
			{
				GameController.numberInstance.GetComponent<NumberWithPower>().PlaySound(1);
				GameController.instance.SetInstruction("Value can't be less than -999", 5f);
				return false;
			}
		}
		else
		{
			if(System.Convert.ToInt32(System.Math.Pow(
				GameController.numberInstance.GetComponent<Number>().GetNumber(),
				powerNumber)) > 1000)
			{
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				GameController.instance.SetInstruction("Value can't be above 1000", 5f);
				return false;
			}
			if(System.Convert.ToInt32(System.Math.Pow(
				GameController.numberInstance.GetComponent<Number>().GetNumber(),
				powerNumber)) < -999)
			{
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				GameController.instance.SetInstruction("Value can't be less than -999", 5f);
				return false;
			}
		}
		return true;
	}
}
