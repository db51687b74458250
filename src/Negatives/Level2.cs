/*
 * Defines "The minus mirror": a constant 9 by 9 grid and a title. GetLevelMatrix stores the grid
 * in levelMatrix before returning it.
 */
using UnityEngine;

namespace Negatives
{
    public class Level2 : Level
    {
        public Level2()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // "f7s1r" sits at [2, 3] and "f5m-1" at [4, 5]. Column 4 runs from "f8n2" at the top
            // to "f6g0" at [8, 4].
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","f8n2","b0","b0","b0","b0"},
                    {"b0","b0","b0","b2","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","f7s1r","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0","b3","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","f5m-1","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e3","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "The minus mirror";
        }
    }
}
