using UnityEngine;

namespace Powers
{
	public class Level5 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// The number starts as three to the fifth, and every "dp" tile uses the same base.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f8np3|5", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f4dp3|1", "f0", "f1dp3|3", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f0", "f0dp3|2", "f0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f3", "f0", "f2", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "f0ep3|1", "b4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Power cut";
		}
	}
}
