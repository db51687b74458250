using UnityEngine;

namespace Powers
{
	public class Level13 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// The key sits behind a gate above the number, and its lock sits below.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b2", "f8K1", "b3", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b5", "f0e9", "b7", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f7X3", "f0n2", "f5x3", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "f0L1", "b4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0e729", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Lucky nine";
		}
	}
}
