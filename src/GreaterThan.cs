/*
 * A gate that admits the player's number only when it is strictly greater than the value from
 * setNumber. For example, 5 passes a 4 gate but not a 5 gate. A refused move plays the error
 * sound, and entering plays this tile's clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class GreaterThan : MonoBehaviour 
, IIsMovable
, IIsOperationAllowed
{
	private int number;
	
	private bool repeat;
	public AudioClip clip;
	
	public void setNumber(int number)
	{
		this.number = number;
		GetComponentInChildren<Text>().text = number.ToString();
	}

	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		GetComponent<AudioSource>().clip = clip;
		GetComponent<AudioSource>().Play();
	}

 	public bool isOperationAllowed()
 	{
		return true;
	}

	public bool isMovementAllowed()
	{
		if (GameController.numberInstance.GetComponentInChildren<Number>().GetNumber() > number)
		{
			return true;
		}
		GameController.numberInstance.GetComponent<Number>().PlaySound(1);
		return false;
	}
}
