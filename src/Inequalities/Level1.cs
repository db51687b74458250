namespace Inequalities
{
	/// <summary>
	/// Starting from "n9", the "u7" tile only lets through values below 7, so the "s3" side pocket
	/// has to be visited on the way down.
	/// </summary>
	public class Level1 : Level
	{
		public Level1 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The "s3" pocket sits beside the second cell of the lane, before the gate.
			levelMatrix = new string[,]
			{ {"b0",   "b0",   "b0",   "b0",   "b0",   "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b2",   "f8n9", "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "f7s3", "f0",   "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b1",   "f0",   "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b0",   "f0u7", "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b0",   "f0",   "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b0",   "f0",   "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b0",   "f0",   "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b0",   "f6g0", "b0",   "b0",   "b0",   "b0"}
			};
			return levelMatrix;
		}

		public override string GetInstruction()
		{
			// The first "u" tile of the area, so the hint says what it checks.
			return "The < tile only lets smaller values through";
		}

		public override string GetTitle()
		{
			return "Shrink to fit";
		}
	}
}
