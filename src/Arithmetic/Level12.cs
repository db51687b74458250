/*
 * Supplies a level grid and title for this area. Its top row repeats the same code in four
 * alternating columns, and the remaining cells funnel down to one cell in the bottom row.
 */
namespace Arithmetic
{
	public class Level12 : Level
	{
		public Level12 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The grid must stay rectangular because C# rejects a multidimensional initializer
			// whose rows differ in length. Adding a cell to one row therefore means adding one to
			// all nine.
			levelMatrix = new string[,]
			{ {"b0", "f8K1", "b0", "f8K1", "b0", "f8K1", "b0", "f8K1", "b0"},
				{"b0", "f0",   "b0", "f0",   "b0", "f0",   "b0", "f0",   "b0" },
				{ "b0", "f0e16",   "b6", "f0e22",   "b6", "f0e28",   "b6", "f0e11", "b0" },
				{ "b0",   "f0", "f0", "f0", "f0", "f0", "f0", "f0", "b0" },
				{ "b0",   "f0", "f0s5r", "f0a5r",  "f0n10", "f0s1",  "f0s1",  "f0", "b0" },
				{ "b0", "f3",    "f0",   "f0",   "f0",   "f0",   "f0",   "f2", "b0" },
				{ "b0", "b0",   "b0", "b1", "f0L1", "b4", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"},
				{ "b0", "b0", "b0", "b0", "f6g0",   "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}


		public override string GetTitle()
		{
			return "You blue it";
		}
	}
}
