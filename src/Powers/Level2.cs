using UnityEngine;

namespace Powers
{
	public class Level2 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// The "X" tile on the left of the centre wall and the "x" tile on its right give
			// different values for the same number.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f4", "f0n3", "f1", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f0X2", "b9", "f0x2", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f3", "f0", "f2", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "f0e64", "b4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Base jumping";
		}
	}
}
