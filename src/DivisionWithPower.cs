/*
 * Divides a number held as a base and a power by subtracting this tile's powerNumber from the
 * number's power, e.g. power 5 through a power-3 tile becomes power 2. The move is refused first
 * when the number's full value is not a multiple of the inherited number field.
 */
using UnityEngine;
using UnityEngine.UI;

public class DivisionWithPower : OperationWithPower
	, IIsMovable
	, IIsOperationAllowed
{
	protected bool repeat = false;
	
	public void setRepeat(bool repeat, Sprite repeatTile)
	{
		this.repeat = repeat;
		if(repeat == true){
			GetComponent<SpriteRenderer>().sprite = repeatTile;
		}
	}
	
	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setPowerNumber(
			numberObject.gameObject.GetComponentInChildren<NumberWithPower>().getPowerNumber() - powerNumber, true);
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
		// Math.Pow returns a double and Convert.ToInt32 rounds it to the nearest integer, so base
		// 2 and power 3 give 8 for the divisibility test.
		int fullValue = System.Convert.ToInt32(System.Math.Pow(
			GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber(),
			GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
		if (fullValue % number != 0)
		{
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Only whole number values are allowed", 5f);
			return false;
		}
		return true;
	}
}
