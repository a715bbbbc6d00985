/*
 * Writes Game1.cacheLevel.aLevel to a user-chosen .xch file with LevelSerializer.speichereLevel.
 * Game1.state stays at FREEZE while the modal dialog is open and returns to PLAY on every path.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using X_Edit.Map;
using X_Edit.Serializer;
using System.Windows.Forms;

namespace X_Edit.GUI
{
    public class SaveMapButton : Button
    {
        /// <summary>
        /// Shadows the base clicked field. It is refreshed from the base value at the start of each
        /// Update, before base.Update changes it.
        /// </summary>
        public bool clicked = false;
        public SaveMapButton(Texture2D pTexture, Vector2 pVector) : base(pTexture, pVector)
        {
        }

        public override void Update()
        {
            clicked = base.clicked;
            base.Update();
        }

        public override void Effect()
        {
            Game1.state = State.FREEZE;
            // resetObjects runs before the dialog opens, so it takes effect even when the user
            // cancels and nothing is written.
            Game1.cacheLevel.resetObjects();

            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.InitialDirectory = Game1.openPath;
            myDialog.Title = "Save the level";
            myDialog.FileName = "";
            // Unlike the load button, which also accepts .blp, saving offers only the .xch
            // pattern, so a level loaded from a .blp file is written back as .xch.
            myDialog.Filter = "Blupi User-Level Files (*.xch)|*.xch";
            myDialog.FilterIndex = 1;

            // Any result other than Cancel saves the level. Game1.openPath changes only after the
            // serializer returns; if it throws, the message is shown, as on load.
            if (myDialog.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    LevelSerializer.speichereLevel(Game1.cacheLevel.aLevel, myDialog.FileName);
                    Game1.openPath = System.IO.Path.GetDirectoryName(myDialog.FileName);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error saving the map\n" + e.Message);
                }
            }

            this.prevClicked = false;
            Game1.state = State.PLAY;
            base.Effect();
        }
    }
}
