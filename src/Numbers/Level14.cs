namespace Numbers
{
	/// <summary>
	/// Three ways down, with every kind of gate in this area: the right one turns 100 into 9, 15
	/// and 21.
	/// </summary>
	public class Level14 : Level
	{
		public Level14 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The left and middle ways use "M7", "m3", "a3", "em1|6", "C0" and "P0"; all meet at the
			// "N0" gate.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "f4M7", "f0", "f0n100", "f0", "f1M13", "b0", "b0"},
				{"b0", "b0", "f0em1|6", "b9", "f0a3", "b9", "f0S0", "b0", "b0"},
				{"b0", "b0", "f0", "f0", "f0", "f0", "f0", "b0", "b0"},
				{"b0", "b0", "f0m3", "b8", "f0P0", "b8", "f0a6", "b0", "b0"},
				{"b0", "b0", "f0C0", "b6", "f0", "b6", "f0em0|3", "b0", "b0"},
				{"b0", "b0", "f3", "f0", "f0a6", "f0", "f2", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0N0", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "The whole lot";
		}
	}
}
