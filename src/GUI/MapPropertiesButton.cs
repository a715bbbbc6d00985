/*
 * Lets the user edit the cached level's name, background, music and dimension in a modal dialog.
 * Effect sets Game1.state to FREEZE, fills MapPropertiesForm from Game1.cacheLevel.aLevel and
 * blocks in ShowDialog. Only an OK result copies the form's values back, with the dimension going
 * through setDimension; any other result leaves the level unchanged. Afterwards prevClicked is
 * cleared and the state is set to PLAY before the base Effect runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using X_Edit.Serializer;
using X_Edit.Forms;

namespace X_Edit.GUI
{
    public class MapPropertiesButton : Button
    {
        public bool clicked = false;

        public MapPropertiesButton(Texture2D pTexture, Vector2 pVector) : base(pTexture, pVector)
        { }

        public override void Update()
        {
            clicked = base.clicked;
            base.Update();
        }

        public override void Effect()
        {
            Game1.state = State.FREEZE;

            MapPropertiesForm aForm = new MapPropertiesForm(Game1.cacheLevel.aLevel.Name, Game1.cacheLevel.aLevel.Background, Game1.cacheLevel.aLevel.Music, Game1.cacheLevel.aLevel.getDimension());
            aForm.ShowDialog();

            if (aForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                Game1.cacheLevel.aLevel.Name = aForm.mapName;
                Game1.cacheLevel.aLevel.Background = aForm.background;
                Game1.cacheLevel.aLevel.Music = aForm.music;
                Game1.cacheLevel.aLevel.setDimension(aForm.dimension);
            }
            else if (aForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
            }

      
            prevClicked = false;
            Game1.state = State.PLAY;
            base.Effect();
        }
    }
}
