/*
 * Returns the "Yo Yo" level of the Negatives set as a grid and a title.
 */
using UnityEngine;

namespace Negatives
{
    public class Level14 : Level
    {
        public Level14()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Down rows 2 to 4, column 3 reads "a10", "a10", "m-1" and column 5 reads "m-1",
            // "m-1", "a10". "f0n10" sits at [0, 4].
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","f4","f0n10","f1","b0","b0","b0"},
                    {"b0","b0","b0","f0","b8","f0","b0","b0","b0"},
                    {"b0","b0","b0","f0a10","b0","f0m-1","b0","b0","b0"},
                    {"b0","b0","b0","f0a10","b0","f0m-1","b0","b0","b0"},
                    {"b0","b0","b0","f0m-1","b6","f0a10","b0","b0","b0"},
                    {"b0","b0","b0","f3","f0v0","f2","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0e10","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Yo Yo";
        }
    }
}
