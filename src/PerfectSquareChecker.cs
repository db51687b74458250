using System;

public class PerfectSquareChecker
{
	
	/// <summary>
	/// Negative input gives a NaN root and returns false.
	/// </summary>
	public static bool IsPerfectSquare(int numberToCheck) {
		//I'll be passed integers for checking and at the moment
		//don't really care about supporting floats.
		double root = System.Math.Sqrt(numberToCheck);
		//this sort of combines the concept of closestRoot^2 == number
		//into just a single modulus. Basically, if we have a whole root,
		//we are perfect square.
		return root % 1 == 0;
	}
}
