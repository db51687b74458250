namespace Everything
{
	/// <summary>
	/// A power number on a top lane of "mp" tiles with a "K1" at its end, a "v0" drop to a lane
	/// of "x2" and "dp2|1", and "L1" and "ep2|6" above the goal.
	/// </summary>
	public class Level4 : Level
	{
		public Level4()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The key sits past "mp2|2", so collecting it also changes the exponent before the
			// one-way drop.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "f7np2|1", "f0mp2|3", "f0", "f0mp2|2", "f5K1", "b0", "b0", "b0"},
					{"b0", "b0", "b5", "f0v0", "b7", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "f7x2", "f0", "f5dp2|1", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b1", "f0L1", "b4", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f0ep2|6", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Key change";
		}
	}
}
