namespace Numbers
{
	/// <summary>
	/// Two ways round to the right, each behind a remainder gate. 100 mod 13 = 9 passes "em4|5",
	/// then 9 * 4 = 36, 36 mod 8 = 4 is a square and 4 + 1 = 5 a prime.
	/// </summary>
	public class Level12 : Level
	{
		public Level12 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The lower way has an "em3|5" gate and a second "M13".
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "f4", "f0em4|5", "f1m4", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "f0M13", "b8", "f0", "b3", "b0", "b0", "b0", "b0"},
				{"b0", "f0n100", "b0", "f0M8", "f0S0", "f0a1", "f0P0", "f5g0", "b0"},
				{"b0", "f0M6", "b6", "f0", "b4", "b0", "b0", "b0", "b0"},
				{"b0", "f3", "f0em3|5", "f2M13", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Prime position";
		}
	}
}
