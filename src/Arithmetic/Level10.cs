/*
 * Defines a level as a 9-by-9 grid of cell codes plus a title. There is no GetInstruction or
 * GetResource override here, so those come from Level.
 */
namespace Arithmetic
{
	public class Level10 : Level
	{
		public Level10 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Each call replaces the inherited levelMatrix field with a new array and returns that
			// same reference. Edits a caller makes to the result last only until the next call.
			levelMatrix = new string[,]
			{ {"b0",   "b0",   "b0",   "b0",   "b0",   "b0",   "b0",   "b0",   "b0" },
				{"b0",   "b0",   "f4m2", "f0m2", "f0",   "f0n1", "f1s2", "b0", "b0" },
				{"b0",   "b0",   "f0m2", "f0m2", "f0",   "f0s3", "f0s4", "b0", "b0" },
				{"b0",   "b0",   "f3m2", "f0m2", "f0",   "f0s5", "f2s6", "b0", "b0" },
				{"b0",   "b0",   "b1",   "f3",   "f0",   "f2",   "b4",   "b0", "b0" },
				{"b0",   "b0",   "b0",   "b1",   "f0e15",  "b4",   "b0", "b0", "b0" },
				{"b0",   "b0",   "b0",   "b0",   "f6g0", "b0", "b0", "b0", "b0"},
				{"b0",   "b0",   "b0",   "b0",  "b0",   "b0",   "b0",   "b0",   "b0" },
				{"b0",   "b0",   "b0",   "b0",  "b0",   "b0",   "b0",   "b0",   "b0" }
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Two timer";
		}

	}
}
