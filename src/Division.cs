/*
 * Divides the player's number by this tile's divisor when the number enters its trigger. Before
 * that, isMovementAllowed refuses any move that would leave a remainder, with a sound and a
 * message. setNumber sets both the divisor and its label, and setRepeat decides whether the tile
 * is destroyed after one use.
 */
using UnityEngine;
using UnityEngine.UI;

public class Division : MonoBehaviour 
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
		// This is integer division, but the movement check has already required an exact multiple,
		// so nothing is cut off: 12 through a 4 tile becomes 3.
		numberObject.GetComponentInChildren<Number>().UpdateNumber(
			numberObject.GetComponentInChildren<Number>().GetNumber() / number, true);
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
		if (GameController.numberInstance.GetComponent<Number>().GetNumber() % number != 0)
		{
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Only whole number values are allowed", 5f);
			return false;
		}
		return true;
	}
}
