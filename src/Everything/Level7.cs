namespace Everything
{
	/// <summary>
	/// A start with three "ap" tiles around it and an exit lane of "o40", "sp2|3" and "C0".
	/// </summary>
	public class Level7 : Level
	{
		public Level7()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Only one sum of the three "ap" tiles is above 40 and a cube once 8 is taken away.
			levelMatrix = new string[,]
				{ {"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b2", "f8ap2|4", "b3", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "f7ap2|2", "f0n31", "f5ap5|2", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b1", "f0o40", "b4", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0sp2|3", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0C0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Into the cube";
		}
	}
}
