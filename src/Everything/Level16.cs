namespace Everything
{
	/// <summary>
	/// A diagonal staircase from the top left to the goal at the bottom right, as in the first
	/// level of this area: each step offers two tiles, and most cells where the steps meet are gates.
	/// </summary>
	public class Level16 : Level
	{
		public Level16()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// "v0" in the middle of the stairs only lets the number down, and the last two ways into
			// the goal are "L1" and "N0" right after a "P0" gate.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "f4n2", "f1x3", "b3", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "f3X3", "f0C0", "f1s12", "b3", "b0", "b0", "b0", "b0"},
					{"b0", "b1", "f3m-1", "f0u0", "f1M5", "b3", "b0", "b0", "b0"},
					{"b0", "b0", "b1", "f3A0", "f0S0", "f1K1", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f3l2", "f0v0", "b3", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b1", "f3a9", "f0P0", "f1L1", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b1", "f3N0", "f2g0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Full circle";
		}
	}
}
