/*
 * Tests that need a display: starting Game1, the layer buttons, placing an object with a held
 * mouse button, and the dialogs behind the new, save, load, object list, properties and settings
 * actions. Dialogs block the calling code, so a test arms answer before the call that opens them.
 * Its timer finds the dialog among Application.OpenForms and clicks its buttons. Input is forced
 * through reflection: mouse moves the cursor and sets the X11 driver's button state, and the
 * keyboard test edits Keyboard's non-public Down set. Game1 statics carry state between the editor
 * and the dialogs, so each test sets the ones it reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using X_Edit.Serializer;
using Keys = Microsoft.Xna.Framework.Input.Keys;
using X_Edit.EditorHelper;
using X_Edit.GUI;
using X_Edit.Map;
using X_Edit.View;
using Xunit;

namespace X_Edit.Tests
{
    /// <summary>
    /// The jobs that open a window or a dialog. They need a display (Xvfb in .ci/run).
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Built with a null graphics device; the tests only pass it to button constructors and
        /// call Effect, with no draw call.
        /// </summary>
        private static readonly Texture2D buttonTexture = new Texture2D(null, 64, 64);

        private static T find<T>(Control pParent, string pName) where T : Control
        {
            // Searches nested controls too and takes the first match; an unknown name throws
            // IndexOutOfRangeException on the empty result.
            return (T)pParent.Controls.Find(pName, true)[0];
        }

        private static void press(Form pDialog, string pText)
        {
            // Only direct children are searched, and First throws InvalidOperationException when
            // no button has that caption.
            pDialog.Controls.OfType<System.Windows.Forms.Button>().First(b => b.Text == pText).PerformClick();
        }

        /// <summary>
        /// Types pPath into a file dialog's file name box and presses pButton.
        /// </summary>
        private static void choose(Form pDialog, string pPath, string pButton)
        {
            // The second direct ComboBox child is taken as the file name box, so the dialog's
            // control order decides where the path goes.
            pDialog.Controls.OfType<ComboBox>().ElementAt(1).Text = pPath;
            press(pDialog, pButton);
        }

        /// <summary>
        /// Answers the dialog named pFormName (or, for a form without a name, titled so) once it
        /// shows, as a user would, until the returned timer is disposed.
        /// </summary>
        private static Timer answer(string pFormName, Action<Form> pAnswer)
        {
            // A WinForms Timer ticks through the UI thread's message loop, which a modal dialog
            // keeps running, so it fires while the dialog is open.
            Timer aTimer = new Timer { Interval = 50 };
            aTimer.Tick += (s, e) =>
            {
                // Forms with an empty Name are matched by Text. An answer for "" therefore matches
                // a visible form with neither a name nor a title.
                Form aForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.Name != "" ? f.Name : f.Text) == pFormName);
                if (aForm != null)
                {
                    // Stopping first means each call answers exactly one dialog; the timer is
                    // never restarted.
                    aTimer.Stop();
                    pAnswer(aForm);
                }
            };
            aTimer.Start();
            // Returned for disposal. Callers that drop it rely on the dialog appearing, after
            // which the timer has stopped itself.
            return aTimer;
        }

        [Fact]
        public void EditorStartsWithEveryPictureItDraws()
        {
            // The test relies on quit making Run return after start-up, so the loaded picture sets
            // can be checked afterwards.
            Game1.quit = true;
            using (Game1 aGame = new Game1())
            {
                aGame.Run();
                Assert.Equal("X-Edit", aGame.Window.Title);
            }
            // Cleared so that Game1 instances made later are not told to quit.
            Game1.quit = false;
            // The sets must reach past the highest numbers the tests use: block 440 and decor 203.
            Assert.True(Game1.tileSetBlock.Count > 440);
            Assert.True(Game1.tileSetDecor.Count > 203);
            Assert.True(Game1.elementChoiceSet.Count > 203);
            Assert.Equal(8, Game1.blupiStartSet.Count);
            Assert.DoesNotContain(null, Game1.backgrounds);
        }

        [Fact]
        public void LayerButtonsSwitchTheLayer()
        {
            // In array order the buttons set drawableLayer to 1 through 4: decor, object, Blupi,
            // block.
            X_Edit.GUI.Button[] aButtons = { new DecorLayerButton(buttonTexture, Vector2.Zero), new ObjectLayerButton(buttonTexture, Vector2.Zero), new BlupiLayerButton(buttonTexture, Vector2.Zero), new BlockLayerButton(buttonTexture, Vector2.Zero) };
            for (int i = 0; i < 4; i++)
            {
                // Set first so the assert shows that Effect clears it.
                aButtons[i].prevClicked = true;
                aButtons[i].Effect();
                Assert.Equal(i + 1, Game1.drawableLayer);
                Assert.False(aButtons[i].prevClicked);
            }
        }

        /// <summary>
        /// Holds the pointer at a point of pWindow and the buttons pButtons down, where
        /// Mouse.GetState reads them (the buttons from Mono's X11 driver).
        /// </summary>
        private static void mouse(Form pWindow, int pX, int pY, MouseButtons pButtons)
        {
            // The point is in pWindow's client coordinates and is turned into screen coordinates
            // for the cursor.
            Cursor.Position = pWindow.PointToScreen(new System.Drawing.Point(pX, pY));
            // The held buttons go into the non-public static MouseState field of
            // System.Windows.Forms.XplatUIX11.
            typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MouseState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, pButtons);
        }

        [Fact]
        public void PlacesAnObjectInTwoClicksWithTimesForItsPath()
        {
            LevelInterface aEditor = new LevelInterface();
            BlockChooser aChooser = new BlockChooser();
            aChooser.addNewSet(new ushort[] { 2 });
            Form aWindow = new Form();
            // Mouse's non-public static Window is pointed at the test form for the clicks, and the
            // finally block clears it.
            typeof(Mouse).GetField("Window", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, aWindow);
            // The expected MoveTime1 30 and MoveTime2 60 are three times the configured 10 and 20,
            // once for each block the path spans.
            Game1.aEditorConfig = new EditorConfig { aObjectMovingTime = ObjectMovingTime.SHORTEST, aMoveTime1 = 10, aMoveTime2 = 20 };
            Game1.drawOffset = Vector2.Zero;
            // Earlier tests leave these at END and 0, so the placement state is reset before the
            // first click.
            Game1.objectState = (int)ObjectState.NOTHING;
            Game1.nextFreeObject = -1;
            try
            {
                // Start, then a target three blocks to the right: a purely horizontal path.
                foreach (int aX in new[] { 96, 288 })
                {
                    // Each click is a press frame and then a release frame through placeBlock. x
                    // 96 and 288 fall in block columns 1 and 4.
                    mouse(aWindow, aX, 96, MouseButtons.Left);
                    aEditor.placeBlock(1, 2, 1, 19, aChooser, aChooser, aChooser, FillMode.SINGLE, Blockmode.CURRENT);
                    mouse(aWindow, aX, 96, MouseButtons.None);
                    aEditor.placeBlock(1, 2, 1, 19, aChooser, aChooser, aChooser, FillMode.SINGLE, Blockmode.CURRENT);
                }
            }
            finally
            {
                typeof(Mouse).GetField("Window", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            LevelObjekt aLift = aEditor.aLevel.Levelobjekte[0];
            // Positions snap down to multiples of 64: (96, 96) gives (64, 64), and 288 gives 256.
            // The 19 passed to placeBlock comes back as SpriteNr.
            Assert.Equal(new[] { 64, 64, 256, 64 }, new[] { aLift.StartX, aLift.StartY, aLift.TargetX, aLift.TargetY });
            Assert.Equal(new uint[] { 1, 19, 30, 60 }, new[] { aLift.ObjectType, aLift.SpriteNr, aLift.MoveTime1, aLift.MoveTime2 });
            // Once the target is placed, no object is pending any more.
            Assert.Equal(-1, Game1.nextFreeObject);
        }

        [Fact]
        public void NewLevelOnlyAfterYesAndWithoutAHalfPlacedObject()
        {
            LevelInterface aEditor = new LevelInterface();
            aEditor.aLevel.Levelinhalt[1, 1].Foreground = new Block(19);
            Game1.objectState = (int)ObjectState.END;
            Game1.nextFreeObject = 0;
            // Keys in this non-public static set read as held down, so adding N acts as pressing
            // it.
            HashSet<int> aKeys = (HashSet<int>)typeof(Keyboard).GetField("Down", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            foreach (string aAnswer in new[] { "No", "Yes" })
            {
                aKeys.Add((int)Keys.N);
                answer("Delete Level", f => press(f, aAnswer));
                // With N down, this call opens the Delete Level dialog, which the timer answers.
                // The call after clearing the keys lets N go before the next round.
                aEditor.UpdateUserInput();
                aKeys.Clear();
                aEditor.UpdateUserInput();
                // No keeps block 19 at (1, 1); Yes starts a fresh level, where the cell reads
                // 65535.
                Assert.Equal(aAnswer == "No" ? 19u : 65535u, aEditor.aLevel.Levelinhalt[1, 1].Foreground.Number);
            }
            // By the end, the half-placed object set up before the loop has been dropped.
            Assert.Equal(new[] { (int)ObjectState.NOTHING, -1 }, new[] { Game1.objectState, Game1.nextFreeObject });
        }

        [Fact]
        public void SaveButtonReportsAFailedWrite()
        {
            Game1.cacheLevel = new LevelInterface();
            Game1.openPath = Path.GetTempPath();
            bool aReported = false;
            // The test expects saving under a 300-character file name to fail and be reported in a
            // message box, which the second timer answers.
            answer("Save the level", f => choose(f, Path.Combine(Path.GetTempPath(), new string('x', 300) + ".xch"), "Save"));
            // The using disposes the second timer after Effect returns, so it stops polling even
            // if no message appeared.
            using (answer("", f => { aReported = true; press(f, "OK"); }))
            {
                new SaveMapButton(buttonTexture, Vector2.Zero).Effect();
            }
            Assert.True(aReported);
            // A failed save leaves openPath as it was, and the state is back at PLAY.
            Assert.Equal(Path.GetTempPath(), Game1.openPath);
            Assert.Equal(State.PLAY, Game1.state);
        }

        [Fact]
        public void LoadButtonDropsAHalfPlacedObject()
        {
            string aPath = Path.Combine(Path.GetTempPath(), "xedit-" + Guid.NewGuid() + ".xch");
            Level aSaved = new Level { Name = "Cave" };
            // A real saved level is needed so that the Open dialog has a file to load.
            LevelSerializer.speichereLevel(aSaved, aPath);
            Game1.cacheLevel = new LevelInterface();
            Game1.objectState = (int)ObjectState.END;
            Game1.nextFreeObject = 0;
            answer("Open an existing level", f => choose(f, aPath, "Open"));
            new LoadMapButton(buttonTexture, Vector2.Zero).Effect();
            File.Delete(aPath);
            Assert.Equal("Cave", Game1.cacheLevel.aLevel.Name.TrimEnd('\0'));
            // Loading drops the pending object state set above.
            Assert.Equal(new[] { (int)ObjectState.NOTHING, -1 }, new[] { Game1.objectState, Game1.nextFreeObject });
        }

        [Fact]
        public void ObjectListEditsTheSelectedObjectAndUnfreezesOnClose()
        {
            Level aLevel = new Level();
            aLevel.Levelobjekte[3] = new LevelObjekt(5) { StartX = 64, StartY = 64, TargetX = 64, TargetY = 64, CurrentX = 64, CurrentY = 64 };
            aLevel.Levelobjekte[9] = new LevelObjekt(1) { StartX = 0, TargetX = 128, MoveTime1 = 3, WaitTime2 = 5 };
            // FREEZE is set first so the switch back to PLAY on close can be seen.
            Game1.state = State.FREEZE;
            ListObjectsForm aForm = new ListObjectsForm(aLevel.Levelobjekte);
            aForm.Show();
            ListBox aList = find<ListBox>(aForm, "lbObjects");
            // Only the filled slots 3 and 9 are listed, in slot order, so index 1 is slot 9.
            Assert.Equal(2, aList.Items.Count);

            aList.SelectedIndex = 1;
            Assert.Equal(aLevel.Levelobjekte[9].getAll2Edit(), find<Label>(aForm, "lDetails").Text);
            find<System.Windows.Forms.Button>(aForm, "ButtonReverse").PerformClick();
            find<NumericUpDown>(aForm, "nudFactor").Value = 2;
            find<System.Windows.Forms.Button>(aForm, "ButtonMultiply").PerformClick();
            // Reverse swaps start and target X, from 0 and 128 to 128 and 0. Multiply by 2 doubles
            // the times: 3 to 6 and 5 to 10.
            Assert.Equal(new[] { 128, 0 }, new[] { aLevel.Levelobjekte[9].StartX, aLevel.Levelobjekte[9].TargetX });
            Assert.Equal(new uint[] { 6, 10 }, new[] { aLevel.Levelobjekte[9].MoveTime1, aLevel.Levelobjekte[9].WaitTime2 });
            // The list line is refreshed to show the edited values.
            Assert.Equal(aLevel.Levelobjekte[9].getAllForList(), aList.Items[1]);

            aList.SelectedIndex = 0;
            find<NumericUpDown>(aForm, "nudX").Value = 64;
            find<System.Windows.Forms.Button>(aForm, "ButtonFullOffset").PerformClick();
            // With X set to 64, Full offset shifts start, target and current X alike, from 64 to
            // 128.
            Assert.Equal(new[] { 128, 128, 128 }, new[] { aLevel.Levelobjekte[3].StartX, aLevel.Levelobjekte[3].TargetX, aLevel.Levelobjekte[3].CurrentX });

            aForm.Close();
            Assert.Equal(State.PLAY, Game1.state);
        }

        [Fact]
        public void PropertiesButtonCopiesOnlyAnAcceptedDialogIntoTheLevel()
        {
            Game1.cacheLevel = new LevelInterface();
            Level aLevel = Game1.cacheLevel.aLevel;
            aLevel.Name = "Old";
            aLevel.setDimension(3);
            MapPropertiesButton aButton = new MapPropertiesButton(buttonTexture, Vector2.Zero);
            string aShown = null;

            answer("MapPropertiesForm", f =>
            {
                aShown = find<TextBox>(f, "tbName").Text + " " + find<ComboBox>(f, "cbDimension").SelectedIndex;
                find<TextBox>(f, "tbName").Text = "Cancelled";
                find<System.Windows.Forms.Button>(f, "ButtonCancel").PerformClick();
            });
            aButton.Effect();
            // The dialog opens showing the current values, with cbDimension at index 2 for
            // dimension 3: the index is the dimension minus one.
            Assert.Equal("Old 2", aShown);
            // Cancel discards the edited name.
            Assert.Equal("Old", aLevel.Name);

            answer("MapPropertiesForm", f =>
            {
                find<TextBox>(f, "tbName").Text = "New";
                find<NumericUpDown>(f, "nudBackground").Value = 12;
                find<ComboBox>(f, "cbDimension").SelectedIndex = 1;
                find<System.Windows.Forms.Button>(f, "ButtonAccept").PerformClick();
            });
            aButton.Effect();
            Assert.Equal("New", aLevel.Name);
            Assert.Equal(new uint[] { 12, 1 }, new[] { aLevel.Background, aLevel.Music });
            // Index 1 becomes dimension 2, and the level is back in PLAY after the dialog.
            Assert.Equal(2, aLevel.getDimension());
            Assert.Equal(State.PLAY, Game1.state);
        }

        [Fact]
        public void SettingsButtonKeepsWhatTheDialogLeavesAlone()
        {
            Game1.aEditorConfig = new EditorConfig { aObjectMovingTime = ObjectMovingTime.PYTHAGORAS, aBlockSetter = BlockSetter.ANVANCED, aOffsetX = 16, aMoveTime1 = 20, aWaitTime2 = 7 };
            answer("EditorSettingsForm", f =>
            {
                // Only this box changes; index 3 is expected to give aOffsetY 8.
                find<ComboBox>(f, "cbOffsetY").SelectedIndex = 3;
                find<System.Windows.Forms.Button>(f, "ButtonAccept").PerformClick();
            });
            new EditorSettingsButton(buttonTexture, Vector2.Zero).Effect();

            EditorConfig aConfig = Game1.aEditorConfig;
            Assert.Equal(ObjectMovingTime.PYTHAGORAS, aConfig.aObjectMovingTime);
            Assert.Equal(BlockSetter.ANVANCED, aConfig.aBlockSetter);
            Assert.Equal(new[] { 16, 8 }, new[] { aConfig.aOffsetX, aConfig.aOffsetY });
            // Values the dialog was not given are kept, and the times that were never set read 0.
            Assert.Equal(new uint[] { 20, 0, 0, 7 }, new[] { aConfig.aMoveTime1, aConfig.aMoveTime2, aConfig.aWaitTime1, aConfig.aWaitTime2 });
        }
    }
}
