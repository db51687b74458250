/*
 * Supplies "The butler did it": a grid, a title and a help resource. None of the three overrides
 * reads another's output, so they can be called in any order.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level7 : Level
    {
        public Level7()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Rows 0 and 8 and column 8 are all "b0". "f0n9" sits at [1, 2], and "f6a4" sits at
            // [7, 5].
            levelMatrix =
                    new string[,]
                    {{"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","f7s1r","f0n9","f5a1r","b0","b0","b0","b0","b0"},
                    {"b0","b5","f0v0","b7","b0","b0","b0","b0","b0"},
                    {"b0","f7a4","f0l2","f5s3","b0","b0","b0","b0","b0"},
                    {"b0","b0","f0l2","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","f0v0","b6","f4","f1s3","b3","b0","b0"},
                    {"b0","b0","f3a2","f0","f0l2","f0","f0e5","f5g0","b0"},
                    {"b0","b0","b0","b0","b1","f6a4","b4","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "The butler did it";
        }

        override public Resource GetResource()
        {
            // A new Resource is built on each call, so changing one returned instance does not
            // affect the next. The label lines are split with System.Environment.NewLine.
            return new Resource("Tap for" + System.Environment.NewLine + "Integral" + System.Environment.NewLine + "maths help", "http://integralmaths.org/help/sumaze.php", ResourceType.Integral);
        }
    }
}
