namespace Inequalities
{
	/// <summary>
	/// The top corridor holds "a3" and "m2" around "n4". Three one-way drops lead to a "u8" door,
	/// an "o12" door and an "o8" door, each with its own tile below, and all meet above "u10".
	/// </summary>
	public class Level7 : Level
	{
		public Level7 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Each "v0" tile can only be left downwards, so a drop whose door stays shut means starting
			// again.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "f4",    "f0a3",  "f0n4",  "f0m2",  "f1",    "b0",    "b0"},
				{"b0",    "b0",    "f0v0",  "b8",    "f0v0",  "b8",    "f0v0",  "b0",    "b0"},
				{"b0",    "b0",    "f0u8",  "b0",    "f0o12", "b0",    "f0o8",  "b0",    "b0"},
				{"b0",    "b0",    "f0m5",  "b6",    "f0s3",  "b6",    "f0d2",  "b0",    "b0"},
				{"b0",    "b0",    "f3",    "f0",    "f0",    "f0",    "f2",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0u10", "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Three doors";
		}
	}
}
