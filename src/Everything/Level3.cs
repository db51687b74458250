namespace Everything
{
	/// <summary>
	/// A straight drop through "P0", "N0" and "u12" gates, with an operation tile on each side
	/// of the lane above every gate.
	/// </summary>
	public class Level3 : Level
	{
		public Level3()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Each pair of side tiles can be taken one, both or neither, in either order, before the
			// gate below is tried.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f7a3", "f0n4", "f5m3", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b5", "f0P0", "b7", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f7a4", "f0", "f5m2", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b5", "f0N0", "b7", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f7s4", "f0", "f5a9", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f0u12", "b4", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Prime time";
		}
	}
}
