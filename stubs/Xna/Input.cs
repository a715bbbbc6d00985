// Stand-in for XNA 4.0 (Microsoft.Xna.Framework.Input): mouse and keyboard as the game window
// sees them.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework.Input
{
    public enum ButtonState
    {
        Released,
        Pressed
    }

    /// <summary>
    /// Values are the Windows virtual-key codes, as in XNA and Windows Forms.
    /// </summary>
    public enum Keys
    {
        Left = 37, Up = 38, Right = 39, Down = 40,
        D1 = 49, D2 = 50, D3 = 51, D4 = 52,
        A = 65, B = 66, C = 67, D = 68, F = 70, G = 71, L = 76, M = 77, N = 78, R = 82, S = 83, W = 87,
        F2 = 113, F3 = 114, F12 = 123
    }

    public struct KeyboardState
    {
        private readonly HashSet<int> down;

        internal KeyboardState(HashSet<int> down)
        {
            this.down = down;
        }

        public bool IsKeyDown(Keys key)
        {
            return down != null && down.Contains((int)key);
        }
    }

    public static class Keyboard
    {
        internal static readonly HashSet<int> Down = new HashSet<int>();

        public static KeyboardState GetState()
        {
            return new KeyboardState(new HashSet<int>(Down));
        }
    }

    public struct MouseState
    {
        public int X { get; internal set; }
        public int Y { get; internal set; }
        public ButtonState LeftButton { get; internal set; }
        public ButtonState RightButton { get; internal set; }
    }

    public static class Mouse
    {
        internal static Form Window;

        /// <summary>
        /// The cursor in the game window's client area and the buttons held; without a window,
        /// nothing is pressed.
        /// </summary>
        public static MouseState GetState()
        {
            MouseState state = new MouseState();
            if (Window == null || Window.IsDisposed)
            {
                return state;
            }
            System.Drawing.Point position = Window.PointToClient(Control.MousePosition);
            MouseButtons buttons = Control.MouseButtons;
            state.X = position.X;
            state.Y = position.Y;
            state.LeftButton = (buttons & MouseButtons.Left) != 0 ? ButtonState.Pressed : ButtonState.Released;
            state.RightButton = (buttons & MouseButtons.Right) != 0 ? ButtonState.Pressed : ButtonState.Released;
            return state;
        }
    }
}
