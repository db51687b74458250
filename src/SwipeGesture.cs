/*
 * Drives the alpha of the start and goal hints from Tutorial's static timers each frame. Before
 * endTutorial is set, the start hint fades in and the goal hint stays hidden; after it is set, the
 * two cross-fade.
 */
using UnityEngine;
using UnityEngine.UI;

public class SwipeGesture : MonoBehaviour
{
	public GameObject StartImage;
	public GameObject StartText;
	public GameObject GoalImage;
	public GameObject GoalText;
	public float lerpTime, progress, AlphaSpeed = 0.025f;
	
	
	void Start()
	{
		lerpTime = Time.time;
	}
	
	
	// Update is called once per frame
	void Update()
	{
		progress = Time.time - lerpTime;
		if (Tutorial.endTutorial ==false) {
			Tutorial.GoalTimer = 0f;
			// The hint fades in over the two seconds after Start; a progress of 1 gives alpha 0.5.
			Tutorial.InstructionTimer = Mathf.Lerp(0,1,progress/2f);
		} else if (Tutorial.endTutorial ==true) {
			// These change by AlphaSpeed each frame, so at 0.025 they move from 1 to 0, or from 0
			// to 1, in 40 frames.
			Tutorial.InstructionTimer -= AlphaSpeed;
			Tutorial.GoalTimer += AlphaSpeed;
		}
		StartImage.GetComponent<Image> ().color = new Color(1f, 1f, 1f, Tutorial.InstructionTimer);
		StartText.GetComponent<Text> ().color = new Color (0f, 0f, 0f, Tutorial.InstructionTimer);
		GoalImage.GetComponent<Image> ().color = new Color(1f, 1f, 1f, Tutorial.GoalTimer);
		GoalText.GetComponent<Text> ().color = new Color (0f, 0f, 0f, Tutorial.GoalTimer);
	}
	
}
