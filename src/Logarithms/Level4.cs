/*
 * Returns the data for the "Takes me back" level: a 9 by 9 string grid and a title. GetResource is
 * not overridden in this class.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level4 : Level
    {
        public Level4()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Below row 1, column 4 is the only column not holding "b0"; for example,
            // levelMatrix[8, 4] is "f6g0" and levelMatrix[2, 4] is "f0X4".
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","f7s1r","f0n2","f5a1r","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0v0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0X4","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0l4","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e4","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Takes me back";
        }
    }
}
