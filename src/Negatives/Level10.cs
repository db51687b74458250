/*
 * Defines "Left overs" in the Negatives set: a 9 by 9 grid of code strings and a title.
 */
using UnityEngine;

namespace Negatives
{
    public class Level10 : Level
    {
        public Level10()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // "f0n0" sits at [0, 4]. Rows 3 and 5 hold negative-suffixed codes such as "f0e-13" at
            // [3, 3] and "f0e-24" at [5, 3].
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","f4a5r","f0n0","f1s5r","b0","b0","b0"},
                    {"b0","b0","b0","f3a2","f0","f2a2","b0","b0","b0"},
                    {"b0","b0","b0","b5","f0","b7","b0","b0","b0"},
                    {"b0","b0","f7K1","f0e-13","f0","f0e-7","f5K1","b0","b0"},
                    {"b0","b0","b0","b5","f0","b7","b0","b0","b0"},
                    {"b0","b0","f7K1","f0e-24","f0","f0e-1","f5K1","b0","b0"},
                    {"b0","b0","b0","b1","f0L1","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0L1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Left overs";
        }
    }
}
