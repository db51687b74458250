namespace Inequalities
{
	/// <summary>
	/// Starting from "n7" between the repeating "m2r" tile and a single "s5" tile, the value must
	/// end between the "o40" and "u50" tiles, which takes two doublings, the subtraction and one
	/// more doubling.
	/// </summary>
	public class Level12 : Level
	{
		public Level12 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Both pockets are one cell beside the start; the gates are straight below it.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f7m2r", "f0n7",  "f5s5",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0o40", "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0u50", "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Double or nothing";
		}
	}
}
