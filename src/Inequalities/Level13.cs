namespace Inequalities
{
	/// <summary>
	/// A 5 by 5 room starting from "n10" where gate tiles stand between the floor cells, so which cells can
	/// be crossed depends on the value carried at the time.
	/// </summary>
	public class Level13 : Level
	{
		public Level13 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Three columns run down the room, joined by "s4" and "a3" along the top row and by "m2" and
			// "d2" across the middle row; the goal waits under the "u9" tile.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "f4",    "f0s4",  "f0n10", "f0a3",  "f1",    "b0",    "b0"},
				{"b0",    "b0",    "f0u8",  "b9",    "f0o12", "b9",    "f0o5",  "b0",    "b0"},
				{"b0",    "b0",    "f0",    "f0m2",  "f0",    "f0d2",  "f0",    "b0",    "b0"},
				{"b0",    "b0",    "f0o9",  "b9",    "f0u7",  "b9",    "f0u20", "b0",    "b0"},
				{"b0",    "b0",    "f3",    "f0",    "f0",    "f0",    "f2",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0u9",  "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Stepping stones";
		}
	}
}
