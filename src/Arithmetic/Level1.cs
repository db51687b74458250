/*
 * Supplies one level as data through overrides of Level: a 9-by-9 grid of short cell codes, an
 * instruction string and a title.
 */
namespace Arithmetic
{
	public class Level1 : Level
	{
		public Level1 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// A new array is built on each call and stored in the inherited levelMatrix field. The
			// trailing commas close each row without adding an element, so every row still has
			// nine entries.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "f4", "f0n1", "f1", "b0",  "b0", "b0", },
				{"b0", "b0", "b0", "f3", "f0", "f2", "b0", "b0", "b0", },
				{"b0", "b0", "b0", "b1", "f0a2", "b4", "b0", "b0", "b0", },
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0",  "b0", "b0", },
				{"b0", "b0", "b0", "b0", "f0s1", "b0", "b0",  "b0", "b0", },
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0", },
				{"b0", "b0", "b0", "b0", "f0m3", "b0", "b0", "b0", "b0", },
				{"b0", "b0", "b0", "b0", "f0", "b0", "b0",  "b0", "b0", },
				{"b0", "b0", "b0", "b0", "f6g0", "b0", "b0",  "b0", "b0", }
			};
			return levelMatrix;
		}

		public override string GetInstruction()
		{
			return "Swipe ANYWHERE to move your tile";
		}

		public override string GetTitle()
		{
			return "out of the blocks";
		}
	}
}
