using System;

public class PerfectCubeChecker
{
	public static bool IsPerfectCube(int numberToCheck) {
		//I'll be passed integers for checking and at the moment
		//don't really care about supporting floats.
		double exactValue = System.Math.Sign(numberToCheck) * System.Math.Pow(System.Math.Abs(numberToCheck), (1.0/3.0));
		
		// Since we may not be perfectly precise with cube_rt
		// we round the real value
		double closestInt = System.Math.Round(exactValue);
		
		//Now, we just determine if the cube root is about equal to closestInt.
		return PrecisionChecker.AboutEqual(exactValue, closestInt);
	}
}
