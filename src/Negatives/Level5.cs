/*
 * Provides "Flip Flip": a grid, a title and a resource. GetResource returns a new object on each
 * call.
 */
using UnityEngine;

namespace Negatives
{
    public class Level5 : Level
    {
        public Level5()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Column 4 runs from "f0n0" at [0, 4] through "f0m2", "f0a1" and "f0m-3" to "f0e21"
            // and then "f6g0" at [8, 4].
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","f7s1r","f0","f0n0","f0","f5a1r","b0","b0"},
                    {"b0","b0","b0","b1","f0v0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0m2","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0a1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0m-3","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e21","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Flip Flip";
        }

        override public Resource GetResource()
        {
            // The label uses System.Environment.NewLine, so its breaks are "\r\n" on Windows and
            // "\n" elsewhere.
            return new Resource("Tap for" + System.Environment.NewLine + "Mathcentre" + System.Environment.NewLine + "resources", "http://www.mathcentre.ac.uk/students/topics/", ResourceType.Mathcentre);

        }
    }
}
