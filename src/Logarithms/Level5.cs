/*
 * Defines "Four by four, by four": the grid, the title and a resource whose label is built from
 * three strings.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level5 : Level
    {
        public Level5()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Rows 0 and 8 are all "b0". The codes run down column 4 from "f0n256" at [1, 4] to
            // "f6g0" at [7, 4].
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","f7d2r","f0n256","f5m2r","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0v0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0l4","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e3","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Four by four, by four";
        }

        /// <summary>
        /// Each call constructs a new Resource. The label splits over three lines through
        /// System.Environment.NewLine, and the last argument selects the ResourceType.
        /// </summary>
        override public Resource GetResource()
        {
            return new Resource("Tap for" + System.Environment.NewLine + "Mathcentre" + System.Environment.NewLine + "resources", "http://www.mathcentre.ac.uk/students/topics/", ResourceType.Mathcentre);

        }
    }
}
