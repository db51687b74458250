/*
 * Runs the first-level tutorial of the Arithmetic area. On Start it resets the shared static
 * timers and subscribes to the move messages; each frame it pulses the number's scale, spawns the
 * gesture hint once and fades the drag hint after a raycast hit. The first move message adds
 * TutorialGoal to the goal and sets endTutorial, which SwipeGesture reads to swap its fades.
 * StopListening sets isLevelComplete, which ends the per-frame work.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour
{
	public GameObject tutorialGesture;
	public GameObject tutorialChild;
	public GameObject TileDragImage;
	public GameObject TileDragImage2;
	public GameObject TileDragText;
	public GameObject TileDragText2;
	public GameObject DragDetect;
	public bool TutorialHint;
	/// <summary>
	/// Statics shared with SwipeGesture; they persist across scene loads, so Start resets them.
	/// </summary>
	public static float InstructionTimer = 0f;
	public static float GoalTimer = 0f;
	public static float DragTimer = 0f;
	public static bool endTutorial = false;
	public float lerpTime, progress;
	private bool isLevelComplete;
	private Vector3 originalScale;



	void Start ()
	{
		// These two objects are hidden on every level, not only on the tutorial level.
		GameObject.Find("Level/Canvas/GoalText").SetActive(false);
		GameObject.Find ("Level/Canvas/Arrow").SetActive(false);
		if(ApplicationModel.player.AreaChosen=="Arithmetic"&& ApplicationModel.player.LevelChosen==1 && isLevelComplete == false) {	
			TutorialHint = false;
			endTutorial = false;
			InstructionTimer = 0f;
			lerpTime = Time.time;
			GoalTimer = 0f;
			DragTimer = 0f;
			// Needs an object named Number(Clone) to exist already; otherwise Find returns null
			// and this line throws.
			originalScale = GameObject.Find ("Number(Clone)").transform.localScale;
			DragDetect = GameObject.Find("Drag");
			DragDetect.transform.position = new Vector3 (0f, 3f, -10f);
			// Each move message reaches enableGoalPartOfTutorial at most once, because endTutorial
			// then blocks it.
			Messenger.AddListener("MoveDown", MoveDown);
			Messenger.AddListener("MoveUp", MoveUp);
			Messenger.AddListener("MoveLeft", MoveLeft);
			Messenger.AddListener("MoveRight", MoveRight);
			Messenger.AddListener("StopListening", StopListening);
		}
		
	
	}

	public void StopListening()
	{
		isLevelComplete = true;
	}


	// Update is called once per frame
	void Update()
	{

		if (ApplicationModel.player.AreaChosen == "Arithmetic" && ApplicationModel.player.LevelChosen == 1 && isLevelComplete == false) {
				tutorialChild = GameObject.Find ("Number(Clone)");
			progress = Time.time - lerpTime;
				// GetComponentInChildren checks the object itself first, so the root is scaled.
				// PingPong swings the size up to 0.025 above the original over one second and
				// back; a progress of 1.5 adds 0.0125.
				tutorialChild.GetComponentInChildren<Transform> ().localScale = new Vector3 (originalScale.x + (Mathf.PingPong (progress * 0.025f, 0.025f)), originalScale.y + (Mathf.PingPong (progress * 0.025f, 0.025f)), 0);
				if (TutorialHint == false) {
					// TutorialHint flips to true right away, so the gesture hint is spawned only
					// once.
					Instantiate (tutorialGesture, new Vector3 (0.1f, 0f, 0f), Quaternion.identity);
				TutorialHint = true;
			}

			if (endTutorial) {
				// Overwrites the pulse set above in the same frame, so the number stops pulsing
				// once the goal part begins.
				tutorialChild.GetComponentInChildren<Transform> ().localScale = originalScale;
			}

			if (Input.GetMouseButtonDown (0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				RaycastHit hit;

				// Physics.Raycast sees only 3D colliders, not the Collider2D triggers that the
				// tiles use.
				if (Physics.Raycast (ray, out hit)) {
					DragTimer = 2f;
				}
			}
			// Starting from 2, this loses 0.01 per frame and reaches 0 after about 200 frames.
			if (DragTimer > 0f)
				DragTimer -= .01f;
			TileDragImage.GetComponent<Image> ().color = new Color (1f, 1f, 1f, DragTimer);
			TileDragImage2.GetComponent<Image> ().color = new Color (1f, 1f, 1f, DragTimer);
			TileDragText.GetComponent<Text> ().color = new Color (0f, 0f, 0f, DragTimer);
			TileDragText2.GetComponent<Text> ().color = new Color (0f, 0f, 0f, DragTimer);
		}

	}

	void enableGoalPartOfTutorial() {
			// Needs Goal(Clone) to exist; TutorialGoal then pulses that object.
			GameObject.Find("Goal(Clone)").AddComponent<TutorialGoal>();
			endTutorial = true;
	}

	public void MoveDown()
	{
		// All four move handlers are identical, so any direction starts the goal part.
		if (endTutorial==false && ApplicationModel.player.AreaChosen=="Arithmetic" && ApplicationModel.player.LevelChosen==1){		
			enableGoalPartOfTutorial();
		}
	}

	public void MoveUp()
	{
		if (endTutorial==false && ApplicationModel.player.AreaChosen=="Arithmetic" && ApplicationModel.player.LevelChosen==1){		
			enableGoalPartOfTutorial();
		}
	}

	public void MoveLeft()
	{
		if (endTutorial==false && ApplicationModel.player.AreaChosen=="Arithmetic" && ApplicationModel.player.LevelChosen==1){		
			enableGoalPartOfTutorial();
		}
	}

	public void MoveRight()
	{
		if (endTutorial==false && ApplicationModel.player.AreaChosen=="Arithmetic" && ApplicationModel.player.LevelChosen==1){		
			enableGoalPartOfTutorial();
		}
	}

}
