namespace Everything
{
	/// <summary>
	/// A negative start with "A0", "x3" and "m2" on three sides, over "S0" and "C0" gates.
	/// </summary>
	public class Level9 : Level
	{
		public Level9()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// A value that passes both gates is a sixth power, so the order of the three side tiles
			// matters.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b2", "f8A0", "b3", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f7x3", "f0n-2", "f5m2", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f0S0", "b4", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0C0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Sixth sense";
		}
	}
}
