namespace Inequalities
{
	/// <summary>
	/// Starting from "n4", the "o12" tile wants a value above 12: adding 3 before doubling gives
	/// 14, doubling first gives only 11.
	/// </summary>
	public class Level2 : Level
	{
		public Level2 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The "a3" pocket is on the left of the first lane cell and the "m2" pocket on the right of
			// the second, so either order can be tried.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b2",    "f8n4",  "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f7a3",  "f0",    "b3",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0",    "f5m2",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0o12", "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetInstruction()
		{
			// The first "o" tile of the area, so the hint says what it checks.
			return "The > tile only lets bigger values through";
		}

		public override string GetTitle()
		{
			return "Order of play";
		}
	}
}
