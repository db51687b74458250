namespace Numbers
{
	/// <summary>
	/// Multiply, then wind the clock back: 20 * 3 = 60, 60 mod 7 = 4, and 4 * 2 = 8 is a cube.
	/// </summary>
	public class Level11 : Level
	{
		public Level11 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// 4 leaves 1 when divided by 3, so it passes "em1|3"; the repeat tiles only lead away from
			// it.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4a5r", "f0M7", "f1a3r", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0m3", "f0n20", "f0a7", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0em1|3", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0m2", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0C0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Round the clock";
		}
	}
}
