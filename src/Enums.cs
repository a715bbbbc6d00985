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

    /// <summary>
    /// Step of placing an object. Game1's start, the target click, a right click, a new level and
    /// a load set NOTHING, and nothing sets START, so both are one value: the wait for the start
    /// click.
    /// </summary>
    public enum ObjectState
    {
        NOTHING = 0,
        START = 0,
        END = 1
    }
}

namespace X_Edit.Map
{
    /// <summary>
    /// Object type codes (LevelObjekt.getObjectName) that placing and drawing treat apart. BUTTON
    /// and FORCEFIELD are codes that isReal rejects, so no placed or loaded object has them.
    /// </summary>
    public enum ObjectType
    {
        MULTISPRITE = 1,
        MULTISPRITE_FALLS = 12,
        NATURBLOCK = 18,
        PLATFORM_HORIZONTAL = 32,
        PLATFORM_VERTICAL = 33,
        PLATFORMHOR_TWOWAY = 47,
        PLATFORMVER_TWOWAY = 48,
        BUTTON = 8,
        FORCEFIELD = 9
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
