/*
 * Returns the layout and title for one Logarithms level. The grid literal holds all of the level's
 * data, and the codes are returned exactly as written.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level12 : Level
    {
        public Level12()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Rows 0, 1, 7 and 8 are all "b0", and rows 3 and 5 are identical, so every entry
            // other than "b0" sits in rows 2 to 6.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","f4","f0m5","f0m5","f0m5","f1","b0","b0"},
                    {"b0","b0","f0","b7","b0","b5","f0","b0","b0"},
                    {"b0","b0","f0n9","f0","f0l3","f0l5","f0e4","f5g0","b0"},
                    {"b0","b0","f0","b7","b0","b5","f0","b0","b0"},
                    {"b0","b0","f3","f0m3","f0m3","f0m3","f2","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Be log-ical";
        }
    }
}
