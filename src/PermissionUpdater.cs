/*
 * Adds the area permission that matches the player's solved-level total and broadcasts
 * "AreaUnlocked" when that permission is new.
 */
using UnityEngine;
using System.Collections.Generic;

public class PermissionUpdater 
{
	public static void UpdatePermission()
	{
		int numOfLevelsSolved = 0;
		// Same sum as LevelsRemainingProvider.GetNumberOfLevelsSolved, with the same band limits
		// below.
		foreach (KeyValuePair<string, int> item in ApplicationModel.player.Progress)
		{
			numOfLevelsSolved += item.Value;
		}
		// Only the band holding the total is checked: 25 solved looks at "Powers" alone and leaves
		// "Negatives" as it is.
		if ( numOfLevelsSolved < 10) {
			// No update for negatives
		}
		else if (numOfLevelsSolved >= 10 && numOfLevelsSolved < 20)
		{
			// The Contains check keeps the list free of duplicates and makes repeat calls
			// broadcast nothing.
			if (!ApplicationModel.player.Permissions.Contains("Negatives"))
			{
				ApplicationModel.player.Permissions.Add("Negatives");
				// Broadcasts with no arguments, so listeners must register through the
				// parameterless Messenger.
				Messenger.Broadcast("AreaUnlocked");
			}
		}
		else if (numOfLevelsSolved >= 20 && numOfLevelsSolved < 30)
		{
			if (!ApplicationModel.player.Permissions.Contains("Powers"))
			{
				ApplicationModel.player.Permissions.Add("Powers");
				Messenger.Broadcast("AreaUnlocked");
			}
		}
		else if (numOfLevelsSolved >= 30 && numOfLevelsSolved < 45)
		{
			if (!ApplicationModel.player.Permissions.Contains("Inequalities"))
			{
				ApplicationModel.player.Permissions.Add("Inequalities");
				Messenger.Broadcast("AreaUnlocked");
			}
		}
		else if (numOfLevelsSolved >= 45 && numOfLevelsSolved < 60)
		{
			if (!ApplicationModel.player.Permissions.Contains("Logarithms"))
			{
				ApplicationModel.player.Permissions.Add("Logarithms");
				Messenger.Broadcast("AreaUnlocked");
			}
		}
		else if (numOfLevelsSolved >= 60 && numOfLevelsSolved < 84)
		{
			if (!ApplicationModel.player.Permissions.Contains("Numbers"))
			{
				ApplicationModel.player.Permissions.Add("Numbers");
				Messenger.Broadcast("AreaUnlocked");
			}
		}
		else if (numOfLevelsSolved >= 84)
		{
			// Totals of 84 or more grant "Everything", with no upper limit.
			if (!ApplicationModel.player.Permissions.Contains("Everything"))
			{
				ApplicationModel.player.Permissions.Add("Everything");
				Messenger.Broadcast("AreaUnlocked");
			}
		}
	}

}
