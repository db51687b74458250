/*
 * Supplies a level grid, an instruction string, a title and a help resource. System is imported
 * for Environment.NewLine in the resource label.
 */
using System;

namespace Arithmetic
{
	public class Level5 : Level
	{
		public Level5 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The nine-by-nine array is recreated and stored in levelMatrix on every call. Many
			// cells share one repeated code, but each is still a separate entry at its own [row,
			// column].
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "f4", "f0n27", "f1", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "f0", "f0", "f0d3", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f0d3", "f0d3", "f0d3", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f0", "f0d3", "f0d3", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f0", "f0d3", "f0", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f0d3", "f0d3", "f0", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f0d3", "f0d3", "f0d3", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f3d3", "f0", "f2", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "b1", "f6g0", "b4", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetInstruction()
		{
			// This class only returns the text; it does not itself check whether values are whole
			// numbers.
			return "Only whole number values are allowed";
		}

		public override string GetTitle()
		{
			return "The whole truth";
		}

		public override Resource GetResource()
		{
			// Environment.NewLine splits the label into three lines. The label is bundled with a
			// link and a ResourceType value in a new Resource each time this is called.
			return new Resource("Tap for" + Environment.NewLine + "Mathcentre" + Environment.NewLine + "resources", "http://www.mathcentre.ac.uk/students/topics/", ResourceType.Mathcentre);
		}
	}
}
