namespace Numbers
{
	/// <summary>
	/// 30 - 3 = 27 passes "N0", 27 mod 8 = 3, 3 * 2 = 6 is a multiple of 3, and 6 + 2 = 8 is a
	/// cube.
	/// </summary>
	public class Level13 : Level
	{
		public Level13 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The right-hand way has "M9", an "em2|6" gate and "M6"; both ways meet at the forced
			// "m2".
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "f4", "f0s3", "f0n30", "f0M9", "f1", "b0", "b0"},
				{"b0", "b0", "f0N0", "b7", "b0", "b5", "f0em2|6", "b0", "b0"},
				{"b0", "b0", "f3M8", "f0", "f0m2", "f0", "f2M6", "b0", "b0"},
				{"b0", "b0", "b0", "b1", "f0em0|3", "b4", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0a2", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f0C0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Chip off the block";
		}
	}
}
