namespace Everything
{
	/// <summary>
	/// A start at nine with "a5", "a7" and "a11" on three sides above an "em3|12" gate, then
	/// "M12" between "m4" and "s5" above an "o10" gate.
	/// </summary>
	public class Level5 : Level
	{
		public Level5()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// "em3|12" only lets three o'clock through; "M12" then turns the hour back into a
			// small number.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b2", "f8a5", "b3", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f7a7", "f0n9", "f5a11", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b5", "f0em3|12", "b7", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f7m4", "f0M12", "f5s5", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f0o10", "b4", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Clockwork";
		}
	}
}
