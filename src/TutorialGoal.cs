/*
 * Pulses its object's scale up to 0.025 above the starting size of Goal(Clone) and back every two
 * seconds, with z set to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialGoal : MonoBehaviour {
	public float lerpTime, progress;
	private Vector3 originalScale;
	// Use this for initialization
	void Start () {
		lerpTime = Time.time;
		originalScale = GameObject.Find ("Goal(Clone)").transform.localScale;
	}

	// Update is called once per frame
	void Update () {
		progress = Time.time - lerpTime;
		transform.localScale = new Vector3(originalScale.x+(Mathf.PingPong(progress* 0.025f, 0.025f)),originalScale.y + (Mathf.PingPong(progress * 0.025f, 0.025f)),0);
	}
}
