/*
 * Supplies the "Low Dive" level as a constant grid and a title. GetLevelMatrix also leaves the
 * grid in levelMatrix.
 */
using UnityEngine;

namespace Negatives
{
    public class Level11 : Level
    {
        public Level11()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Rows 1, 3 and 5 each end their codes with "f5K3" at column 6. "f7m-1r" at [4, 3]
            // shows a minus sign inside a code.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","f8n5","b3","b0","b0","b0"},
                    {"b0","b0","b0","b2","f0","f0e4","f5K3","b0","b0"},
                    {"b0","b0","b0","f7a1r","f0","b7","b0","b0","b0"},
                    {"b0","b0","b0","b5","f0","f0e2","f5K3","b0","b0"},
                    {"b0","b0","b0","f7m-1r","f0","b7","b0","b0","b0"},
                    {"b0","b0","b0","b5","f0","f0e0","f5K3","b0","b0"},
                    {"b0","b0","b0","f4L3","f2","b4","b0","b0","b0"},
                    {"b0","b0","b0","f0L3","b7","b0","b0","b0","b0"},
                    {"b0","b0","b0","f3L3","f5g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Low Dive";
        }
    }
}
