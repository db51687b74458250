namespace Numbers
{
	/// <summary>
	/// 1 is not a prime and 2 is the only even one: "N0" wants the first and "P0" the second.
	/// </summary>
	public class Level9 : Level
	{
		public Level9 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The "m2" above the prime gate is forced, so the value has to be 1 when it gets there.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4M9", "f0n100", "f1M7", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0M6", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b5", "f0N0", "b7", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4a3", "f0", "f1s1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0m2", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0P0", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Even so";
		}
	}
}
