/*
 * Defines the "Up and downs" level as a constant 9 by 9 grid and a title.
 */
using UnityEngine;

namespace Negatives
{
    public class Level6 : Level
    {
        public Level6()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Row 5 is the only row with no "b0", running from "f7K4" at [5, 0] to "f5K3" at [5,
            // 8]. Rows 1 to 3 alternate "s2" and "a4".
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","f4","f0n1","f1","b0","b0","b0"},
                    {"b0","b0","b0","f0s2","f0a4","f0s2","b0","b0","b0"},
                    {"b0","b0","b0","f0a4","f0s2","f0a4","b0","b0","b0"},
                    {"b0","b0","b0","f0s2","f0a4","f0s2","b0","b0","b0"},
                    {"b0","b0","b2","f0","f0","f0","b3","b0","b0"},
                    {"f7K4","f0e7","f0","f0","f0","f0","f0","f0e-3","f5K3"},
                    {"b0","b1","f0","b4","b0","b0","b0","b0","b0"},
                    {"b0","b0","f0","b3","b0","b0","b0","b0","b0"},
                    {"b0","b0","f3","f0L3","f0","f0L4","f5g0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Up and downs";
        }
    }
}
