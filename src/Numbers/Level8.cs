namespace Numbers
{
	/// <summary>
	/// Only 64 is both a square and a cube here: 2 * 2 = 4, 4 + 4 = 8 and 8 * 8 = 64.
	/// </summary>
	public class Level8 : Level
	{
		public Level8 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The "S0" and "C0" gates stand one after the other below the room; the "m3" is no use.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4a4", "f0", "f1m2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0", "f0n2", "f0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3m8", "f0", "f2m3", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0S0", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0C0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Square meets cube";
		}
	}
}
