/*
 * Builds the grid and title for one Logarithms level. The class keeps no state beyond what
 * GetLevelMatrix writes into levelMatrix.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level11 : Level
    {
        public Level11()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // The C# rectangular array syntax requires all nine rows to hold nine entries, so a
            // cell added to one row must be matched in every row. Rows 0 and 8 are all "b0".
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b2","f8n3","b3","b0","b0","b0"},
                    {"b0","b0","b0","f4X3","f0","f1x2","b0","b0","b0"},
                    {"b0","b0","b0","f0","f0X2","f0","b0","b0","b0"},
                    {"b0","b0","b0","f0l9","f0","f0m2","b0","b0","b0"},
                    {"b0","b0","b0","f3","f0l4","f2","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0e1","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Get Down";
        }
    }
}
