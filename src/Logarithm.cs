/*
 * Replaces the player's number with its logarithm in this tile's base, so 8 through a base-2 tile
 * becomes 3. isMovementAllowed refuses 0, and any value whose logarithm is not close to a whole
 * number, with a message and the error sound. Power-form numbers are collapsed to the result as
 * the base with power 1. setRepeat decides whether the tile survives use.
 */
using UnityEngine;
using UnityEngine.UI;

public class Logarithm : MonoBehaviour 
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
	
 	public bool isOperationAllowed()
 	{
		return true;
	}
	
	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		if(numberObject.gameObject.GetComponentInChildren<NumberWithPower>() != null){
			// Mathf.Log works in float and Convert.ToInt32 rounds to the nearest integer, so a
			// float result slightly under a whole number, such as 2.9999, still becomes 3.
			numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setBaseNumber(
				System.Convert.ToInt32(Mathf.Log(numberObject.gameObject.GetComponentInChildren<NumberWithPower>().GetNumber(),
			    number)));
			numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setPowerNumber(1, true);
			
			// For the AO variant, the power label is also cleared and the base label moved, so the
			// collapsed value is shown as a single number.
			if(numberObject.gameObject.GetComponentInChildren<NumberWithPowerAO>() != null){
				numberObject.gameObject.transform.Find("Canvas/Power").GetComponent<Text>().text = string.Empty;
				numberObject.gameObject.transform.Find("Canvas/Base").localPosition = new Vector3(-35.2f, 0,0);
			}
		}else{
			numberObject.GetComponentInChildren<Number>().UpdateNumber( 
				System.Convert.ToInt32(Mathf.Log(numberObject.GetComponentInChildren<Number>().GetNumber(),
				                                 number)), true);
		}
		
		if(repeat == false){
			Destroy(gameObject);
		}
	}

	public bool isMovementAllowed()
	{
		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower>() != null)
		{
			int testNumber = GameController.numberInstance.GetComponent<NumberWithPower>().GetNumber();
			if (testNumber == 0)
			{
				GameController.instance.SetInstruction("log 0 is undefined!", 5f);
				GameController.numberInstance.GetComponent<NumberWithPower>().PlaySound(1);
				return false;
			}
			// Math.Log with a base can land slightly off a whole number, so the result is compared
			// with its rounded value through PrecisionChecker rather than exactly. For example, 10
			// in base 2 gives about 3.32 and is refused.
			double logResult = System.Math.Log(testNumber, number);
			double convertedTestResult = System.Math.Round(logResult);
			if (!PrecisionChecker.AboutEqual(logResult, convertedTestResult))
			{
				GameController.instance.SetInstruction("Only whole number values are allowed", 5f);
				GameController.numberInstance.GetComponent<NumberWithPower>().PlaySound(1);
				return false;
			}
		}
		else
		{
			int testNumber = GameController.numberInstance.GetComponent<Number>().GetNumber();
			if (testNumber == 0)
			{
				GameController.instance.SetInstruction("log 0 is undefined!", 5f);
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				return false;
			}
			double logResult = System.Math.Log(testNumber, number);
			double convertedTestResult = System.Math.Round(logResult);
			if (!PrecisionChecker.AboutEqual(logResult, convertedTestResult))
			{
				GameController.instance.SetInstruction("Only whole number values are allowed", 5f);
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				return false;
			}
		}
		return true;
	}
}
