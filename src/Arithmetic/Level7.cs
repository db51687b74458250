/*
 * Defines a level grid, a title and a help resource as overrides of Level. System is imported for
 * Environment.NewLine.
 */
using System;

namespace Arithmetic
{
	public class Level7 : Level
	{
		public Level7 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The top row uses its outer seven columns, and the rest of the layout narrows to the
			// single centre column. The array is recreated and stored in levelMatrix on each call.
			levelMatrix = new string[,]
			{ {"b0", "b0", "f7s1",  "f0",   "f0n4",   "f0",   "f5a1",   "b0",   "b0"},
				{"b0", "b0", "b1",    "f3",   "f0",   "f2",   "b4",   "b0",   "b0" },
				{ "b0", "b0", "b0", "b1",  "f0v0",  "b4",   "b0",   "b0",   "b0" },
				{ "b0", "b0", "b0", "b0",  "f0m3",  "b0", "b0",   "b0",   "b0" },
				{ "b0", "b0", "b0", "b0",  "f0",  "b0", "b0",   "b0",   "b0" },
				{ "b0", "b0", "b0", "b0",  "f0a2",  "b0", "b0",   "b0",   "b0" },
				{ "b0", "b0", "b0", "b0",  "f0",  "b0", "b0",   "b0",   "b0" },
				{ "b0", "b0", "b0", "b0",  "f0e11",  "b0", "b0",   "b0",   "b0" },
				{ "b0", "b0", "b0", "b0",  "f6g0",  "b0", "b0",   "b0",   "b0" }
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "one way street";
		}

		public override Resource GetResource()
		{
			// Builds the same three-line label as other levels that return this ResourceType. It
			// joins the lines with Environment.NewLine and returns a new Resource object each
			// call.
			return new Resource("Tap for" + Environment.NewLine + "Integral" + Environment.NewLine + "maths help", "http://mathshelp.example/help/sumaze.php", ResourceType.Integral);
		}
	}
}
