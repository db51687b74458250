/*
 * Defines a level grid and title. The grid's top rows are wide and narrow step by step to a single
 * column near the bottom.
 */
namespace Arithmetic
{
	public class Level14 : Level
	{
		public Level14 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// A fresh array is created per call and assigned to levelMatrix. The method returns
			// that field, so the field and the result are the same object.
			levelMatrix = new string[,]
			{ {"b0", "f4",   "f0", "f0", "f0",   "f0",   "f0", "f1", "b0"},
				{"b0", "f0",   "f0", "f0m2", "f0m2", "f0m2", "f0",   "f0", "b0" },
				{ "b0", "f0",   "f0", "f0m2", "f0a2", "f0m2", "f0",   "f0", "b0" },
				{ "b0", "f3",   "f0", "f0", "f0a2", "f0", "f0",   "f2", "b0" },
				{ "b0", "b1",   "f3", "f0", "f0n1", "f0", "f2", "b4", "b0" },
				{ "b0", "b0",   "b1", "f3", "f0", "f2", "b4", "b0", "b0" },
				{ "b0", "b0", "b0", "b1", "f0e100",  "b4", "b0", "b0", "b0"},
				{ "b0", "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0" },
				{ "b0", "b0", "b0", "b0", "f6g0",   "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "a ton and you're done";
		}
	}
}
