/*
 * Holds the saved player state: solved counts per area, unlocked area names, per-area entry and
 * completion flags, and the chosen area and level.
 */
using UnityEngine;
using System.Collections.Generic;



/// <summary>
/// Being a struct, a Status taken from a list is a copy.
/// </summary>
[System.Serializable]
public struct Status {
	public string area;
	public bool hasEntered;
	public bool hasCompleted;

	public Status(string area, bool hasEntered = false, bool hasCompleted = false) {
		this.area = area;
		this.hasEntered = hasEntered;
		this.hasCompleted = hasCompleted;
	}
}

[System.Serializable]
public class Player
{
	//http://answers.unity3d.com/questions/659603/how-to-serialize-lists-or-dictionaries.html
	public Dictionary<string, int> Progress;
	/// <summary>
	/// Holds Progress as JSON, because Unity's serializer skips Dictionary fields.
	/// </summary>
	public string ProgressString;

	public string AreaChosen;
	public int LevelChosen;

    public List<string> Permissions;

	public List<Status> AreaStatus;

	public Player()
	{
		// StartInputHandler reads Progress by area object name, so those names must match these
		// seven keys.
		Progress = new Dictionary<string, int>()
		{
			{"Arithmetic", 0},
			{"Powers", 0},
			{"Inequalities", 0},
			{"Logarithms", 0},
			{"Negatives", 0},
			{"Numbers", 0},
			{"Everything", 0},
		};

        Permissions = new List<string>() { "Arithmetic" };
		AreaStatus = new List<Status>() {
			new Status("Arithmetic", false, false),
			new Status("Powers", false, false),
			new Status("Inequalities", false, false),
			new Status("Logarithms", false, false),
			new Status("Negatives", false, false),
			new Status("Numbers", false, false),
			new Status("Everything", false, false),
		};
	}


	public void OnBeforeSerialize()
	{
		ProgressString = MiniJSON.Json.Serialize (Progress);
	}
	
	public void OnAfterDeserialize()
	{
		Progress = (Dictionary<string, int>)MiniJSON.Json.Deserialize (ProgressString);
	}

	public void GrantAccess()
	{
		// Seven areas at 14 each make a total of 98, which falls in the 84-and-above band, so
		// LevelsRemainingProvider reports 100 - 98 = 2 left.
		Progress["Arithmetic"] = 14;
		Progress["Powers"] = 14;
		Progress["Inequalities"] = 14;
		Progress["Logarithms"] = 14;
		Progress["Negatives"] = 14;
		Progress["Numbers"] = 14;
		Progress["Everything"] = 14;
		Permissions = new List<string>() { "Arithmetic", "Powers", "Inequalities", "Logarithms", "Negatives", "Numbers", "Everything" };
	}
}
