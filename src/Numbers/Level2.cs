namespace Numbers
{
	/// <summary>
	/// Starting on the prime 13, the "N0" gate lets through only numbers that are not prime.
	/// </summary>
	public class Level2 : Level
	{
		public Level2 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The room's "s2", "a4" and "a2" tiles give 11, 15, 17 and so on; only a composite opens
			// the gate.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b2", "f4", "f0s2", "f1", "b3", "b0", "b0", "b0"},
				{"b0", "f7n13", "f0", "f0a4", "f0", "f0N0", "f0", "f5g0", "b0"},
				{"b0", "b1", "f3", "f0a2", "f2", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Composite sketch";
		}
	}
}
