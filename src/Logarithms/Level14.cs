/*
 * Holds one Logarithms level as constant data. GetLevelMatrix and GetTitle return that data and
 * contain no logic.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level14 : Level
    {
        public Level14()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Row 4 is the only row whose column 8 is not "b0"; it holds "f5g0". Its codes run
            // from "f0n3" at [4, 2] through to that cell.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","f4","f0","f0x2","f0x2","f1","b0","b0"},
                    {"b0","b0","f0","b7","b0","b5","f0","b0","b0"},
                    {"b0","b0","f0n3","f0","f0x3","f0x3","f0l6","f0e2","f5g0"},
                    {"b0","b0","f0","b7","b0","b5","f0","b0","b0"},
                    {"b0","b0","f3","f0","f0l3","f0l3","f2","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Top log";
        }
    }
}
