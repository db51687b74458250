/*
 * Defines a level grid, an instruction string and a title as Level overrides. The instruction text
 * states a value limit of 1000.
 */
namespace Arithmetic
{
	public class Level4 : Level
	{
		public Level4 ()
		{
		}

		public override string[,] GetLevelMatrix()
		{
			// The last row has a code in the middle column with b-codes beside it, and it is the
			// only row whose border cells are not b0. The array is rebuilt on every call.
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "f4", "f0n1", "f1", "b0",  "b0", "b0", },
				{"b0", "b0", "b0", "f0", "f0", "f0",   "b0",   "b0", "b0" },
				{ "b0", "b0", "b0", "f0", "f0m10", "f0", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f0", "f0m10", "f0", "b0",   "b0", "b0" },
				{ "b0", "b0", "b0", "f0", "f0m10", "f0", "b0",   "b0", "b0" },
				{ "b0", "b0", "b0", "f0m10", "f0m10", "f0", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f0m10", "f0m10", "f0m10", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "f3m10", "f0m10", "f2m10",   "b0",   "b0", "b0" },
				{ "b0", "b0", "b0", "b1", "f6g0", "b4", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetInstruction()
		{
			// This is only the text returned to callers; nothing in this class enforces the limit
			// it states.
			return "values above 1000 are not allowed";
		}

		public override string GetTitle()
		{
			return "dancing near the ceiling";
		}
	}
}
