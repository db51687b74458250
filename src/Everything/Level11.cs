/*
 * Defines a level grid and title. Unlike most layouts, it uses all nine columns of every row,
 * including all four corner cells.
 */
namespace Everything
{
	public class Level11 : Level
	{
		public Level11()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Rows 3 and 7 each hold seven different codes between two b-codes. The array is
			// rebuilt on each call and stored in levelMatrix.
			levelMatrix = new string[,]
				{ { "f4", "f0", "f0", "f0", "f0n1", "f0", "f0",   "f0",   "f1" },
					{ "f0", "f0m5", "f0", "f0m17", "f0", "f0m11", "f0", "f0m2", "f0"},
					{ "f3", "f0",   "f0",   "f0",   "f0",   "f0",   "f0",   "f0", "f2"},
					{ "b5", "f0e22",   "f0e68",   "f0e30",   "f0e170",   "f0e10",   "f0e34",   "f0e330",   "b7"},
					{ "f4", "f0",   "f0",   "f0",   "f0",   "f0",   "f0",   "f0", "f1"},
					{ "f0", "f0m2", "f0", "f0m3", "f0", "f0m13", "f0", "f0m7", "f0"},
					{ "f3", "f0",   "f0",   "f0",   "f0",   "f0",   "f0",   "f0", "f2"},
					{ "b5", "f0e578", "f0e480", "f0e990", "f0e875", "f0e660", "f0e512", "f0e255", "b7"},
					{ "f7", "f0",   "f0",   "f0",   "f0g0",   "f0",   "f0", "f0", "f5"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "S-tim-ied";
		}
	}
}
