/*
 * Multiplies the player's number by this tile's number on entry, and setRepeat decides whether the
 * tile is then destroyed. Before that, isMovementAllowed works out the product and refuses the
 * move with a sound and a message when it would exceed 1000 or fall below -999.
 */
using UnityEngine;
using UnityEngine.UI;

public class Multiplication : MonoBehaviour 
, IIsMovable
, IIsOperationAllowed
{
	private int number;
	
	private bool repeat;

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
		numberObject.GetComponentInChildren<Number>().UpdateNumber(
			numberObject.GetComponentInChildren<Number>().GetNumber() * number, true);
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
		// Both bounds are tested on the product before the move. For example, 250 times 5 is 1250
		// and is refused, and -200 times 5 is -1000, which falls below the lower bound.
		if (GameController.numberInstance.GetComponent<Number>().GetNumber() * number > 1000)
		{	
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000", 5f);
			return false;
		}
		if (GameController.numberInstance.GetComponent<Number>().GetNumber() * number < -999)
		{
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be less than -999", 5f);
			return false;
		}
		return true;
	}
}
