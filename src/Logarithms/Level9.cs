/*
 * Defines the "Triple up" level: a 9 by 9 grid of code strings, a title and a resource with a
 * three-line label.
 */
using UnityEngine;

namespace Logarithms
{
    public class Level9 : Level
    {
        public Level9()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Row 8 is all "b0". In rows 2 and 4, columns 3 and 5 carry codes ending in "x2" and
            // "x4", then "x2" and "x3".
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b2","f8n2","b3","b0","b0","b0"},
                    {"b0","b0","b0","f4","f0","f1","b0","b0","b0"},
                    {"b0","b0","b0","f0x2","f0","f0x4","b0","b0","b0"},
                    {"b0","b0","b0","f0","f0","f0","b0","b0","b0"},
                    {"b0","b0","b0","f3x2","f0","f2x3","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0l2","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e6","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"}
                    };
            return levelMatrix;
        }

        override public string GetTitle()
        {
            return "Triple up";
        }

        override public Resource GetResource()
        {
            // Each call returns a new Resource. Its label breaks with System.Environment.NewLine,
            // which gives "\r\n" on Windows and "\n" elsewhere.
            return new Resource("Tap for" + System.Environment.NewLine + "Mathcentre" + System.Environment.NewLine + "resources", "http://www.mathcentre.ac.uk/students/topics/", ResourceType.Mathcentre);

        }
    }
}
