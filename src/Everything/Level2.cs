namespace Everything
{
	/// <summary>
	/// A small loop of "s6", "m5" and "a3" before a "u0" gate, then "A0" and an "o8" gate
	/// down to the goal.
	/// </summary>
	public class Level2 : Level
	{
		public Level2()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// "u0" wants a negative value and "o8" a large positive one, so the number is
			// multiplied while it is below zero and only then turned round by "A0".
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "f4", "f0s6", "f1", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "f0n4", "b9", "f0m5", "b3", "b0", "b0", "b0", "b0"},
					{"b0", "f3", "f0a3", "f0", "f0u0", "f0A0", "f1", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b1", "f0o8", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "f6g0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Below zero";
		}
	}
}
