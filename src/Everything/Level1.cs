/*
 * Defines a level grid and title in the Everything namespace. The namespace keeps this Level1
 * apart from Arithmetic.Level1, and LevelFactory relies on that when it builds type names from an
 * area and a number.
 */
namespace Everything
{
	public class Level1 : Level
	{
		public Level1 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Cells run diagonally from the top-left towards the lower right, with b-codes along
			// both edges of the path. A new array is stored in levelMatrix on each call.
			levelMatrix = new string[,]
			{ {"b0",   "f7s1r", "f0n5", "f5a1r", "b0", "b0", "b0", "b0", "b0"},
				{"b0",   "b0",   "f0v0", "b3", "b0", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "f0s12", "f1x2", "b3", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "f3x2", "f0s18", "f1s12", "b3", "b0", "b0", "b0" },
				{ "b0",   "b0", "b1", "f3s12", "f0x2", "f1s18", "b3", "b0", "b0" },
				{ "b0",   "b0", "b0", "b1", "f3s18", "f0s12", "f1x2", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0", "b1",   "f3x2", "f0s18", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0", "b0", "b1", "f3e607", "f5g0", "b0" },
				{ "b0",   "b0", "b0", "b0", "b0",   "b0",   "b0",   "b0",   "b0" }
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "It's a fix";
		}
	}
}
