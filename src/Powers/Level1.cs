using UnityEngine;

namespace Powers
{
	public class Level1 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// Both "x" tiles sit beside the start; the gate below only passes 64.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b2", "f8n2", "b3", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f7x2", "f0", "f5x3", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "f0", "b4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0e64", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Square or cube";
		}
	}
}
