/*
 * Defines "About turn" in the Negatives set as a 9 by 9 grid and a title.
 */
using UnityEngine;

namespace Negatives
{
    public class Level4 : Level
    {
        public Level4()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // "f8n-10" sits at [1, 4]. Row 3 pairs "f0s10" with "f0m3", and row 5 mirrors this
            // with "f0m-3" and "f0a10".
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b2","f8n-10","b3","b0","b0","b0"},
                    {"b0","b0","f4","f0","f0","f0","f1","b0","b0"},
                    {"b0","b0","f0","f0s10","f0","f0m3","f0","b0","b0"},
                    {"b0","b0","f0","f0","f0","f0","f0","b0","b0"},
                    {"b0","b0","f0","f0m-3","f0","f0a10","f0","b0","b0"},
                    {"b0","b0","f3","f0","f0","f0","f2","b0","b0"},
                    {"b0","b0","b0","b1","f0e20","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "About turn";
        }
    }
}
