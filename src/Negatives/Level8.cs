using UnityEngine;

namespace Negatives
{
    /// <summary>
    /// A Negatives level that starts at -6 in a three by three room of used-up tiles, with an "e"
    /// gate below it.
    /// </summary>
    public class Level8 : Level
    {
        public Level8()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Each call stores this array in the inherited field. Only the middle column of the
            // room leads down to the gate, so the number leaves through it.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","f4d-3","f0n-6","f1m-4","b0","b0","b0"},
                    {"b0","b0","b0","f0a5","f0","f0A0","b0","b0","b0"},
                    {"b0","b0","b0","f3s2","f0","f2a-1","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0e28","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        /// <summary>
        /// This returns the level's fixed title.
        /// </summary>
        override public string GetTitle()
        {
            return "Sign swap";
        }
    }
}
