namespace Inequalities
{
	/// <summary>
	/// From "n3", with the repeating "a4r" tile above it, the "u9" door leads left to "m2" and the
	/// "o9" door right to "s6". Each side drops through a "v0" tile onto its own gate, and only a
	/// value under 10 gets through the "u10" tile to the goal.
	/// </summary>
	public class Level14 : Level
	{
		public Level14 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The "v0" tiles under both side cells can only be left downwards, so once the number drops
			// into one, the side is chosen for good.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b2",    "f8a4r", "b3",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "f4m2",  "f0u9",  "f0n3",  "f0o9",  "f1s6",  "b0",    "b0"},
				{"b0",    "b0",    "f0v0",  "b4",    "b0",    "b1",    "f0v0",  "b0",    "b0"},
				{"b0",    "b0",    "f0o10", "b3",    "b0",    "b2",    "f0u8",  "b0",    "b0"},
				{"b0",    "b0",    "f3",    "f0",    "f0u10", "f0",    "f2",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f6g0",  "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Tip the scales";
		}
	}
}
