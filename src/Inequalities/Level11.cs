namespace Inequalities
{
	/// <summary>
	/// From "n3" the repeating "s4r" tile takes the value below zero for the "u0" tile; the "o-3"
	/// door on the left and the "u-3" door on the right then lead to "m3" and "a9", and only a
	/// positive value gets past the "o0" tile to the goal.
	/// </summary>
	public class Level11 : Level
	{
		public Level11 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The two doors open off either side of the "u0" tile, and both lanes end beside "o0".
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f8s4r", "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b2",    "f0n3",  "b3",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f4o-3", "f0u0",  "f1u-3", "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f0m3",  "b9",    "f0a9",  "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "f3",    "f0o0",  "f2",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f6g0",  "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Into the red";
		}
	}
}
