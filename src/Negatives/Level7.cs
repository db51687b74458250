/*
 * Supplies "Clickety click?": a grid, a title and a help resource, each returned through an
 * override of Level.
 */
using UnityEngine;

namespace Negatives
{
    public class Level7 : Level
    {
        public Level7()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Row 3 lists the suffixes "m-2r", "m-3r", "m-5r", "m-7r" and "m-11r" in columns 2 to
            // 6. Row 6 holds "e44", "e66", "e88" and "e110" in columns 1, 3, 5 and 7, separated by
            // "b9".
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","f4","f0","f0","f0n1","f0","f0","f1","b0"},
                    {"b0","f0","f0","f0","f0","f0","f0","f0","b0"},
                    {"b0","f0","f0m-2r","f0m-3r","f0m-5r","f0m-7r","f0m-11r","f0","b0"},
                    {"b0","f0","f0","f0","f0","f0","f0","f0","b0"},
                    {"b0","f0","f0","f0","f0","f0","f0","f0","b0"},
                    {"b0","f0e44","b9","f0e66","b9","f0e88","b9","f0e110","b0"},
                    {"b0","f3","f0","f0","f0","f0","f0","f2","b0"},
                    {"b0","b0","b0","b1","f6g0","b4","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Clickety click?";
        }

        override public Resource GetResource()
        {
            // A new Resource is built on each call. Its label lines are split with
            // System.Environment.NewLine.
            return new Resource("Tap for" + System.Environment.NewLine + "Integral" + System.Environment.NewLine + "maths help", "http://integralmaths.org/help/sumaze.php", ResourceType.Integral);

        }
    }
}
