/*
 * Defines a level grid and title. The layout alternates rows with b0 gaps in every other column
 * and fully filled rows, using every corner.
 */
namespace Everything
{
	public class Level13 : Level
	{
		public Level13()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// Rows 1, 3, 5 and 7 place b0 in columns 1, 3, 5 and 7, so only the even columns have
			// cells on those rows. The array is recreated on every call.
			levelMatrix = new string[,]
				{ {"f4n1", "f0a5", "f0e6", "f0a4", "f0e10", "f0m3", "f0e25", "f0s5", "f1e20" },
					{"f0m2", "b0",  "f0a3", "b0",  "f0m2", "b0",  "f0x2", "b0",  "f0d4"},
					{ "f0e2", "f0m5", "f0e10", "f0m3", "f0e13",  "f0s8",  "f0e5",  "f0l5", "f0e5"},
					{ "f0x3", "b0",   "f0s7", "b0",  "f0a5", "b0", "f0s5", "b0", "f0s3"},
					{ "f0e6", "f0a3", "f0e3", "f0X2", "f0e8", "f0s8", "f0e1",  "f0l2", "f0e2"},
					{ "f0a250",  "b0",   "f0x2", "b0",  "f0m4", "b0", "f0a9", "b0", "f0m3"},
					{ "f0e256", "f0m33", "f0e8", "f0d3", "f0e24", "f0a14", "f0e10", "f0a3", "f0e6"},
					{ "f0l2", "b0",  "f0a1", "b0",   "f0d8", "b0", "f0d2", "b0",  "f0a11"},
					{ "f3e8", "f0m1", "f0e9",    "f0l3", "f0e2", "f0x2", "f0e4", "f0g0", "f2e16"}
				};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Honeycomb";
		}
	}
}
