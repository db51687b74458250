namespace Numbers
{
	/// <summary>
	/// The "em2|3" gate passes only values that leave 2 when divided by 3.
	/// </summary>
	public class Level6 : Level
	{
		public Level6 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The "a3" above the gate is forced, so the tile has to reach 14 first: 10 + 4 + 3 = 17.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b2", "f8n10", "b3", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f4a4", "f0", "f1a5", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f3", "f0a3", "f2", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0em2|3", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Remains the same";
		}
	}
}
