/*
 * Provides a level grid and title as overrides of Level. The grid packs several separate regions
 * into the nine-by-nine space.
 */
namespace Everything
{
	public class Level12 : Level
	{
		public Level12()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Codes that differ only in letter case, such as the X and x forms or the l and L
			// forms, appear as separate strings in this grid. A fresh array is kept in levelMatrix
			// on each call.
			levelMatrix = new string[,]
				{ {"f4a2",   "f0a2",   "f0a2",   "f0a2",   "f0",   "f0X2",   "f0X2",   "f0",   "f1n0" },
					{"f3a2",   "f0a2",   "f0a2",   "f0a2",   "f0",   "f0",  "f0",  "f0", "f0"},
					{ "b0",   "b0",   "b0", "b5", "f0e10", "b8", "f3m2", "f0m2", "f0"},
					{ "f4d2",  "f0d2", "f0d2", "f0",  "f0",  "b3", "b0", "b5",    "f0L3" },
					{ "f0",   "f0",  "f0",  "f0", "f0K3", "f0",  "f0",  "f0", "f0"},
					{ "f0L1",  "b4", "b0", "b5", "f0e1000", "b8",  "f0s2", "f0s2", "f0s2"},
					{ "f0",  "b6", "f4",  "f0", "f0K1", "b0",  "f3s2", "f0s2",    "f2s2"},
					{ "f3l2", "f0", "f2", "b8", "f0e10", "b0", "b0", "b0", "b0"},
					{ "b0", "b0", "b0", "b0",   "f6g0",   "b0", "b0", "b0", "b0"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Two boldy go";
		}
	}
}
