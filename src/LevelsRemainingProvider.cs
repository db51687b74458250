/*
 * Turns the player's total of solved levels into how many remain before the next threshold (10,
 * 20, 30, 45, 60, 84, then 100).
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelsRemainingProvider 
{
	public static int GetNumberOfLevelsRemainingInCurrentArea()
	{
		int numOfLevelsSolved = GetNumberOfLevelsSolved();
		// Each band returns its upper bound minus the total, e.g. 27 solved falls in 20 to 29 and
		// gives 3.
		if ( numOfLevelsSolved < 10) {
			return 10 - numOfLevelsSolved;
		}
		else if (numOfLevelsSolved >= 10 && numOfLevelsSolved < 20)
		{
			return 20 - numOfLevelsSolved;
		}
		else if (numOfLevelsSolved >= 20 && numOfLevelsSolved < 30)
		{
			return 30 - numOfLevelsSolved;
		}
		else if (numOfLevelsSolved >= 30 && numOfLevelsSolved < 45)
		{
			return 45 - numOfLevelsSolved;
		}
		else if (numOfLevelsSolved >= 45 && numOfLevelsSolved < 60)
		{
			return 60 - numOfLevelsSolved;
		}
		else if (numOfLevelsSolved >= 60 && numOfLevelsSolved < 84)
		{
			return 84 - numOfLevelsSolved;
		}
		else if (numOfLevelsSolved >= 84)
		{
			return 100 - numOfLevelsSolved;
		}
		return 0;
	}

	public static int GetNumberOfLevelsSolved()
	{
		int numOfLevelsSolved = 0;
		// Sums every area's value in Progress; an empty dictionary gives 0.
		foreach (KeyValuePair<string, int> item in ApplicationModel.player.Progress)
		{
			numOfLevelsSolved += item.Value;
		}
		return numOfLevelsSolved;
	}
}
