/*
 * Defines a level grid, a title and a help resource. The System import supplies
 * Environment.NewLine for the resource label.
 */
using System;


namespace Arithmetic
{
	public class Level9 : Level
	{
		public Level9 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The four corners of the five-column block carry codes that differ from the plain
			// cells around them. The whole array is recreated and stored in levelMatrix on each
			// call.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b2", "f8n10",   "b3",   "b0",   "b0",   "b0"},
				{"b0", "b0", "f4d2", "f0", "f0", "f0", "f1m2",   "b0",   "b0" },
				{ "b0", "b0", "f0", "f0",   "f0",   "f0",   "f0",   "b0",   "b0" },
				{ "b0", "b0", "f0", "f0",   "f0a2", "f0", "f0",   "b0",   "b0" },
				{ "b0", "b0", "f0", "f0", "f0", "f0", "f0", "b0", "b0" },
				{ "b0", "b0", "f3m2",  "f0",  "f0",   "f0",   "f2d2",  "b0", "b0" },
				{ "b0", "b0", "b0",  "b1", "f0e11", "b4", "b0", "b0", "b0" },
				{ "b0", "b0", "b0",    "b0", "f0",   "b0",   "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "b0", "f6g0",   "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Raise your stakes";
		}

		public override Resource GetResource()
		{
			// The label spans three lines through Environment.NewLine and is returned with a link
			// and a ResourceType in a new Resource.
			return new Resource("Tap for" + Environment.NewLine + "Mathcentre" + Environment.NewLine + "resources", "http://www.mathcentre.ac.uk/students/topics/", ResourceType.Mathcentre);
		}
	}
}
