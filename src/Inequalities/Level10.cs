namespace Inequalities
{
	/// <summary>
	/// Above and below the start are dead-end pockets, each a gate with a tile behind it, and the
	/// value has to pass the gate on the way in and again on the way out.
	/// </summary>
	public class Level10 : Level
	{
		public Level10 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The "u10" pocket triples and the "o2" pocket takes away 5; the "o8" tile guards the goal.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f8m3",  "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f0u10", "b3",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f0n8",  "f0",    "f0o8",  "f5g0",  "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f0o2",  "b4",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f6s5",  "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "There and back";
		}
	}
}
