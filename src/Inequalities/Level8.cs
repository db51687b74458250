namespace Inequalities
{
	/// <summary>
	/// From "n40" the value has to be under 15 at the "u15" tile, then over 12 at the "o12" tile
	/// and under 15 again at the last "u15" tile, so it must end on 13 or 14.
	/// </summary>
	public class Level8 : Level
	{
		public Level8 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Each pair of pockets sits between two gates: "d2" and "d4" first, then "a9" and "d2".
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b2",    "f8n40", "b3",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f7d2",  "f0",    "f5d4",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b5",    "f0u15", "b7",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f7a9",  "f0",    "f5d2",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0o12", "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0u15", "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Cut down to size";
		}
	}
}
