/*
 * Opens a file dialog when the button fires, loads the chosen level file into Game1.cacheLevel
 * through LevelSerializer.ladeLevel, and resets the editor's object-placement state. Game1.state
 * is held at FREEZE while the modal dialog runs. It is set back to PLAY afterwards on every path:
 * cancel, successful load or error.
 */
using System;
using X_Edit.Map;
using X_Edit.Serializer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Windows.Forms;

namespace X_Edit.GUI
{
    public class LoadMapButton : Button
    {
        /// <summary>
        /// Hides the base clicked field. Update copies the base value into it before base.Update
        /// runs, so it holds the state from before this frame's update.
        /// </summary>
        public bool clicked = false;
        public LoadMapButton(Texture2D pTexture, Vector2 pVector)
            : base(pTexture, pVector)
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
            OpenFileDialog myDialog = new OpenFileDialog();
            myDialog.InitialDirectory = Game1.openPath;
            myDialog.Title = "Open an existing level";
            myDialog.FileName = "";
            myDialog.Filter = "Blupi User-Level Files (*.xch; *.blp)|*.xch;*.blp";
            myDialog.FilterIndex = 1;
            // Any result other than Cancel goes on to load, and the filter accepts both .xch and
            // .blp files.
            if (myDialog.ShowDialog() != DialogResult.Cancel)
            {
                // If ladeLevel throws, aLevel, openPath and a half-placed object keep their old
                // values. The message is shown and the editor still returns to PLAY below.
                try
                {
                    Game1.cacheLevel.aLevel = LevelSerializer.ladeLevel(myDialog.FileName);
                    // The next open or save dialog starts in the folder of the file just loaded.
                    Game1.openPath = System.IO.Path.GetDirectoryName(myDialog.FileName);
                    Game1.nextFreeObject = -1;
                    Game1.objectState = (int)ObjectState.NOTHING;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error loading the map\n" + e.Message);
                }
            }
            this.prevClicked = false;
            Game1.state = State.PLAY;
            base.Effect();
        }
    }
}
