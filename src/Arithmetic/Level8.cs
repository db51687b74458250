/*
 * Provides a level grid and title through Level overrides. Its one wide row crosses the otherwise
 * single centre column.
 */
namespace Arithmetic
{
	public class Level8 : Level
	{
		public Level8 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// The array is rebuilt on each call and kept in the inherited field. Every row keeps
			// nine entries, so the rectangular initializer stays valid.
			levelMatrix = new string[,]
			{ {"b0",   "b0", "b0",   "b0", "f8n1",   "b0",   "b0",   "b0",   "b0"},
				{"b0",   "b0",   "b0",   "b0", "f0",   "b0", "b0",   "b0",   "b0" },
				{ "b0",   "b0", "b0", "b2", "f0",   "b3",   "b0",   "b0",   "b0" },
				{ "b0",   "b0", "f7m2", "f0m2", "f0",   "f0a1",   "f5a1",   "b0",   "b0" },
				{ "b0",   "b0", "b0", "b1",  "f0",  "b4",   "b0",   "b0",   "b0" },
				{ "b0",   "b0", "b0", "b0",  "f0",  "b0", "b0",   "b0",   "b0" },
				{ "b0",   "b0", "b0", "b0",  "f0e10",  "b0", "b0",   "b0",   "b0" },
				{ "b0",   "b0", "b0", "b0",  "f0",  "b0", "b0",   "b0",   "b0" },
				{ "b0",   "b0", "b0", "b0",  "f6g0",  "b0", "b0",   "b0",   "b0" }
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Lateral thinking";
		}
	}
}
