using UnityEngine;
using UnityEngine.UI;

public class LessThan : MonoBehaviour 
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
		if (GameController.numberInstance.GetComponentInChildren<Number>().GetNumber() < number)
		{
			return true;
		}
		GameController.numberInstance.GetComponent<Number>().PlaySound(1);
		return false;
	}
}
