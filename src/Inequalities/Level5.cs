namespace Inequalities
{
	/// <summary>
	/// Starting from "n3" between the repeating "a4r" and "a5r" tiles, the value must land between
	/// the "o15" and "u18" tiles, which takes both of them.
	/// </summary>
	public class Level5 : Level
	{
		public Level5 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The two repeat tiles are single-cell pockets on either side of the start, so each step onto
			// one of them adds again.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f7a4r", "f0n3",  "f5a5r", "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0",    "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0o15", "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0u18", "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Mix and match";
		}
	}
}
