/*
 * Holds a level layout and title as overrides of Level. The layout is returned as a 9-by-9 string
 * grid whose codes are read elsewhere.
 */
namespace Arithmetic
{
	public class Level11 : Level
	{
		public Level11 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Some codes end in a trailing letter after their number, as in the top row. They are
			// kept here as whole strings, not split or checked.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "f7s1r",   "f0n10", "f5a1r", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b1",   "f0v0", "b4",   "b0", "b0", "b0" },
				{ "b0",   "b0",   "b0",   "b0",   "f0m2", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b2", "f0a1", "b3", "b0", "b0", "b0" },
				{ "b0",   "b0", "b2", "f4",  "f0",   "f1",  "b3", "b0", "b0" },
				{ "b0",   "b0", "f4",  "f0",  "f0e18",  "f0",   "f1", "b0", "b0" },
				{ "b0",   "b0", "f0",  "f0e20", "f0g0",	"f0e22", "f0", "b0", "b0" },
				{ "b0",   "b0", "f3",  "f0",   "f0e19",  "f0",   "f2",   "b0", "b0" },
				{ "b0",   "b0", "b0",   "b0", "b0", "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "It all evens out in the end";
		}
	}
}
