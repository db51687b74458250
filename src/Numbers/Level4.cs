namespace Numbers
{
	/// <summary>
	/// "C0" gates pass only perfect cubes: 2 + 6 = 8 gets through the first one, and the forced
	/// "a19" makes 27 for the second.
	/// </summary>
	public class Level4 : Level
	{
		public Level4 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// 2 + 5 = 7 is not a cube, and taking the "a1" as well would give 28.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4", "f0n2", "f1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3a6", "f0", "f2a5", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b5", "f0C0", "b7", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4a1", "f0", "f1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0a19", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0C0", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Block party";
		}
	}
}
