/*
 * Implements a textured button that tracks the mouse. Update, called each frame, recomputes the
 * hit area, sets a hover flag and raises clicked on a fresh left press. Draw renders the button
 * through the shared Game1.spriteBatch and adds a tint while it is hovered. Because prevClicked
 * latches, a button clicks only once until a subclass's Effect clears that flag.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;


namespace X_Edit
{
    namespace GUI
    {
        public class Button
        {
            Texture2D texture;
            public Vector2 position;
            /// <summary>
            /// Rebuilt on every Update from position and texture size, so a change to position
            /// takes effect on the next frame.
            /// </summary>
            private Rectangle collisionRectangle;
            public bool isHovered { get; set; }
            public bool clicked = false;
            /// <summary>
            /// Latch that stays true after the first registered click until code outside Update
            /// resets it.
            /// </summary>
            public bool prevClicked = false;
            bool hover = false;

            public Button(Texture2D pTexture, Vector2 pVector)
            {
                this.texture = pTexture;
                this.position = pVector;
            }

            public virtual void Update()
            {
                // The hit area is the texture's size placed at position; for example, a 32x32
                // texture at (10,20) covers x 10..41 and y 20..51.
                collisionRectangle = new Rectangle((int)position.X, (int)position.Y, texture.Width, texture.Height);
                MouseState mouseState = Mouse.GetState();
                Rectangle mouseRect = new Rectangle(mouseState.X, mouseState.Y, 1, 1);

                if(mouseRect.Intersects(collisionRectangle))
                {
                    hover = true;
                }
                else
                {
                    hover = false;
                }

                if (mouseRect.Intersects(collisionRectangle))
                {
                    if (mouseState.LeftButton == ButtonState.Pressed)
                    {
                        if (!prevClicked)
                        {
                            clicked = true;
                        }
                        else
                        {
                            clicked = false;
                        }
                    }
                    else
                    {
                        clicked = false;
                    }
                }
                else
                {
                    clicked = false;
                }

                prevClicked = prevClicked || clicked;
            }

            public virtual void Effect()
            {
            }


            public void Draw()
            {
                if (hover)
                {
                    isHovered = true;
                    Game1.spriteBatch.Draw(texture, position, Color.White);
                    // Drawn over the plain copy in semi-transparent blue to mark hover; hover
                    // comes from the most recent Update.
                    Game1.spriteBatch.Draw(texture, position, new Color(0, 0, 255, 131));
                }
                else
                {
                    isHovered = false;
                    Game1.spriteBatch.Draw(texture, position, Color.White);
                }
            }

        }
    }
}
