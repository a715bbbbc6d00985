using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace LineBatch
{
    /// <summary>
    /// Draws lines with a sprite batch: a white pixel stretched to the line's length and width and
    /// turned to its angle.
    /// </summary>
    public static class SpriteBatchEx
    {
        private static Texture2D pixel;

        public static GraphicsDevice GraphicsDevice { get; set; }

        public static void DrawLine(SpriteBatch pSpriteBatch, Vector2 pFrom, Vector2 pTo, Color pColor, int pWidth)
        {
            if (pixel == null)
            {
                pixel = new Texture2D(GraphicsDevice, 1, 1);
                pixel.SetData(new Color[] { Color.White });
            }
            float dx = pTo.X - pFrom.X;
            float dy = pTo.Y - pFrom.Y;
            float length = (float)Math.Sqrt(dx * dx + dy * dy);
            float angle = (float)Math.Atan2(dy, dx);
            pSpriteBatch.Draw(pixel, pFrom, null, pColor, angle, Vector2.Zero, new Vector2(length, pWidth), SpriteEffects.None, 0);
        }
    }
}
