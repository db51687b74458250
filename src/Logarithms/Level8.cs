/*
 * Returns the "Double back" level as a 9 by 9 grid and a title.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level8 : Level
    {
        public Level8()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Rows 1 to 3 alternate "x2" and "m2" suffixed codes in a checkerboard across columns
            // 3 to 5. Below that block, column 4 runs down to "f6g0" at [8, 4].
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","f4","f0n1","f1","b0","b0","b0"},
                    {"b0","b0","b0","f0x2","f0m2","f0x2","b0","b0","b0"},
                    {"b0","b0","b0","f0m2","f0x2","f0m2","b0","b0","b0"},
                    {"b0","b0","b0","f3x2","f0m2","f2x2","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0v0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0l2","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e9","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Double back";
        }
    }
}
