/*
 * Defines one level in the Powers namespace: a 9x9 grid of cell codes, rebuilt into the inherited
 * levelMatrix on each call, and its title.
 */
using UnityEngine;

namespace Powers
{
	public class Level6 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// Every inner list must hold exactly 9 codes to match the declared [9,9] size, or it
			// will not compile.
			levelMatrix = new string[9,9]
				{ 
					{"b0" , "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0" }, 
					{"b0" , "b0", "b0", "b0", "f8K1", "b0", "b0", "b0", "b0" },
					
					{"b0", "b0", "b0", "b0", "f0e8", "b0", "b0", "b0", "b0"}, 
					{"b0" , "b0", "b0", "b2", "f0", "b3", "b0", "b0", "b0" }, 
					{"b0", "b0", "b0", "f7x3", "f0n2", "f5x2", "b0", "b0", "b0"}, 
					{"b0" , "b0", "b0", "b1", "f0", "b4", "b0", "b0", "b0" },
					{"b0", "b0", "b0", "b0", "f0L1", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f0e64", "b0", "b0", "b0", "b0"},
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Power up";
		}
	}
}
