namespace Inequalities
{
	/// <summary>
	/// Two lanes lead down from the top corridor: the left one through "u20" and "m2", the right
	/// one through "o10" and "s7". Both meet above the "e12" tile.
	/// </summary>
	public class Level4 : Level
	{
		public Level4 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// "m3" and "a4" flank the start, so the value reaching either lane depends on which of them
			// was crossed first.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "f4",    "f0m3",  "f0n5",  "f0a4",  "f1",    "b0",    "b0"},
				{"b0",    "b0",    "f0u20", "b4",    "b0",    "b1",    "f0o10", "b0",    "b0"},
				{"b0",    "b0",    "f0m2",  "b3",    "b0",    "b2",    "f0s7",  "b0",    "b0"},
				{"b0",    "b0",    "f3",    "f0",    "f0",    "f0",    "f2",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0e12", "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Pick a side";
		}
	}
}
