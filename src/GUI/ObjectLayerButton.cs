/*
 * Selects drawing layer 2. Effect sets Game1.drawableLayer to 2 and clears prevClicked before the
 * base Effect runs. Update keeps a copy of the base clicked state, taken before base.Update runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace X_Edit.GUI
{
    public class ObjectLayerButton : Button
    {
        public bool clicked = false;

        public ObjectLayerButton(Texture2D pTexture, Vector2 pVector) : base(pTexture, pVector)
        { }

        public override void Update()
        {
            clicked = base.clicked;
            base.Update();
        }

        public override void Effect()
        {
            Game1.drawableLayer = 2;
            prevClicked = false;
            base.Effect();
        }
    }
}
