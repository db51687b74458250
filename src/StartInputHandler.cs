/*
 * Sets up the area-selection screen from the saved player: each object tagged "Area" is either
 * locked, with lock sprite and disabled trigger, or given a solved-count label and an intro
 * animation until first entered. A prompt follows, and the area buttons record the choice and load
 * the "levels" scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartInputHandler : MonoBehaviour 
{
	public Sprite ArithmeticLock, NegativesLock, PowersLock, InequalitiesLock, LogarithmsLock, NumbersLock, EverythingLock;
	public GameObject GlowSphere;


	private string promptText = string.Empty;
	// Use this for initialization
	void Start ()
	{
		GameObject[] areas = GameObject.FindGameObjectsWithTag ("Area");
		foreach (GameObject area in areas) {
			// Only the label uses this total; e.g. 5 solved in Everything shows "5/16".
			int numberOfLevels = 14;
			if (area.name == "Everything") {
				numberOfLevels = 16;
			}
			// An area whose name is not in Permissions is locked; a name outside the switch keeps
			// its sprite but still loses its trigger.
			if ( !ApplicationModel.player.Permissions.Contains(area.name) )
			{
				switch (area.name) {
				case "Arithmetic":
					area.GetComponent<Image>().sprite = ArithmeticLock;
					break;
				case "Negatives":
					area.GetComponent<Image>().sprite = NegativesLock;
					break;
				case "Powers":
					area.GetComponent<Image>().sprite = PowersLock;
					break;
				case "Inequalities":
					area.GetComponent<Image>().sprite = InequalitiesLock;
					break;
				case "Logarithms":
					area.GetComponent<Image>().sprite = LogarithmsLock;
					break;
				case "Numbers":
					area.GetComponent<Image>().sprite = NumbersLock;
					break;
				case "Everything":
					area.GetComponent<Image>().sprite = EverythingLock;
					break;
				}

				area.GetComponentInChildren<UnityEngine.EventSystems.EventTrigger>().enabled = false;
			}
			else {
				Text progress = area.transform.FindChild("Progress").GetComponentInChildren<Text>();
				// Throws KeyNotFoundException if the object's name is not a Progress key.
				int levelsSolved = ApplicationModel.player.Progress[area.name];
				progress.text = levelsSolved +"/" + numberOfLevels;

				// Find on a list of structs returns a default Status for an unknown name, whose
				// hasEntered is false, so that area still animates.
				Status status = ApplicationModel.player.AreaStatus.Find(x => x.area == area.name);
				if (!status.hasEntered)
				{
					area.GetComponent<GEAnim>().MoveIn();
				}
			}
	    }

		int numOfLevelsSolved = LevelsRemainingProvider.GetNumberOfLevelsSolved();

        if (ApplicationModel.gameCompleted)
        {
            promptText = "Congratulations. You're a Sumaze prodigy!";
        }
        else if (ApplicationModel.areaCompleted)
        {
            promptText = "Congratulations on completing the area!";
            // The flag is cleared so the completion message appears only once.
            ApplicationModel.areaCompleted = false;
        }
		else
		{
			string level = "level";
			// Remaining counts of 1 or less keep the singular, e.g. 3 remaining gives "3 levels to
			// unlock the next area".
			if (LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea() > 1)
			{
				level = "levels";
			}

			// From 84 solved on, the count is toward 100 rather than another unlock.
			if (numOfLevelsSolved >= 84) {
				promptText = LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea() + " " + level + " to become the Sumaze! prodigy";
			}
			else {
				promptText = LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea() + " " + level + " to unlock the next area";
			}
		}

		// Display Prompts
		GameObject.Find ("Canvas/Prompts").GetComponent<EffectManager> ().Text = promptText;
		GameObject.Find ("Canvas/Prompts").GetComponent<EffectManager> ().PlayAnimation (0.0f);
	}


	void handleArea(string area)
	{
		Status status = ApplicationModel.player.AreaStatus.Find(x => x.area == area);
		ApplicationModel.player.AreaChosen = area;
		// Needs area to be an AreaStatus name; FindIndex returns -1 otherwise and the assignment
		// below throws ArgumentOutOfRangeException.
		int index = ApplicationModel.player.AreaStatus.FindIndex(x => x.area == area);
		// Status is a struct in a list, so it is replaced whole, keeping hasCompleted.
		ApplicationModel.player.AreaStatus[index] = new Status(area,true, status.hasCompleted);


		Application.LoadLevel ("levels");
	}

	/// <summary>
	/// Each button handler passes a fixed name that must match the Player area keys.
	/// </summary>
	public void onArithmetic()
	{
		handleArea ("Arithmetic");
	}

	public void onPowers()
	{
		handleArea ("Powers");
	}

	public void onInequalities()
	{
		handleArea ("Inequalities");
	}

	public void onLogarithms()
	{
		handleArea ("Logarithms");
	}
	public void onNegatives()
	{
		handleArea ("Negatives");
	}
	public void onNumbers()
	{
		handleArea ("Numbers");
	}
	public void onEverything()
	{
		handleArea("Everything");
	}
	public void onIXRIFEN()
	{
		Application.OpenURL ("http://www.maker.example");
	}
	
	public void onSigma()
	{
		Application.OpenURL ("http://www.partner.example/");
	}

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("play");
        }
    }
}
