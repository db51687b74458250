namespace Inequalities
{
	/// <summary>
	/// Starting from "n12", the value must drop under 10 for the "u10" tile and then climb over 30
	/// for the "o30" tile.
	/// </summary>
	public class Level3 : Level
	{
		public Level3 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The "s5" pocket is above the first gate; the "a6" and "m4" pockets share the row between
			// the two gates.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b2",    "f8n12", "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f7s5",  "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b5",    "f0u10", "b3",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f7a6",  "f0",    "f5m4",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0o30", "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Down then up";
		}
	}
}
