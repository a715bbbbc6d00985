using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace X_Edit
{
    public enum Blockmode
    {
        CURRENT,
        RANDOM
    }

    public enum FillMode
    {
        SINGLE,
        FILL,
        FULLFILL,
        CAROFILL
    }

    public enum MoveMode
    {
        MOVING,
        STANDING
    }

    public enum State
    {
        PLAY,
        FREEZE
    }
}

namespace X_Edit.EditorHelper
{
    /// <summary>
    /// Values follow declaration order starting at zero, so reordering or inserting members changes
    /// the integer each name maps to.
    /// </summary>
    public enum BlockSetter
    {
        CONNECTED,
        ANVANCED
    }

    /// <summary>
    /// Members map to 0 through 3 in listed order; any saved or cast integers depend on this order.
    /// </summary>
    public enum ObjectMovingTime
    {
        LONGEST,
        SHORTEST,
        PYTHAGORAS,
        GIVEN
    }
}
