namespace Numbers
{
	/// <summary>
	/// Two rows of "S0" gates pass only perfect squares: 1 becomes 4 or 9 in the first room, and
	/// the second room has to turn that into 9 or 16.
	/// </summary>
	public class Level3 : Level
	{
		public Level3 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The first gate sits below the start room; each branch of the second room has its own
			// gate.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4", "f0a3", "f1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0a10", "f0n1", "f0a8", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b5", "f0S0", "b7", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4", "f0", "f1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0a5", "b8", "f0a7", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0S0", "b6", "f0S0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0g0", "f2", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Fair and square";
		}
	}
}
