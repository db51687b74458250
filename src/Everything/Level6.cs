namespace Everything
{
	/// <summary>
	/// Three ways out of the start through "l2", "l4" and "l8" meet above a column of "X3",
	/// "S0", "l9" and "e3".
	/// </summary>
	public class Level6 : Level
	{
		public Level6()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Only one of the three logarithms of 64 survives "X3", the square gate and "l9".
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "f4", "f0l2", "f0n64", "f0l4", "f1", "b0", "b0"},
					{"b0", "b0", "f0", "b9", "f0l8", "b9", "f0", "b0", "b0"},
					{"b0", "b0", "f3", "f0", "f0", "f0", "f2", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f0X3", "b4", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0S0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0l9", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0e3", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Log jam";
		}
	}
}
