/*
 * A collectible key. On entry it stores its colour in the number's ItemCollection, plays its clip,
 * hides its sprite and disables its collider. Update then destroys it after more than two seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Key : MonoBehaviour 
	, IIsMovable
	, IIsOperationAllowed
{
	public AudioClip clip;
	private float timer;

	private bool playingSound = false;

	public bool isMovementAllowed()
	{
		return true;
	}
	
	public bool isOperationAllowed()
	{
		return true;
	}
	
	void OnTriggerEnter2D(Collider2D numberObject)
	{
		// The colour is the object name after its first three characters, so a name such as KeyRed
		// yields Red.
		string keyColour = gameObject.name.Substring(3);
		// Only the value matters to locks, so the entry is stored under a randomly numbered key.
		string randomKey = "Key" + Random.Range(0, 999999).ToString();
		numberObject.GetComponentInChildren<Number>().ItemCollection.Add(randomKey,keyColour);
		
		GetComponent<AudioSource>().clip = clip;
		GetComponent<AudioSource>().Play();
		GetComponent<SpriteRenderer>().sprite = null;
		GetComponent<BoxCollider2D>().enabled = false;
		playingSound = true;
	}

	void Update()
	{
		if(playingSound){
			timer += Time.deltaTime;
			if(timer > 2){
				Destroy(gameObject);
			}
		}
	}

}
