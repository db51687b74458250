/*
 * Supplies "Double trouble": a grid, a title and a help resource. Each of the three overrides
 * builds its value fresh on every call.
 */
using UnityEngine;

namespace Negatives
{
    public class Level3 : Level
    {
        public Level3()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // "f0e-11" sits at [6, 4]. Row 0 has "b2" and "b3" at columns 2 and 6 on either side
            // of its codes.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b2","f4","f0n6","f1","b3","b0","b0"},
                    {"b0","b0","f4","f0","f0","f0","f1","b0","b0"},
                    {"b0","b0","f0","f0a1","f0","f0m-2","f0","b0","b0"},
                    {"b0","b0","f3","f0","f0","f0","f2","b0","b0"},
                    {"b0","b0","b1","f3","f0","f2","b4","b0","b0"},
                    {"b0","b0","b0","b1","f0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e-11","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Double trouble";
        }

        override public Resource GetResource()
        {
            // The three-part label is joined with System.Environment.NewLine, and the final
            // argument selects the ResourceType.
            return new Resource("Tap for" + System.Environment.NewLine + "Integral" + System.Environment.NewLine + "maths help", "http://integralmaths.org/help/sumaze.php", ResourceType.Integral);

        }
    }
}
