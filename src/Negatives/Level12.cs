/*
 * Defines "Dummy run" in the Negatives set as a 9 by 9 grid and a title.
 */
using UnityEngine;

namespace Negatives
{
    public class Level12 : Level
    {
        public Level12()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Columns 0 and 8 are all "b0". Row 0 starts with codes in columns 1, 3, 5 and 7, and
            // row 8 holds "f0g0" at [8, 6].
            levelMatrix =
                    new string[,]
                    {
                    {"b0","f8K3","b0","f8K1","b0","f8K3","b0","f8K1","b0"},
                    {"b0","f0e40","b0","f0e10","b0","f0e17","b0","f0e11","b0"},
                    {"b0","f0a2","b0","f0a1","b0","f0s1","b0","f0a4","b0"},
                    {"b0","f0m3","b6","f0m3","b6","f0m3","b6","f0m-3","b0"},
                    {"b0","f0","f0","f0","f0","f0","f0","f0","b0"},
                    {"b0","f0","f0a2","f0","f0n1","f0","f0a2","f0","b0"},
                    {"b0","f0","f0","f0","f0","f0","f0","f2","b0"},
                    {"b0","f0","b7","b0","b0","b0","b0","b0","b0"},
                    {"b0","f3","f0L3","f0","f0L1","f0","f0g0","f5","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Dummy run";
        }
    }
}
