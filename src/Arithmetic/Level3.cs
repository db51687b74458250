/*
 * Defines a level grid, a title and a help resource. The System import is needed only for
 * Environment.NewLine in the resource label.
 */
using System;

namespace Arithmetic
{
	public class Level3 : Level
	{
		public Level3 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// A new array replaces levelMatrix on every call, so nothing from an earlier call
			// carries over.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0",   "b0",   "b0",   "b0",   "b0",   "b0",   "b0" },
				{"b0", "b0", "f4", "f0",   "f0n2", "f0",   "f1", "b0", "b0" },
				{ "b0", "b0", "f0", "f0",   "f0",   "f0",   "f0",   "b0",   "b0" },
				{ "b0",   "b0", "f0", "f0m2", "f0", "f0a1",   "f0",   "b0", "b0" },
				{ "b0", "b0", "f0", "f0",   "f0",  "f0",  "f0",  "b0", "b0" },
				{ "b0", "b0", "f3",  "f0",  "f0",   "f0",   "f2",  "b0", "b0" },
				{ "b0", "b0", "b0",  "b1", "f0e5", "b4", "b0", "b0", "b0" },
				{ "b0", "b0", "b0",    "b0", "f0",   "b0",   "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "b0", "f6g0",   "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "decisions, decisions";
		}

		public override Resource GetResource()
		{
			// The label joins three pieces with Environment.NewLine so it spans three lines, and
			// it is paired with a link and a ResourceType tag. A new Resource is created on each
			// call.
			return new Resource("Tap for" + Environment.NewLine + "Integral" + Environment.NewLine + "maths help", "http://mathshelp.example/help/sumaze.php", ResourceType.Integral);
		}
	}
}
