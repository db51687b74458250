/*
 * Builds the level-select screen for the area in ApplicationModel.player.AreaChosen. It picks that
 * area's sprite set, lays out one button per level in a four-column grid, and unlocks levels up to
 * one past the player's recorded progress. Unlocked buttons get a click listener that stores the
 * chosen number in ApplicationModel.player.LevelChosen and loads the "main" scene. Locked buttons
 * show the lock sprite with an empty label. Escape and the home button return to the "start"
 * scene, and two handlers open web pages.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public class LevelSelector : MonoBehaviour {

	public GameObject LevelObject;
	public Sprite ArithmeticLevel;
	public Sprite NegativesLevel;
	public Sprite PowersLevel;
	public Sprite InequalitiesLevel;
	public Sprite LogarithmsLevel;
	public Sprite NumbersLevel;
	public Sprite EverythingLevel;
	public Sprite ArithmeticLevelLock;
	public Sprite NegativesLevelLock;
	public Sprite PowersLevelLock;
	public Sprite InequalitiesLevelLock;
	public Sprite LogarithmsLevelLock;
	public Sprite NumbersLevelLock;
	public Sprite EverythingLevelLock;
	public Sprite ArithmeticHome;
	public Sprite NegativesHome;
	public Sprite PowersHome;
	public Sprite InequalitiesHome;
	public Sprite LogarithmsHome;
	public Sprite NumbersHome;
	public Sprite EverythingHome;
	private static Dictionary<string, int> ds;


	// Use this for initialization
	void Start () {

		// The loop runs from loadFrom to maxValue inclusive. Buttons start at (-2.25, 4) in world
		// units.
		int loadFrom = 1;
		int maxValue = 14;
		float x = -2.25f;
		float y = 4f;
		Sprite levelSprite = new Sprite ();
		Sprite lockSprite = new Sprite ();
		Sprite homeSprite = new Sprite ();

		GameObject area = GameObject.Find ("Area");
		area.GetComponent<EffectManager> ().Text = "Select Level";
		area.GetComponent<EffectManager> ().PlayAnimation (0f);

		// An area name that matches no case keeps the blank sprites created above and the default
		// count of 14 levels.
		switch (ApplicationModel.player.AreaChosen) {
		case "Arithmetic":
			levelSprite = ArithmeticLevel;
			lockSprite = ArithmeticLevelLock;
			homeSprite = ArithmeticHome;
			break;

		case "Negatives":
			levelSprite = NegativesLevel;
			lockSprite = NegativesLevelLock;
			homeSprite = NegativesHome;
			break;

		case "Powers":
			levelSprite = PowersLevel;
			lockSprite = PowersLevelLock;
			homeSprite = PowersHome;
			break;

		case "Inequalities":
			levelSprite = InequalitiesLevel;
			lockSprite = InequalitiesLevelLock;
			homeSprite = InequalitiesHome;
			break;

		case "Logarithms":
			levelSprite = LogarithmsLevel;
			lockSprite = LogarithmsLevelLock;
			homeSprite = LogarithmsHome;
			break;

		case "Numbers":
			levelSprite = NumbersLevel;
			lockSprite = NumbersLevelLock;
			homeSprite = NumbersHome;
			break;

		case "Everything":
			levelSprite = EverythingLevel;
			lockSprite = EverythingLevelLock;
			homeSprite = EverythingHome;
			// Only the Everything area raises the button count, from 14 to 16.
			maxValue = 16;
			break;
		}

		GameObject.Find ("Canvas/Home").GetComponent<Image> ().sprite = homeSprite;

		for (int i = loadFrom; i <= maxValue; i++) {

			// Each button is a copy of the LevelObject prefab, placed with default(Quaternion),
			// and its Image and Text are found through GetComponentInChildren.
			GameObject level = (GameObject)GameObject.Instantiate(LevelObject, new Vector3(x, y, 0), default(Quaternion));
			Image levelImage = level.gameObject.GetComponentInChildren<Image>();
			// A level is open when its number is at most progress + 1. For example, a progress of
			// 3 unlocks levels 1 to 4 and locks the rest.
			if (i <= ApplicationModel.player.Progress[ApplicationModel.player.AreaChosen] + 1){
				levelImage.GetComponentInChildren<Text>().text = i.ToString();
				levelImage.sprite = levelSprite;
				EventTrigger trigger = levelImage.GetComponent<EventTrigger>();
				EventTrigger.Entry entry = new EventTrigger.Entry();
				entry.eventID = EventTriggerType.PointerClick;
				// The listener reads the label text at click time instead of capturing i. Because
				// levelImage is declared inside the loop body, each lambda keeps its own button.
				entry.callback.AddListener((eventData) => {OnLevelSelect(levelImage.GetComponentInChildren<Text>().text);});
				trigger.triggers.Add(entry);
			}
			else {
				levelImage.sprite = lockSprite;
				// Locked buttons get no listener and an empty label, so OnLevelSelect is never
				// called with an empty string.
				levelImage.GetComponentInChildren<Text>().text = string.Empty;
			}
			// With a step of 1.5, the columns land at -2.25, -0.75, 0.75 and 2.25. After every
			// fourth level, x resets and y drops by 1.5, so 14 levels fill rows at y = 4, 2.5, 1
			// and -0.5, with two buttons in the last row.
			x = x + 1.5f;
			if (i % 4 == 0) {
				y = y - 1.5f;
				x = -2.25f;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Escape leads to the same scene as onHomeClick.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel("start");
		}
	}

	public void OnLevelSelect(string levelNumber) {
		// int.Parse depends on the label set when the button was unlocked. A label that is not a
		// number would throw here.
		ApplicationModel.player.LevelChosen = int.Parse(levelNumber);
		Application.LoadLevel ("main");
	}

	public void onHomeClick() {
		Application.LoadLevel("start");
	}

	/// <summary>
	/// Both this handler and onSigma only hand a fixed address to Application.OpenURL; neither
	/// changes any scene or player state.
	/// </summary>
	public void onIXRIFEN() {
		Application.OpenURL ("http://www.mathsorg.example");
	}

	public void onSigma() {
		Application.OpenURL ("http://www.sigma-network.ac.uk/");
	}
}
