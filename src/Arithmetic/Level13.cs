/*
 * Returns a level layout and title as Level overrides. Here the middle row spans all nine columns,
 * with no b0 cell at either end.
 */
namespace Arithmetic
{
	public class Level13 : Level
	{
		public Level13 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Row 0 of the array is the first inner brace group. Indexing is [row, column], so the
			// edge cells of the middle row sit at [3,0] and [3,8].
			levelMatrix = new string[,]
			{ {"b0", "b0", "b0", "b0",   "f8n1", "b0", "b0", "b0", "b0"},
				{"b0", "b0", "b0", "b2",   "f0", "b3",   "b0", "b0", "b0" },
				{ "b0",   "b0", "b2", "f4a1",   "f0a1",   "f1a1",   "b3", "b0", "b0" },
				{ "f7K4",   "f0e2", "f0", "f0a1",   "f0m2", "f0s1",  "f0",  "f0e5", "f5K4" },
				{ "b0",   "b0", "b1", "f3s1", "f0s1", "f2s1", "b4", "b0", "b0" },
				{ "b0",   "b0", "b0", "b1", "f0", "b4", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0", "f0L4", "b0", "b0", "b0", "b0"},
				{ "b0",   "b0", "b0", "b0", "f0L4", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0", "f6g0",   "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "are you key-ding?";
		}
	}
}
