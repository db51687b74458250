using UnityEngine;

namespace Powers
{
	public class Level11 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// Three one-way columns lead down from the top row; the "p" tile above the goal is only
			// shown.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b2", "f4", "f0", "f0ne2|5", "f0", "f1", "b3", "b0"}, 
					{"b0", "b0", "f0v0", "b0", "f0v0", "b0", "f0v0", "b0", "b0"}, 
					{"b0", "b0", "f0de2|1", "b0", "f0de2|2", "b0", "f0de2|3", "b0", "b0"}, 
					{"b0", "b0", "f0de2|3", "b0", "f0de2|4", "b0", "f0de2|2", "b0", "b0"}, 
					{"b0", "b0", "f0e1", "b0", "f0e1", "b0", "f0e1", "b0", "b0"}, 
					{"b0", "b0", "f3", "f0", "f0", "f0", "f2", "b0", "b0"}, 
					{"b0", "b0", "b1", "b0", "f0p2|0", "b0", "b4", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Zero hour";
		}
	}
}
