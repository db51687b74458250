/*
 * A lock that opens only for a number carrying a key of its colour. The colour is the object name
 * after its first four characters, so LockRed needs Red. isMovementAllowed itself performs the
 * unlock, so each successful call spends one key. Update destroys the lock after more than one
 * second of its exit animation.
 */
using UnityEngine;

public class Lock : MonoBehaviour 
	, IIsMovable
	, IIsOperationAllowed
{
	private float timer;

	public AudioClip clip;

	private bool playingAnimation = false;

	public bool isMovementAllowed()
	{
		string lockColour = gameObject.name.Substring(4);
		if (GameController.numberInstance.GetComponentInChildren<Number>().ItemCollection.ContainsValue(lockColour))
		{
			// Only the first entry with that colour is removed. The break right after Remove stops
			// the loop from enumerating a collection it has just changed.
			foreach (System.Collections.Generic.KeyValuePair<string, string> pair in GameController.numberInstance.GetComponentInChildren<Number>().ItemCollection)
			{
				if (pair.Value == lockColour)
				{
					GameController.numberInstance.GetComponentInChildren<Number>().ItemCollection.Remove(pair.Key);
					break;
				}
			}

			// The collider is disabled and the fade-out animation and sound start before returning
			// true, so the number can move through the lock as it disappears.
			GetComponent<BoxCollider2D>().enabled = false;
			playingAnimation = true;
			GetComponent<GEAnim>().m_ScaleOut.EaseType = eEaseType.linear;
			GetComponent<GEAnim>().m_FadeOut.EaseType = eEaseType.linear;
			GetComponent<GEAnim>().m_FadeOut.FadeChildren = true;
			GetComponent<GEAnim>().MoveOut();
			GetComponent<AudioSource>().clip = clip;
			GetComponent<AudioSource>().Play();
			return true;
		}
		else
		{
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			return false;
		}
	}
	
	public bool isOperationAllowed()
	{
		return true;
	}
	
	void Update()
	{
		if(playingAnimation){
			timer += Time.deltaTime;
			if(timer > 1){
				Destroy(gameObject);
			}
		}
	}
}
