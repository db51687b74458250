/*
 * Supplies one Logarithms puzzle level as a fixed 9 by 9 grid of code strings plus a title.
 * GetLevelMatrix rebuilds the grid on every call, stores it in the inherited levelMatrix member
 * and returns that same array.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level1 : Level
    {
        public Level1()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // The outer braces are rows, so levelMatrix[0, 4] is "f8np3|0" and levelMatrix[8, 4]
            // is "f6g0"; nothing here parses these codes.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b2","f8np3|0","b3","b0","b0","b0"},
                    {"b0","b0","b0","f4mp3|1","f0mp3|1","f1mp3|1","b0","b0","b0"},
                    {"b0","b0","b0","f0mp3|1","f0mp3|1","f0mp3|1","b0","b0","b0"},
                    {"b0","b0","b0","f3mp3|1","f0mp3|1","f2mp3|1","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0v0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0l3","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e5","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Take five";
        }
    }
}
