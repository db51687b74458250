/*
 * Defines the "Log jam" level in the Logarithms namespace as a 9 by 9 string grid and a title,
 * each returned through an override of Level.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level10 : Level
    {
        public Level10()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // A new array is allocated on each call, so changes a caller makes to an earlier
            // returned grid do not reach the next one. Row 8 holds nothing but "b0".
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b2","f8n1","b3","b0","b0","b0"},
                    {"b0","b0","b0","f4m2","f0m2","f1m2","b0","b0","b0"},
                    {"b0","b0","b0","f0m2","f0m2","f0m2","b0","b0","b0"},
                    {"b0","b0","b0","f3m2","f0m2","f2m2","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0v0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0l2","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0l2","b3","b0","b0","b0"},
                    {"b0","b0","b0","b0","f3l2","f0l2","f0e0","f5g0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Log jam";
        }
    }
}
