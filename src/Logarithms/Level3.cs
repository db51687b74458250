/*
 * Supplies the "Powers that be" level: its grid, its title and a help resource. GetResource is
 * overridden here and builds a new Resource on each call from a three-line label, a link and a
 * ResourceType value.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level3 : Level
    {
        public Level3()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Rows 1 and 7 are full nine-cell lines with no "b0". Rows 2 to 6 alternate codes in
            // even columns with other entries in odd columns.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","f8n81","b0","b0","b0","b0"},
                    {"f4","f0","f0","f0","f0","f0","f0","f0","f1"},
                    {"f0v0","b8","f0v0","b8","f0v0","b8","f0v0","b8","f0v0"},
                    {"f0","b0","f0","b0","f0","b0","f0","b0","f0"},
                    {"f0l3","b0","f0l3","b0","f0l3","b0","f0l3","b0","f0l3"},
                    {"f0","b0","f0","b0","f0","b0","f0","b0","f0"},
                    {"f0e4","b6","f0e5","b6","f0e6","b6","f0e7","b6","f0e8"},
                    {"f3","f0","f0","f0","f0","f0","f0","f0","f2"},
                    {"b0","b0","b0","b1","f6g0","b4","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Powers that be";
        }

        override public Resource GetResource()
        {
            // The label lines are joined with System.Environment.NewLine, so the break is "\r\n"
            // on Windows and "\n" elsewhere.
            return new Resource("Tap for" + System.Environment.NewLine + "Integral" + System.Environment.NewLine + "maths help", "http://integralmaths.org/help/sumaze.php", ResourceType.Integral);
        }
    }
}
