/*
 * Supplies "The negative imperative" in the Negatives namespace, where the class name Level1
 * repeats one in Logarithms. Besides the grid and title, it overrides GetInstruction to return a
 * fixed hint.
 */
using UnityEngine;

namespace Negatives
{
    public class Level1 : Level
    {
        public Level1()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Codes may carry a minus sign, as in "f0e-2" at [6, 4], so the text after a letter is
            // not restricted to digits.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","f8n3","b0","b0","b0","b0"},
                    {"b0","b0","b0","b2","f0","b3","b0","b0","b0"},
                    {"b0","b0","b0","f4","f0","f1","b0","b0","b0"},
                    {"b0","b0","b0","f0","f0s1r","f0","b0","b0","b0"},
                    {"b0","b0","b0","f3","f0","f2","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e-2","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        override public string GetInstruction()
        {
            // The -999 bound exists here only as text; this class checks no value against it.
            return "values below -999 are not allowed";
        }

        override public string GetTitle()
        {
            return "The negative imperative";
        }
    }
}
