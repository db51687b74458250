namespace Everything
{
	/// <summary>
	/// A ring of power tiles around one block, with "K1" on the left side and a "v0" drop
	/// on the right into "L1" and "ep2|7" above the goal. The number always shows its
	/// exponent.
	/// </summary>
	public class Level8 : Level
	{
		public Level8()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The start is 2 to the 0, so "x3" does nothing until the exponent has grown; "p2|5"
			// only shows a power and changes nothing.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "f4ne2|0", "f0p2|5", "f1mp2|2", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "f0x3", "b9", "f0de2|2", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "f3K1", "f0mp2|1", "f0v0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f0L1", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0ep2|7", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Nothing ventured";
		}
	}
}
