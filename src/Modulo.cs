/*
 * Replaces the player's number with its remainder modulo this tile's number, and never blocks
 * movement. setRepeat decides whether the tile is destroyed after use.
 */
using UnityEngine;
using UnityEngine.UI;

public class Modulo : MonoBehaviour 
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
		// C#'s % keeps the sign of the dividend, so a negative remainder is shifted up by the
		// divisor. For a divisor of 3, -7 % 3 is -1, and adding 3 gives 2.
		int remainder = numberObject.GetComponentInChildren<Number>().GetNumber() % number;
		if(remainder < 0){
			remainder += number;
		}
		numberObject.GetComponentInChildren<Number>().UpdateNumber(remainder, true);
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
		return true;
	}
}
