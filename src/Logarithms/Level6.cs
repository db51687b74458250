/*
 * Provides "Square dance": a constant 9 by 9 grid and a title, both returned through overrides of
 * Level.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level6 : Level
    {
        public Level6()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Row 8 and columns 0, 1, 7 and 8 are all "b0". Rows 2 and 3 place "f0x2" and then
            // "f0l2" in columns 3 to 5.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","f4","f0","f0n2","f0","f1","b0","b0"},
                    {"b0","b0","f0","f0","f0","f0","f0","b0","b0"},
                    {"b0","b0","f0","f0x2","f0x2","f0x2","f0","b0","b0"},
                    {"b0","b0","f0","f0l2","f0l2","f0l2","f0","b0","b0"},
                    {"b0","b0","f0","f0","f0","f0","f0","b0","b0"},
                    {"b0","b0","f0","f0","f0","f0","f0","b0","b0"},
                    {"b0","b0","f0","b8","f0e8","b8","f0","b0","b0"},
                    {"b0","b0","f6","b0","f6g0","b0","f6","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Square dance";
        }
    }
}
