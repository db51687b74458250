using UnityEngine;

namespace Powers
{
	public class Level10 : Level
	{
		// override the matrix with our index format
		public override string [,] GetLevelMatrix() 
		{
			// The number starts as two to the first; the tiles around it change only the exponent.
			levelMatrix = new string[9,9]
				{ 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f4mp2|2", "f0", "f1x3", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f0", "f0np2|1", "f0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "f3dp2|1", "f0", "f2dp2|2", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b1", "f0ep2|7", "b4", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0"}, 
					{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0", "b0", "b0"} 
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "First things first";
		}
	}
}
