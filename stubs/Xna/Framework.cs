// Stand-in for XNA 4.0 (Microsoft.Xna.Framework), which is not to be had for net48 under Mono.
// It holds only the members that X-Edit calls: one Windows Forms window, a loop of about 60 Hz,
// and drawing with System.Drawing (see Graphics.cs).
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public static Vector2 Zero { get { return new Vector2(0, 0); } }
    }

    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public bool Intersects(Rectangle other)
        {
            return other.X < X + Width && X < other.X + other.Width && other.Y < Y + Height && Y < other.Y + other.Height;
        }
    }

    public struct Color
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// Values outside 0 to 255 wrap around in the byte casts of this stub, unlike XNA, which
        /// clamps them to that range.
        /// </summary>
        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public static Color White { get { return new Color(255, 255, 255, 255); } }
        public static Color CornflowerBlue { get { return new Color(100, 149, 237, 255); } }
        public static Color Cyan { get { return new Color(0, 255, 255, 255); } }
        public static Color Green { get { return new Color(0, 128, 0, 255); } }

        internal System.Drawing.Color ToDrawing()
        {
            return System.Drawing.Color.FromArgb(A, R, G, B);
        }
    }

    public class GameTime
    {
        public GameTime(TimeSpan elapsed)
        {
            ElapsedGameTime = elapsed;
        }

        public TimeSpan ElapsedGameTime { get; private set; }
    }

    /// <summary>
    /// The game's window: a Form whose key state Keyboard reads and whose client area Mouse and
    /// the back buffer use.
    /// </summary>
    public class GameWindow
    {
        internal readonly GameForm Form = new GameForm();

        public string Title
        {
            get { return Form.Text; }
            set { if (Form.Text != value) Form.Text = value; }
        }

        public Rectangle ClientBounds
        {
            get
            {
                System.Drawing.Point origin = Form.PointToScreen(System.Drawing.Point.Empty);
                return new Rectangle(origin.X, origin.Y, Form.ClientSize.Width, Form.ClientSize.Height);
            }
        }
    }

    internal class GameForm : Form
    {
        internal System.Drawing.Bitmap Frame;
        internal bool Ended;

        public GameForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(0, 0);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Opaque, true);
            KeyDown += (s, e) => Input.Keyboard.Down.Add((int)e.KeyCode);
            KeyUp += (s, e) => Input.Keyboard.Down.Remove((int)e.KeyCode);
            // A dialog takes the key-up events while it is open, so held keys are forgotten.
            Deactivate += (s, e) => Input.Keyboard.Down.Clear();
            FormClosed += (s, e) => Ended = true;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Frame != null)
            {
                e.Graphics.DrawImageUnscaled(Frame, 0, 0);
            }
        }
    }

    public class Game : IDisposable
    {
        private readonly GameWindow window = new GameWindow();
        private readonly GraphicsDevice device;
        private bool exiting;

        public Game()
        {
            device = new GraphicsDevice(window.Form);
            Content = new ContentManager();
            Input.Mouse.Window = window.Form;
        }

        public ContentManager Content { get; private set; }
        public GraphicsDevice GraphicsDevice { get { return device; } }
        public GameWindow Window { get { return window; } }

        /// <summary>
        /// The window always shows the cursor.
        /// </summary>
        public bool IsMouseVisible { get; set; }

        protected virtual void Initialize()
        {
            LoadContent();
        }

        protected virtual void LoadContent() { }
        protected virtual void UnloadContent() { }
        protected virtual void Update(GameTime gameTime) { }
        protected virtual void Draw(GameTime gameTime) { }

        /// <summary>
        /// Shows the window and runs Update and Draw about 60 times a second until Exit is called
        /// or the window is closed. A modal dialog opened in Update holds the loop until it closes.
        /// </summary>
        public void Run()
        {
            GameForm form = window.Form;
            form.Show();
            Initialize();
            Stopwatch clock = Stopwatch.StartNew();
            TimeSpan last = clock.Elapsed;
            while (!exiting && !form.Ended)
            {
                Application.DoEvents();
                // After a dialog closes, the window takes the keys again once it is active.
                if (Form.ActiveForm == form && !form.Focused)
                {
                    form.Focus();
                }
                if (exiting || form.Ended)
                {
                    break;
                }
                TimeSpan now = clock.Elapsed;
                // ElapsedGameTime is the measured time since the previous update in this stub,
                // unlike XNA's default fixed time step, which reports a constant sixtieth of a
                // second each update.
                GameTime time = new GameTime(now - last);
                last = now;
                Update(time);
                if (exiting || form.Ended)
                {
                    break;
                }
                device.BeginFrame();
                Draw(time);
                device.Present();
                int rest = 16 - (int)(clock.Elapsed - now).TotalMilliseconds;
                if (rest > 0)
                {
                    Thread.Sleep(rest);
                }
            }
            UnloadContent();
        }

        public void Exit()
        {
            exiting = true;
        }

        public void Dispose()
        {
            window.Form.Dispose();
        }
    }

    public class GraphicsDeviceManager
    {
        private readonly Game game;

        public GraphicsDeviceManager(Game game)
        {
            this.game = game;
            PreferredBackBufferWidth = 800;
            PreferredBackBufferHeight = 480;
        }

        public int PreferredBackBufferWidth { get; set; }
        public int PreferredBackBufferHeight { get; set; }

        public void ApplyChanges()
        {
            game.Window.Form.ClientSize = new System.Drawing.Size(PreferredBackBufferWidth, PreferredBackBufferHeight);
        }
    }
}
