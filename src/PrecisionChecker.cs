using System;

public class PrecisionChecker
{
	/// <summary>
	/// True when the two values differ only by floating error, relative to their size.
	/// </summary>
	public static bool AboutEqual(double x, double y)
	{
		double epsilon = Math.Max(Math.Abs(x), Math.Abs(y)) * 1E-9;
		return Math.Abs(x - y) <= Math.Max(epsilon, 1E-9);
	}
}
