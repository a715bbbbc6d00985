// Stand-in for XNA 4.0 (Microsoft.Xna.Framework.Graphics): sprites are bitmaps drawn with
// System.Drawing onto a back buffer that is shown in the game window after each Draw.
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework.Graphics
{
    public class GraphicsDevice
    {
        private readonly Form form;
        private System.Drawing.Bitmap buffer;
        internal System.Drawing.Graphics Target;

        internal GraphicsDevice(Form form)
        {
            this.form = form;
        }

        internal System.Drawing.Rectangle Bounds
        {
            get { return new System.Drawing.Rectangle(0, 0, buffer.Width, buffer.Height); }
        }

        internal void BeginFrame()
        {
            System.Drawing.Size size = form.ClientSize;
            if (buffer == null || buffer.Size != size)
            {
                buffer = new System.Drawing.Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1), PixelFormat.Format32bppPArgb);
            }
            Target = System.Drawing.Graphics.FromImage(buffer);
            Target.InterpolationMode = InterpolationMode.NearestNeighbor;
            Target.PixelOffsetMode = PixelOffsetMode.Half;
        }

        internal void Present()
        {
            Target.Dispose();
            Target = null;
            ((GameForm)form).Frame = buffer;
            using (System.Drawing.Graphics screen = form.CreateGraphics())
            {
                screen.DrawImageUnscaled(buffer, 0, 0);
            }
        }

        public void Clear(Color color)
        {
            Target.Clear(color.ToDrawing());
        }
    }

    public class DisplayMode
    {
        public int Width { get { return Screen.PrimaryScreen.Bounds.Width; } }
        public int Height { get { return Screen.PrimaryScreen.Bounds.Height; } }
    }

    public class GraphicsAdapter
    {
        private static readonly GraphicsAdapter defaultAdapter = new GraphicsAdapter();

        public static GraphicsAdapter DefaultAdapter { get { return defaultAdapter; } }
        public DisplayMode CurrentDisplayMode { get { return new DisplayMode(); } }
    }

    public class Texture2D
    {
        internal readonly System.Drawing.Bitmap Bitmap;

        internal Texture2D(System.Drawing.Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        /// <summary>
        /// XNA creates the texture on the given device; this stub ignores the device and makes a
        /// plain bitmap.
        /// </summary>
        public Texture2D(GraphicsDevice graphicsDevice, int width, int height)
        {
            Bitmap = new System.Drawing.Bitmap(width, height, PixelFormat.Format32bppPArgb);
        }

        public int Width { get { return Bitmap.Width; } }
        public int Height { get { return Bitmap.Height; } }

        /// <summary>
        /// Writes the colours row by row from the top left pixel.
        /// </summary>
        public void SetData(Color[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                // XNA's SetData throws when the array length differs from Width times Height; here
                // a shorter array writes only its own pixels and leaves the rest untouched.
                Bitmap.SetPixel(i % Width, i / Width, data[i].ToDrawing());
            }
        }
    }

    public class SpriteFont
    {
        internal readonly System.Drawing.Font Font;

        internal SpriteFont(string fontName, float size)
        {
            Font = new System.Drawing.Font(fontName, size, System.Drawing.GraphicsUnit.Pixel);
        }
    }

    public enum SpriteEffects
    {
        None
    }

    public class SpriteBatch
    {
        private readonly GraphicsDevice device;

        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
            device = graphicsDevice;
        }

        /// <summary>
        /// Unlike XNA, where Draw before Begin throws and sprites show only when End flushes the
        /// batch, these do nothing and each Draw paints onto the back buffer at once.
        /// </summary>
        public void Begin() { }
        public void End() { }

        public void Draw(Texture2D texture, Vector2 position, Color color)
        {
            Draw(texture, position, null, color);
        }

        public void Draw(Texture2D texture, Rectangle destinationRectangle, Color color)
        {
            Paint(texture, new System.Drawing.Rectangle(destinationRectangle.X, destinationRectangle.Y, destinationRectangle.Width, destinationRectangle.Height), Part(texture, null), color);
        }

        public void Draw(Texture2D texture, Vector2 position, Rectangle? sourceRectangle, Color color)
        {
            System.Drawing.Rectangle part = Part(texture, sourceRectangle);
            // Unlike XNA, which places sprites at fractional positions, the position is truncated
            // to whole pixels here.
            Paint(texture, new System.Drawing.Rectangle((int)position.X, (int)position.Y, part.Width, part.Height), part, color);
        }

        /// <summary>
        /// Draws the source at position, turned by rotation (radians) about origin and stretched by
        /// scale.
        /// </summary>
        public void Draw(Texture2D texture, Vector2 position, Rectangle? sourceRectangle, Color color, float rotation, Vector2 origin, Vector2 scale, SpriteEffects effects, float layerDepth)
        {
            System.Drawing.Rectangle part = Part(texture, sourceRectangle);
            GraphicsState state = device.Target.Save();
            device.Target.TranslateTransform(position.X, position.Y);
            device.Target.RotateTransform((float)(rotation * 180 / Math.PI));
            device.Target.ScaleTransform(scale.X, scale.Y);
            // The origin is truncated to whole pixels, while XNA uses its fractional value.
            Paint(texture, new System.Drawing.Rectangle(-(int)origin.X, -(int)origin.Y, part.Width, part.Height), part, color);
            device.Target.Restore(state);
        }

        public void DrawString(SpriteFont spriteFont, string text, Vector2 position, Color color)
        {
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color.ToDrawing()))
            {
                device.Target.DrawString(text, spriteFont.Font, brush, position.X, position.Y);
            }
        }

        /// <summary>
        /// The part of the texture to draw: the source rectangle, or without one the whole texture.
        /// </summary>
        private static System.Drawing.Rectangle Part(Texture2D texture, Rectangle? sourceRectangle)
        {
            Rectangle source = sourceRectangle ?? new Rectangle(0, 0, texture.Width, texture.Height);
            return new System.Drawing.Rectangle(source.X, source.Y, source.Width, source.Height);
        }

        /// <summary>
        /// Draws the part of the texture multiplied by the tint colour, as XNA does. What lies
        /// wholly outside the back buffer is skipped.
        /// </summary>
        private void Paint(Texture2D texture, System.Drawing.Rectangle destination, System.Drawing.Rectangle part, Color color)
        {
            System.Drawing.Graphics target = device.Target;
            if (target.Transform.IsIdentity && !destination.IntersectsWith(device.Bounds))
            {
                return;
            }
            if (color.R == 255 && color.G == 255 && color.B == 255 && color.A == 255)
            {
                target.DrawImage(texture.Bitmap, destination, part, System.Drawing.GraphicsUnit.Pixel);
                return;
            }
            using (ImageAttributes attributes = new ImageAttributes())
            {
                ColorMatrix tint = new ColorMatrix();
                tint.Matrix00 = color.R / 255f;
                tint.Matrix11 = color.G / 255f;
                tint.Matrix22 = color.B / 255f;
                tint.Matrix33 = color.A / 255f;
                attributes.SetColorMatrix(tint);
                target.DrawImage(texture.Bitmap, destination, part.X, part.Y, part.Width, part.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
