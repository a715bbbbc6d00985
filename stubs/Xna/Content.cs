// Stand-in for XNA 4.0 (Microsoft.Xna.Framework.Content): loads Content/<name>.png as a texture
// and Content/<name>.spritefont (FontName and Size) as a font, from the program's folder.
using System;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Xml;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentManager
    {
        public string RootDirectory { get; set; }

        /// <summary>
        /// Unlike XNA, which loads compiled .xnb assets and caches each one, this stub reads the
        /// .png or .spritefont source on every call and returns a new object each time.
        /// </summary>
        public T Load<T>(string assetName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RootDirectory ?? "", assetName);
            if (typeof(T) == typeof(SpriteFont))
            {
                XmlDocument description = new XmlDocument();
                description.Load(Exists(path + ".spritefont"));
                string fontName = description.SelectSingleNode("//FontName").InnerText.Trim();
                float size = float.Parse(description.SelectSingleNode("//Size").InnerText, CultureInfo.InvariantCulture);
                return (T)(object)new SpriteFont(fontName, size);
            }
            using (System.Drawing.Bitmap file = new System.Drawing.Bitmap(Exists(path + ".png")))
            {
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(file.Width, file.Height, PixelFormat.Format32bppPArgb);
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.DrawImage(file, 0, 0, file.Width, file.Height);
                }
                return (T)(object)new Texture2D(bitmap);
            }
        }

        private static string Exists(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Content file not found: " + path, path);
            }
            return path;
        }
    }
}
