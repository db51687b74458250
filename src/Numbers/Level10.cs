namespace Numbers
{
	/// <summary>
	/// The "em0|5" gate wants a multiple of 5, and the "a5" behind it has to make a square.
	/// </summary>
	public class Level10 : Level
	{
		public Level10 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// 4 * 4 + 3 + 1 = 20 passes the gate, and 20 + 5 = 25.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b2", "f4m3", "f0", "f1a1", "b3", "b0", "b0", "b0"},
				{"b0", "f7n4", "f0", "f0a2", "f0", "f0em0|5", "f0a5", "f1S0", "b0"},
				{"b0", "b1", "f3m4", "f0", "f2a3", "b4", "b1", "f6g0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Count in fives";
		}
	}
}
