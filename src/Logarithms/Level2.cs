/*
 * Defines the "Log on" level. GetLevelMatrix writes a freshly built 9 by 9 grid of code strings to
 * levelMatrix and returns that same array, and GetTitle returns a fixed name.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level2 : Level
    {
        public Level2()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Column 4 holds "f0mp2|1" in rows 1 to 6 and "f1mp2|1" in row 0. Codes containing "|"
            // and a digit are kept verbatim.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","f7np2|0","f1mp2|1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0mp2|1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0mp2|1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0mp2|1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0mp2|1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b2","f0mp2|1","b3","b0","b0","b0"},
                    {"b0","b0","b0","f7dp2|1","f0mp2|1","f5dp2|1","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0l2","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f3e6","f5g0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Log on";
        }
    }
}
