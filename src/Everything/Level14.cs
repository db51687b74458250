namespace Everything
{
	/// <summary>
	/// A top lane with two "v0" drops, one at each end, to a bottom lane that meets above
	/// "em2|3" and "em3|4" gates.
	/// </summary>
	public class Level14 : Level
	{
		public Level14()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The two gates ask for a value that is 11 more than a multiple of 12; "em" compares the
			// distance to the remainder, so negative values can pass too.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "f4s2", "f0a5", "f0n2", "f0m3", "f1M8", "b0", "b0"},
					{"b0", "b0", "f0v0", "b4", "b0", "b1", "f0v0", "b0", "b0"},
					{"b0", "b0", "f0a4", "b3", "b0", "b2", "f0s6", "b0", "b0"},
					{"b0", "b0", "f3", "f0a7", "f0", "f0", "f2", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f0em2|3", "b4", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0em3|4", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Left over";
		}
	}
}
