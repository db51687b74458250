public class PrimeChecker
{
	/// <summary>
	/// 0, 1 and negative numbers are not prime.
	/// </summary>
	public static bool IsPrime(int number)
	{
		if (number < 2)
		{
			return false;
		}
		for (int divisor = 2; divisor * divisor <= number; divisor++)
		{
			if (number % divisor == 0)
			{
				return false;
			}
		}
		return true;
	}
}
