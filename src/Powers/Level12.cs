using UnityEngine;

namespace Powers
{
	public class Level12 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// A plain number, so the "ap" and "sp" tiles can read it.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f4X3", "f0", "f1x2", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f0", "f0n2", "f0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f3sp2|3", "f0", "f2ap2|4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "f0e73", "b4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Up and over";
		}
	}
}
