namespace Numbers
{
	/// <summary>
	/// Starting at 8, the "P0" gate lets only a prime through, so the tile has to collect the right
	/// additions on its way down.
	/// </summary>
	public class Level1 : Level
	{
		public Level1 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// Straight down adds 2 and reaches the gate as 10; 8 + 1 + 2 or 8 + 3 + 2 arrives as a
			// prime.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4", "f0n8", "f1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0a1", "f0", "f0a3", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0a2", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0P0", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Prime suspects";
		}
	}
}
