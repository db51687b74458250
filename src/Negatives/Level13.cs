/*
 * Provides the "Gridlock" level: a constant 9 by 9 grid of code strings and a title, each returned
 * by an override of Level.
 */
using UnityEngine;

namespace Negatives
{
    public class Level13 : Level
    {
        public Level13()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // In columns 2 to 6 of rows 2 to 6, "a12" and "m-3" suffixes alternate in a
            // checkerboard, so no cell there matches its left or upper neighbour's suffix.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","f7s1r","f0","f0n-5","f0","f5a1r","b0","b0"},
                    {"b0","b0","b0","b5","f0v0","b7","b0","b0","b0"},
                    {"b0","b0","f4a12","f0m-3","f0a12","f0m-3","f1a12","b0","b0"},
                    {"b0","b2","f0m-3","f0a12","f0m-3","f0a12","f0m-3","b3","b0"},
                    {"b0","f7K2","f0a12","f0m-3","f0a12","f0m-3","f0a12","f5K2","b0"},
                    {"b0","b1","f0m-3","f0a12","f0m-3","f0a12","f0m-3","b4","b0"},
                    {"b0","b0","f3a12","f0m-3","f0a12","f0m-3","f2a12","b0","b0"},
                    {"b0","b0","b0","b1","f0L2","b7","b0","b0","b0"},
                    {"b0","b0","b0","b0","f3L2","f0e3","f5g0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Gridlock";
        }
    }
}
