/*
 * Ends a level. When the number enters, the goal blocks further movement, plays its first clip,
 * tells the tutorial and the game controller to stop listening, and shrinks and animates the
 * number out. Update then broadcasts LevelComplete after more than 1.6 seconds, once the number
 * has stopped moving.
 */
using UnityEngine;

public class Goal : MonoBehaviour 
, IIsMovable
, IIsOperationAllowed
{
	private bool shouldTrigger = false;
	private float timer = 0;
	private bool dontAllowMovement = false;

	public AudioClip[] audioClip;

	public void PlaySound(int index)
	{
		GetComponent<AudioSource>().clip = audioClip[index];
		GetComponent<AudioSource>().Play();
	}

	void OnTriggerEnter2D(Collider2D numberObject) 
	{
		dontAllowMovement = true;
		shouldTrigger = true;
		timer = 0;
		PlaySound(0);
		// The TutorialGoal component is optional, and it is removed only when present.
		if(GetComponent<TutorialGoal>() != null){
			Destroy(GetComponent<TutorialGoal>());
		}
		GameObject.Find("TutorialObject").GetComponent<Tutorial>().SendMessage("StopListening");
		GameController.instance.SendMessage("StopListening");
		// Multiplying by 0.97 on each axis shrinks the entering number by three percent.
		numberObject.transform.localScale = Vector3.Scale(numberObject.transform.localScale, new Vector3(.97f,.97f,.97f));

		GameController.numberInstance.GetComponent<GEAnim>().m_ScaleOut.Delay = .4f;
		GameController.numberInstance.GetComponent<GEAnim>().MoveOut();
	}

	public bool isMovementAllowed()
	{
		if(dontAllowMovement == true){
			return false;
		}
		return true;
	}

	public bool isOperationAllowed()
	{
		return true;
	}

	void Update()
	{
		timer += Time.deltaTime;
		if (!GameController.numberInstance.GetComponentInChildren<Number>().IsMoving && shouldTrigger && timer > 1.6f)
		{
			timer = 0f;
			// Clearing shouldTrigger makes the broadcast fire once per entry, even though Update
			// keeps running.
			shouldTrigger = false;
			Messenger.Broadcast("LevelComplete");
		}
	}
}
