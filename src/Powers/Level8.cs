/*
 * Defines a Powers level: a 9x9 grid of cell codes, rebuilt into the inherited levelMatrix on each
 * call, and its title.
 */
using UnityEngine;

namespace Powers
{
	public class Level8 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// A new array on every call means changes a caller makes to the returned grid do not
			// carry over to the next call.
			levelMatrix = new string[9,9]
				{ 
					{"b0" , "b0", "b0", "b2", "f8np3|2", "b3", "b0" , "b0", "b0" }, 
					{"b0" , "b0", "b2", "f4", "f0", "f1", "b3" , "b0", "b0" }, 
					{"b0" , "b0", "f4", "f0", "f0de3|1", "f0", "f1" , "b0", "b0" }, 
					{"b0" , "b0", "f0", "f0mp3|2", "f0", "f0de3|1", "f0" , "b0", "b0" }, 
					{"b0" , "b0", "f3", "f0", "f0x2", "f0", "f2" , "b0", "b0" }, 
					{"b0" , "b0", "b1", "f3", "f0", "f2", "b4" , "b0", "b0" }, 
					{"b0" , "b0", "b0", "b1", "f0", "b4", "b0" , "b0", "b0"}, 
					{"b0" , "b0", "b0", "b0", "f0ep3|5", "b0", "b0" , "b0", "b0" }, 
					{"b0" , "b0", "b0", "b0", "f6g0", "b0", "b0" , "b0", "b0" } 
				};

			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Give me five";
		}
	}
}
