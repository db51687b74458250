/*
 * Supplies a level layout and title as Level overrides. Its grid repeats a checkerboard of two
 * alternating codes across the middle rows.
 */
namespace Everything
{
	public class Level10 : Level
	{
		public Level10()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Rows 2 and 4 use all nine columns, with codes in both edge cells. Every row still
			// holds nine strings, as the rectangular initializer requires, and the array is
			// rebuilt per call.
			levelMatrix = new string[,]
				{ {"b0",   "b0",   "b2",    "f4s1",    "f0n2",    "f1a1",   "b3",   "b0",   "b0" },
					{"b0",   "b2",    "f4A0",   "f0s4",    "f0A0",  "f0s4",   "f1A0",    "b3",    "b0"},
					{ "f7K3",   "f0e6",  "f0s4",  "f0A0",  "f0s4",  "f0A0", "f0s4", "f0e1", "f5K3" },
					{ "b0",    "b5",  "f0A0",  "f0s4", "f0A0",   "f0s4",  "f0A0",  "b7",     "b0" },
					{ "f7K3",   "f0e10",   "f0s4",  "f0A0",  "f0s4",  "f0A0", "f0s4",  "f0e3", "f5K3" },
					{ "b0",   "b1",  "f0A0",   "f0s4",  "f0A0",   "f0s4",  "f2A0",   "b4",   "b0" },
					{ "b0",   "b0",   "f0",   "b7",   "b0",  "b0",   "b0",  "b0",   "b0" },
					{ "b0",   "b0",  "f3L3", "f0L3",   "f0L3",  "f0L3",   "f5g0",   "b0",   "b0" },
					{ "b0",    "b0",    "b0",   "b0",    "b0",   "b0",  "b0", "b0",   "b0" }
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "All mod cons";
		}
	}
}
