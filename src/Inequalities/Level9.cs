namespace Inequalities
{
	/// <summary>
	/// Each bridge is a gate, a multiply tile and a second gate: the left one ("o6", "m2", "u15")
	/// takes only 7 and the right one ("u5", "m4", "o15") only 4. The "o15" tile above the goal
	/// lets only the right bridge's 16 through.
	/// </summary>
	public class Level9 : Level
	{
		public Level9 ()
		{
		}
		public override string[,] GetLevelMatrix()
		{
			// "a2" and "s3" sit in the top corridor between the start and the two bridges, so the order
			// they are crossed in decides which bridge can be reached with what.
			levelMatrix = new string[,]
			{ {"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "f4",    "f0a2",  "f0n5",  "f0s3",  "f1",    "b0",    "b0"},
				{"b0",    "b0",    "f0o6",  "b4",    "b0",    "b1",    "f0u5",  "b0",    "b0"},
				{"b0",    "b0",    "f0m2",  "b0",    "b0",    "b0",    "f0m4",  "b0",    "b0"},
				{"b0",    "b0",    "f0u15", "b3",    "b0",    "b2",    "f0o15", "b0",    "b0"},
				{"b0",    "b0",    "f3",    "f0",    "f0",    "f0",    "f2",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b1",    "f0o15", "b4",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "f6g0",  "b0",    "b0",    "b0",    "b0"},
				{"b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0",    "b0"}
			};
			return levelMatrix;
		}

		public override string GetTitle()
		{
			return "Narrow bridges";
		}
	}
}
