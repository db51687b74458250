namespace Everything
{
	/// <summary>
	/// Three rows of tiles joined by "v0" drops that shift by one column on each row, so the
	/// number zigzags down to a "u5" or a "P0" gate beside the goal.
	/// </summary>
	public class Level15 : Level
	{
		public Level15()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Every drop is one-way, so a lane once left cannot be reached again.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "f4", "f0a7", "f0", "f0n3", "f0", "f0s5", "f1", "b0"},
					{"b0", "f0v0", "b9", "f0v0", "b9", "f0v0", "b9", "f0v0", "b0"},
					{"b0", "f3", "f0s2", "f0", "f0d2", "f0", "f0a3", "f2", "b0"},
					{"b0", "b1", "f0v0", "b9", "f0v0", "b9", "f0v0", "b4", "b0"},
					{"b0", "b0", "f3", "f0ap3|2", "f0", "f0sp2|3", "f2", "b0", "b0"},
					{"b0", "b0", "b1", "f0v0", "b9", "f0v0", "b4", "b0", "b0"},
					{"b0", "b0", "b0", "f3u5", "f0g0", "f2P0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Down the well";
		}
	}
}
