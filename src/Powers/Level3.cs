using UnityEngine;

namespace Powers
{
	public class Level3 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// The "ap" and "sp" tiles read a plain number, so this level starts from one.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b2", "f8n1", "b3", "b0", "b0", "b0"}, 
					{"b0", "b0", "f4", "f0", "f0", "f0", "f1", "b0", "b0"}, 
					{"b0", "b0", "f0ap3|2", "f0", "f0ap2|3", "f0", "f0sp2|2", "b0", "b0"}, 
					{"b0", "b0", "f3", "f0", "f0", "f0", "f2", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "f0e5", "b4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Power sums";
		}
	}
}
