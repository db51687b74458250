/*
 * Defines a Powers level: a 9x9 grid of cell codes rebuilt into the inherited levelMatrix on each
 * call, a title, and a help Resource.
 */
using UnityEngine;

namespace Powers
{
	public class Level7 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			levelMatrix = new string[9,9]
				{ 
					{"b0" , "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0" }, 
					{"f4" , "f0", "f0", "f0", "f0n2", "f0", "f0", "f0", "f1" }, 
					{"f0v0" , "b8", "f0v0", "b8", "f0v0", "b8", "f0v0", "b8", "f0v0" }, 
					{"f0x3" , "b0", "f0x3", "b0", "f0x3", "b0", "f0x3", "b0", "f0x3" }, 
					{"f0x2" , "b0", "f0x2", "b0", "f0x2", "b0", "f0x2", "b0", "f0x2" }, 
					{"f0" , "b0", "f0", "b0", "f0", "b0", "f0", "b0", "f0" }, 
					{"f0ep2|5" , "b6", "f0ep2|6", "b6", "f0ep2|7", "b6", "f0ep2|8", "b6", "f0ep2|9"}, 
					{"f3" , "f0", "f0", "f0", "f0", "f0", "f0", "f0", "f2" }, 
					{"b0" , "b0", "b0", "b1", "f6g0", "b4", "b0", "b0", "b0" } 
				};
			// Returns the same array just stored in levelMatrix, not a copy.
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "(2 x 2 x 2) x (2 x 2 x 2)";
		}

		public override Resource GetResource() 
		{
			// Joins three lines with Environment.NewLine so the link text shows on separate lines,
			// and tags the Resource as ResourceType.Integral.
			return new Resource("Tap for" + System.Environment.NewLine +"Integral" + System.Environment.NewLine + "maths help", "http://help.maker.example/sumaze.php", ResourceType.Integral);
		}
	}
}
