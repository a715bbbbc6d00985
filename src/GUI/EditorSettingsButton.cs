/*
 * Button whose effect opens the editor settings dialog modally and keeps the edited configuration
 * only when the user confirms with OK.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using X_Edit.Forms;
using System.Windows.Forms;


namespace X_Edit
{
    namespace GUI
    {
        public class EditorSettingsButton : Button
        {
            public bool clicked = false;

            public EditorSettingsButton(Texture2D pTexture, Vector2 pVector)
                : base(pTexture, pVector)
            { }
            public override void Update()
            {
                // Read before base.Update runs, so this hiding field lags the base flag by one
                // frame.
                clicked = base.clicked;
                base.Update();
            }

            public override void Effect()
            {
                // Freezes the game state while the blocking ShowDialog call runs, then restores
                // PLAY after the form is disposed and the latch is cleared.
                Game1.state = State.FREEZE;
                EditorSettingsForm form = new EditorSettingsForm(Game1.aEditorConfig);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    Game1.aEditorConfig = form.aEditorConfig;
                }
                else if (form.DialogResult == DialogResult.Cancel)
                {

                }
                form.Dispose();
                prevClicked = false;
                Game1.state = State.PLAY;
                base.Effect();
            }
        }
    }
}
