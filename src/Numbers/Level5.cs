namespace Numbers
{
	/// <summary>
	/// The "M" tiles replace the value by its remainder: 100 mod 8 = 4, mod 9 = 1 and mod 7 = 2,
	/// and only the prime gets past "P0".
	/// </summary>
	public class Level5 : Level
	{
		public Level5 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The middle column's "M9" is the straight way down, and 1 is not a prime.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b2", "f8n100", "b3", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4", "f0", "f1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0M8", "f0M9", "f0M7", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0P0", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "The rest of it";
		}
	}
}
