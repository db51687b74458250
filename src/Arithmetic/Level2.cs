/*
 * Provides a level layout and title as overrides of the shared Level type. The layout is nearly
 * one column wide, with one side cell off the main column.
 */
namespace Arithmetic
{
	public class Level2 : Level
	{
		public Level2 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Every row holds exactly nine strings, which keeps the multidimensional initializer
			// valid. The array is rebuilt and stored in levelMatrix on each call.
			levelMatrix = new string[,]
			{ {"b0",   "b0",   "b0", "b0",  "f8n5", "b0", "b0", "b0", "b0"},
				{"b0",   "b0",   "b0", "b0", "f0", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b2",  "f0", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "f7a1",  "f0",  "b0",   "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b1", "f0", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0", "f0", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0", "f0e6", "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0",  "f0",  "b0", "b0", "b0", "b0" },
				{ "b0",   "b0", "b0", "b0", "f6g0",   "b0", "b0", "b0", "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "When shalt thou pass?";
		}
	}
}
