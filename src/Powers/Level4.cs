using UnityEngine;

namespace Powers
{
	public class Level4 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// The number starts as a power of two, and every "mp" tile uses the same base.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "f4mp2|1", "f0", "f0np2|1", "f0", "f1mp2|2", "b0", "b0"}, 
					{"b0", "b0", "b1", "f3", "f0", "f2", "b4", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0mp2|4", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0ep2|6", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Stack them up";
		}
	}
}
