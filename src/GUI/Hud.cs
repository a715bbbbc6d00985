using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace X_Edit.GUI
{
    /// <summary>
    /// Ein HUD (Heads Up Display) ist eine Zusammenfassung von grafischen Informationselementen in einer Benutzeroberfläche.
    /// In diesem Objekt werden alle Buttons in einer Liste verwaltet.
    /// </summary>
    public class Hud
    {
        /// <summary>
        /// Alle Texturen, die für alle Buttons gebraucht werden.
        /// </summary>
        Texture2D panel, saveMap, loadMap, blockLayer, decorLayer, objectLayer, blupiLayer, properties, editorSettings;

        /// <summary>
        /// Position der Buttons.
        /// </summary>
        Vector2 position;

        /// <summary>
        /// Liste der Buttons.
        /// </summary>
        List<Button> buttons = new List<Button>();

        /// <summary>
        /// Konstruktor der Klasse.
        /// Lädt alle Texturen und erstellt alle Buttons.
        /// </summary>
        /// <param name="pContent">ContentManager</param>
        public Hud(ContentManager pContent)
        {
            // panel loads the save texture and is used only for its height, to place the bar at
            // the bottom of the window.
            panel = pContent.Load<Texture2D>("Buttons/Save_Level");
            saveMap = pContent.Load<Texture2D>("Buttons/Save_Level");
            loadMap = pContent.Load<Texture2D>("Buttons/Load_Level");
            blockLayer = pContent.Load<Texture2D>("Buttons/Layer_Object");
            decorLayer = pContent.Load<Texture2D>("Buttons/Layer_Decor");
            objectLayer = pContent.Load<Texture2D>("Buttons/Layer_Element");
            blupiLayer = pContent.Load<Texture2D>("Buttons/Layer_Blupi");
            properties = pContent.Load<Texture2D>("Buttons/Properties");
            editorSettings = pContent.Load<Texture2D>("Buttons/EditorSettings");

            position = new Vector2(0, Game1.clientBounds.Y - panel.Height);

            // Buttons get absolute coordinates once, here. Later changes to position or the window
            // size do not move them.
            buttons.Add(new SaveMapButton(saveMap, new Vector2(position.X + 25, position.Y + 0)));
            buttons.Add(new LoadMapButton(loadMap, new Vector2(position.X + 100, position.Y + 0)));

            buttons.Add(new BlockLayerButton(blockLayer, new Vector2(position.X + 250, position.Y + 0)));
            buttons.Add(new DecorLayerButton(decorLayer, new Vector2(position.X + 325, position.Y + 0)));
            buttons.Add(new ObjectLayerButton(objectLayer, new Vector2(position.X + 400, position.Y + 0)));

            buttons.Add(new MapPropertiesButton(properties, new Vector2(position.X + 500, position.Y + 0)));

            buttons.Add(new EditorSettingsButton(editorSettings, new Vector2(position.X + 575, position.Y + 0)));

            // The player layer button is added last, so it is the last one updated and drawn.
            buttons.Add(new BlupiLayerButton(blupiLayer, new Vector2(position.X + 650, position.Y + 0)));
        }

        /// <summary>
        /// Aktualisiert den Button und prüft ob der Button effektiv gedrückt wurde, um ggf. seinen Effekt auszuführen.
        /// </summary>
        public void Update()
        {
            // Each button is updated before its clicked flag is checked. Effect may open a modal
            // dialog inside this loop.
            foreach (Button aButton in buttons)
            {
                aButton.Update();
                if (aButton.clicked)
                {
                    aButton.Effect();
                }
            }
        }

        /// <summary>
        /// Zeichnet alle einzelnen Buttons.
        /// </summary>
        public void Draw()
        {
            // Reassigning position here does not affect the buttons, which keep their constructor
            // coordinates.
            position = new Vector2(0, Game1.clientBounds.Y - panel.Height);
            foreach (Button aButton in buttons)
            {
                aButton.Draw();
            }
        }

        /// <summary>
        /// Ermittelt, ob eine Maus über einem Button-Element steht.
        /// </summary>
        /// <returns>boolean true, wenn Maus über einem Button steht </returns>
        public bool hasHovered()
        {
            // Returns true as soon as any button reports a hover.
            foreach (Button aButton in buttons)
            {
                if (aButton.isHovered)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
