namespace Numbers
{
	/// <summary>
	/// A cross of gates around 15: the way down checks for a prime, adds 2 and checks again, so it
	/// needs the smaller of two twin primes.
	/// </summary>
	public class Level7 : Level
	{
		public Level7 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The side arms are closed by "N0" and "P0" gates, which also have to be passed on the way
			// back.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b2", "f8s2", "b3", "b0", "b0", "b0"},
				{"b0", "b0", "f7m2", "f0N0", "f0n15", "f0P0", "f5a4", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0P0", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0a2", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0P0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Prime twins";
		}
	}
}
