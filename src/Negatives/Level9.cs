using UnityEngine;

namespace Negatives
{
    /// <summary>
    /// A Negatives level with a key behind an "e" gate above a repeat tile, and a one-way tile
    /// above the lock.
    /// </summary>
    public class Level9 : Level
    {
        public Level9()
        {
        }

        override public string[,] GetLevelMatrix()
        {
            // Each call rebuilds the 9 by 9 array and stores it in the inherited field. The two
            // repeat tiles beside the start act on every entry.
            levelMatrix =
                    new string[,]
                    {
                    {"b0","b0","b0","b0","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","b2","b0","b0","b0","b0","b0"},
                    {"b0","b0","b0","f8K1","b3","b0","b0","b0","b0"},
                    {"b0","b0","b0","f0e-7","b7","b3","b0","b0","b0"},
                    {"b0","b0","b0","f3s3r","f0n2","f2m-2r","b0","b0","b0"},
                    {"b0","b0","b0","b1","f0v0","b4","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0L1","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f0e-10","b0","b0","b0","b0"},
                    {"b0","b0","b0","b0","f6g0","b0","b0","b0","b0"}
                    };

            return levelMatrix;
        }

        /// <summary>
        /// This returns the level's fixed title.
        /// </summary>
        override public string GetTitle()
        {
            return "Return ticket";
        }
    }
}
