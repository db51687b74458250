/*
 * Provides the "Log Table" level of the Logarithms set: a 9 by 9 grid of code strings and a title,
 * each produced by an override of Level.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level13 : Level
    {
        public Level13()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Row 1 repeats "f8K4" in columns 2, 4 and 6, with "b6" between them. Row 6 ends its
            // codes with "f5g0" at column 6.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","f8K4","b6","f8K4","b6","f8K4","b0","b0"},
                    {"b0","b0","f0l4","f0","f0l3","f0","f0l2","b0","b0"},
                    {"b0","b0","f0x2","f0","f0x3","f0","f0x4","b0","b0"},
                    {"b0","b0","f3","f0","f0n4","f0","f2","b0","b0"},
                    {"b0","b0","b1","f0e1","b7","b0","b0","b0","b0"},
                    {"b0","b0","b0","f3L4","f0L4","f0L4","f5g0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Log Table";
        }
    }
}
