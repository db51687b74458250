using UnityEngine;

public class Highlight : MonoBehaviour {
	public float lerpTime;
	public float progress;
	// Use this for initialization
	void Start () {
		// Records when this highlight started, so progress counts seconds since Start rather than
		// since the game began.
		lerpTime = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		progress = Time.time - lerpTime;
		if (Tutorial.endTutorial) {
			// Alpha 0 hides the sprite but leaves the object active; this runs every frame once
			// the tutorial has ended.
			transform.GetComponent<SpriteRenderer> ().color = new Color(1,1,1, 0);
		}
	}
}
