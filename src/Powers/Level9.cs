/*
 * Defines a Powers level: a 9x9 grid of cell codes rebuilt into the inherited levelMatrix on each
 * call, a title, and a help Resource.
 */
using UnityEngine;

namespace Powers
{
	public class Level9 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			levelMatrix = new string[9,9]
				{ 
					{"b0" , "b0", "b0", "b2", "f8n-1", "b3", "b0", "b0", "b0" }, 
					{"b0" , "f4", "f0", "f0", "f0", "f0", "f0", "f1", "b0" }, 
					{"b0" , "f0x4", "f0x3", "f0x8", "f0x2", "f0x4", "f0x8", "f0x8", "b0" }, 
					{"b0" , "f0x4", "f0x7", "f0x4", "f0x4", "f0x5", "f0x7", "f0x3", "b0" }, 
					{"b0" , "f0x2", "f0x5", "f0x3", "f0x3", "f0x11", "f0x6", "f0x5", "b0" }, 
					{"b0" , "f0x8", "f0x8", "f0x10", "f0x4", "f0x6", "f0x2", "f0x11", "b0" }, 
					{"b0" , "f3", "f0", "f0", "f0", "f0", "f0", "f2", "b0" }, 
					{"b0" , "b0", "b0", "b1", "f0e-1", "b4", "b0", "b0", "b0" }, 
					{"b0" , "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0" } 
				};
			// Returns the array it just stored in levelMatrix.
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Tread carefully";
		}

		public override Resource GetResource() 
		{
			// The link text is three lines joined with Environment.NewLine, and the Resource is
			// tagged with its own ResourceType value.
			return new Resource("Tap for" + System.Environment.NewLine + "Mathcentre" + System.Environment.NewLine + "resources", "http://www.mathcentre.ac.uk/students/topics/", ResourceType.Mathcentre);
		}
	}
}
