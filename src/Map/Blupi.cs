/*
 * Holds a Blupi's start position and its facing, which is a raw uint compared against
 * Direction.WEST (1) and EAST (2). flip toggles the facing, and ToString formats the position and
 * side for display. mirror reflects StartX through CalculationMethods.mirrorPosition and then
 * flips, so a mirrored start also faces the other way.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using X_Edit.Serializer;

namespace X_Edit.Map
{
    public class Blupi
    {
        public enum Direction
        {
            WEST = 1,
            EAST = 2
        }

        private int mStartX, mStartY;
        /// <summary>
        /// Kept as a uint rather than a Direction, so any four-byte value that LevelSerializer
        /// reads from a file can be stored.
        /// </summary>
        private uint mFacing;
        public int StartX { get { return mStartX; } set { mStartX = value; } }
        public int StartY { get { return mStartY; } set { mStartY = value; } }
        public uint Facing { get { return mFacing; } set { mFacing = value; } }

        public Blupi()
        {
            StartX = 0;
            StartY = 0;
            // WEST is shown as "Links". Any other value is shown as "Rechts".
            Facing = (uint)Direction.WEST;
        }

        /// <summary>
        /// Any value other than WEST becomes WEST, so flipping only alternates cleanly between WEST
        /// and EAST.
        /// </summary>
        public void flip()
        {
            if (Facing == (uint)Direction.WEST)
            {
                Facing = (uint)Direction.EAST;
            }
            else
            {
                Facing = (uint)Direction.WEST;
            }
        }

        public override string ToString()
        {
            string rueck = "Start X: "+StartX+" - Start Y: "+StartY+" ";
                if (Facing == (uint)Direction.WEST)
                {
                    rueck += "Links";
                }
                else
                {
                    rueck += "Rechts";
                }
            return rueck;
        }

        public void mirror()
        {
            // For example, StartX 100 becomes 6240. Mirroring twice restores both the position and
            // the facing, provided the facing started as WEST or EAST.
            StartX = CalculationMethods.mirrorPosition(StartX);
            flip();
        }
    }
}
