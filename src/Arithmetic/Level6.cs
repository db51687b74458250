/*
 * Defines a level grid and title, and takes every other member from Level. The grid is five
 * columns wide at the top and narrows to one column below.
 */
namespace Arithmetic
{
	public class Level6 : Level
	{
		public Level6 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Each call rebuilds the 9-by-9 array and stores it in levelMatrix before returning
			// it.
			levelMatrix = new string[,]
			{ {"b0", "b0", "f4", "f0", "f0n4", "f0", "f1",  "b0", "b0"},
				{"b0", "b0", "f0", "f0", "f0", "f0", "f0", "b0", "b0" },
				{ "b0", "b0", "f0", "f0m2r", "f0", "f0d2r", "f0",   "b0", "b0" },
				{ "b0", "b0", "f0", "f0", "f0", "f0", "f0", "b0", "b0" },
				{ "b0", "b0", "f3", "f0", "f0",   "f0",   "f2", "b0", "b0" },
				{ "b0", "b0", "b0", "b1", "f0e16", "b4", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "b0", "f0", "b0", "b0",   "b0", "b0" },
				{ "b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Persistent assistant";
		}
	}
}
