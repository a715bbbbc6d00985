/*
 * Button that makes layer 1 the drawable layer when its effect runs.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;


namespace X_Edit
{
    namespace GUI
    {
        public class DecorLayerButton : Button
        {
            public bool clicked = false;
            public DecorLayerButton(Texture2D pTexture, Vector2 pVector):base(pTexture, pVector)
            {}

            public override void Update()
            {
                // Copied before base.Update runs, so this hiding field holds the previous frame's
                // value.
                clicked = base.clicked;
                base.Update();
            }

            public override void Effect()
            {
                Game1.drawableLayer = 1;
                // Clears the base latch so the button can click again.
                prevClicked = false;
                base.Effect();
            }


        }
    }
}
