using UnityEngine;

namespace Powers
{
	public class Level14 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// The key sits behind a gate above the "x" tile; the one-way tile below the number
			// leads to the lock.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b2", "f8K1", "b3", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b5", "f0ep2|6", "b7", "b0"}, 
					{"b0", "b0", "b0", "f4mp2|1", "f0de2|3", "f0ne2|2", "f1x3", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "b0", "f0v0", "b4", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "f0L1", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "f0ep2|3", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Full power";
		}
	}
}
