/*
 * A gate that admits the player's number only when PerfectCubeChecker.IsPerfectCube accepts it;
 * otherwise it plays the error sound and blocks the move. setNumber sets the tile's label, the
 * check reads only the player's number, and entering plays the clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class IsACube : MonoBehaviour 
, IIsMovable
, IIsOperationAllowed
{
	private int number = 0;
	
	private bool repeat = false;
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
		if (PerfectCubeChecker.IsPerfectCube(GameController.numberInstance.GetComponentInChildren<Number>().GetNumber()))
		{
			return true;
		}
		GameController.numberInstance.GetComponent<Number>().PlaySound(1);
		return false;;
	}
}
