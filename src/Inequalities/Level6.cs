namespace Inequalities
{
	/// <summary>
	/// From "n3" the left lane ends in a "u0" tile that passes only negative values and the right
	/// lane in an "o0" tile that passes only positive ones; the "u-5" tile above the goal needs
	/// both "s" tiles and the left lane.
	/// </summary>
	public class Level6 : Level
	{
		public Level6 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// "s4" and "s2" flank the start, and each lane multiplies before its gate, so the sign is
			// checked after the multiply.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f4s4",  "f0n3",  "f1s2",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f0m3",  "b8",    "f0m5",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f0u0",  "b6",    "f0o0",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f3",    "f0",    "f2",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0u-5", "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Below zero";
		}
	}
}
