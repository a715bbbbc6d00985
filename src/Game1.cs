/*
 * Runs a tile-based level editor on the XNA game loop. The constructor groups block, decor,
 * start-position, object and frame ids into BlockChooser sets. LoadContent loads the sprite sheets
 * and slices them into 64- or 128-pixel source rectangles. Update turns key presses into selection
 * and mode changes and hands the chosen id to the shared level for placement, and Draw paints the
 * map, the HUD, a cursor preview and a status line. Most editor state is kept in public static
 * fields so other classes can reach it without a reference to the game. Keys act only on the frame
 * they go down, because each Update compares against the keyboard state saved at the end of the
 * previous one.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using X_Edit.Map;
using System.Security.Cryptography;
using X_Edit.Serializer;
using X_Edit.GUI;
using X_Edit.View;
using X_Edit.EditorHelper;
using X_Edit.Forms;


#endregion

namespace X_Edit
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Milliseconds between object movement steps while moveMode is MOVING; Update reloads its
        /// countdown with this value after each step.
        /// </summary>
        private const long TIMER = 35;
        //canvas and SpriteBatch
        public static GraphicsDeviceManager graphics;
        /// <summary>
        /// Created in LoadContent; Draw calls DrawMap and hud.Draw between one Begin and End of
        /// this batch.
        /// </summary>
        public static SpriteBatch spriteBatch;
        /// <summary>
        /// Window client size in pixels, read in Initialize after the back buffer has been resized;
        /// nothing in this class refreshes it later.
        /// </summary>
        public static Vector2 clientBounds;
        /// <summary>
        /// The level being edited. Update sends placement, movement and input calls to it and Draw
        /// asks it to draw the map; it is created in the constructor, before the first frame.
        /// </summary>
        public static LevelInterface cacheLevel;

        //the number of the tile the user wants to place. (for example block_jelly)
        public static ushort selectedTileNumber;

        //The current state of game (edit mode or play mode)
        public static State state = State.PLAY;

        //the 1x1 PngTile which is used for the drawing the screen grey like frames
        private Texture2D pixel;

        //the 64x64 blocks which are drawn when the editor tab is "Edit Block"
        //a texture with all the blocks drawn in it
        public static Texture2D[] backgrounds;
        /// <summary>
        /// Sheet of 64x64 block tiles; tileSetBlock holds one source rectangle per tile, row by
        /// row, so a block id is an index into that list.
        /// </summary>
        public static Texture2D tileSheetBlock;
        public static List<Rectangle> tileSetBlock;

        // a texture with all the decor blocks drawn in it
        public static Texture2D tileSheetDecor;
        /// <summary>
        /// 128x128 cells of the decor sheet in the same row-major order; ids from the decor chooser
        /// index this list in Draw.
        /// </summary>
        public static List<Rectangle> tileSetDecor;

        // a texture with all the blupi start field drawn in it
        public static Texture2D blupiStartSheet;
        /// <summary>
        /// 64x64 cells of the start-position sheet, indexed by ids from aBlupiSets.
        /// </summary>
        public static List<Rectangle> blupiStartSet;

        // a texture with all the element choice field drawn in it
        public static Texture2D elementChoiceSheet;
        /// <summary>
        /// 64x64 cells of the element sheet, indexed by ids from aObjectSets when the object
        /// preview is drawn.
        /// </summary>
        public static List<Rectangle> elementChoiceSet;

        // the editor settings (tolerance offsets)
        public static EditorConfig aEditorConfig;

        // the offset which shows where the user is on the layer
        public static Vector2 drawOffset = Vector2.Zero;

        //a variable which identify if a user clicked in an editor step (for object choice)
        public static bool clicked = false;

        // a variable which describes the current state of a object choice in the editor
        public static int objectState = (int)ObjectState.NOTHING;

        // describes whether the objects are moving or standing
        public MoveMode moveMode;

        //Describe the current where u want to draw your block (0: nothing 1: decor_layer 2: Object_layer 3: Block_layer 4: Blupi_layer )
        public static int drawableLayer = 0; 

        // the mouse state of the last update
        private MouseState curState;

        // describes the last press of a key (needed for shortcuts)
        private KeyboardState prevState;

        // font used for drawing the status text
        private SpriteFont basic;
        /// <summary>
        /// Backing field for openPath; the constructor sets its starting value.
        /// </summary>
        private static string openPathValue;
        /// <summary>
        /// Checked at the top of each Update; setting it to true makes the game loop call Exit.
        /// </summary>
        public static bool quit = false;

        // a object which chooses the block (texture id) that the user hat selected
        private BlockChooser bBlockSets;
        /// <summary>
        /// The chooser properties only wrap their fields; the constructor fills all five through
        /// them before the first frame.
        /// </summary>
        public BlockChooser aBlockSets
        {
            get { return bBlockSets; }
            set { bBlockSets = value; }
        }

        // a object which chooses the explo/decor (texture id) that the user hat selected
        private BlockChooser bDecorSets;
        public BlockChooser aDecorSets
        {
            get { return bDecorSets; }
            set { bDecorSets = value; }
        } 
        
        // a object which chooses the blupi (texture id) that the user hat selected
        private BlockChooser bBlupiSets;
        public BlockChooser aBlupiSets
        {
            get { return bBlupiSets; }
            set { bBlupiSets = value; }
        }

        // a object which chooses the object (image id) that the user hat selected
        private BlockChooser bObjectSets;
        public BlockChooser aObjectSets
        {
            get { return bObjectSets; }
            set { bObjectSets = value; }
        }

        /// <summary>
        /// Starts at -1 in the constructor.
        /// </summary>
        public static int nextFreeObject;
        // a object which chooses the frame (position in object file) that the user hat selected
        private BlockChooser bFrameSets;
        public BlockChooser aFrameSets
        {
            get { return bFrameSets; }
            set { bFrameSets = value; }
        }

        /// <summary>
        /// Created in LoadContent. Update asks it whether the mouse is over it before placing
        /// anything and then updates it; Draw draws it after the map.
        /// </summary>
        private Hud hud;
        /// <summary>
        /// Static wrapper over openPathValue, so one value is shared by every instance and is
        /// reachable without a reference to the game.
        /// </summary>
        public static string openPath
        {
            get { return Game1.openPathValue; }
            set { Game1.openPathValue = value; }
        }
        /// <summary>
        /// Builds the editor state that needs no graphics device; textures and fonts wait for
        /// LoadContent.
        /// </summary>
        public Game1()
        {
            // Created before Initialize so that Initialize can set the preferred back buffer size
            // on it.
            Game1.graphics = new GraphicsDeviceManager(this);
            // The Content.Load paths in LoadContent are resolved relative to this folder.
            Content.RootDirectory = "Content";
            openPath = "C:\\";
            // The level and the editor config exist before any frame runs, since Update and Draw
            // use them without null checks.
            cacheLevel = new LevelInterface();
            aEditorConfig = new EditorHelper.EditorConfig();

            // Start on layer 4, which Update maps to the block chooser and Draw labels "Edit
            // Blocks".
            Game1.drawableLayer = 4;
            this.moveMode = MoveMode.STANDING;
            // init block choosers
            aBlockSets = new EditorHelper.BlockChooser();
            aDecorSets = new EditorHelper.BlockChooser();
            aBlupiSets = new EditorHelper.BlockChooser();
            aObjectSets = new EditorHelper.BlockChooser();
            aFrameSets = new EditorHelper.BlockChooser();

            // objectState and clicked are static, so a second Game1 would otherwise keep the
            // values left by the first; resetting them here gives each instance a fresh start.
            objectState = (int)ObjectState.NOTHING;
            Game1.clicked = false;
            nextFreeObject = -1;
            // init block sets:
            // every set which defines a similar group of blocks will be periodically changed when the user clicks on change block

            // graphic initialization
            ushort[] myBlockSet;
            // Each addNewSet call adds one group of ids. Block ids index tileSetBlock, so each
            // must be smaller than that list's count, or the List indexer in Draw's preview throws
            // ArgumentOutOfRangeException.
            myBlockSet = new ushort[]{0, 30, 31, 237};
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 1, 2, 3, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 15, 16, 17, 18 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 19, 20, 21, 23, 24, 25, 26, 27, 28, 29 };
            
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 73, 22 });
            myBlockSet = new ushort[] { 32, 33, 34 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 35, 36, 37, 38, 39, 40, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 156 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] {74, 75, 154, 155};
            aBlockSets.addNewSet(myBlockSet);

            aBlockSets.addNewSet(new ushort[] { 185});
            myBlockSet = new ushort[] { 41, 42, 43, 44, 45, 46, 47 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67 };
 
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 68 });
            myBlockSet = new ushort[] { 76, 77, 198, 199, 200, 201, 235, 236, 375, 376, 377, 399, 400 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 78, 79, 80, 81, 82, 83, 84 };
            
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 85, 86 });
            myBlockSet = new ushort[] { 87, 88, 89, 90 };
            
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 91, 92 });
            myBlockSet = new ushort[] { 107, 108, 109, 157 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 110, 114, 118, 122, 126, 129, 132, 135 };
            
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 138, 202 });
            myBlockSet = new ushort[] { 139, 140, 141, 142, 143 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 158, 159, 160, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 184, 309, 310, 411, 412, 413, 414, 415, 416, 417, 418, 419, 420 };
            
            aBlockSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 182, 183, 334, 335, 336 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439, 440 };
            aBlockSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 186, 187, 188, 189, 190, 191, 192 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 193, 194, 195, 196, 197 };
            
            aBlockSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 203, 204, 205, 206, 207, 208 };
            aBlockSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 211 };
            aBlockSets.addNewSet(myBlockSet);

            aBlockSets.addNewSet(new ushort[] { 214 });
            myBlockSet = new ushort[] { 215, 216, 217, 218, 219, 220, 221, 222, 230, 231 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 223, 224, 225, 226, 227, 228, 229, 232, 233, 234 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 238, 239, 240, 241, 242, 243 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 261, 262, 263, 283 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 284, 301, 338 };
            
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 337 });
            myBlockSet = new ushort[] { 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 302, 303 };
            
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 304, 305 });
            myBlockSet = new ushort[] { 311, 312, 313, 314, 315, 316 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 317, 318, 319, 320, 321, 322, 323 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 324, 325, 326, 327, 328, 329 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 330, 331, 332, 333 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 340, 246, 247, 248, 249 };
            
            aBlockSets.addNewSet(myBlockSet);
            aBlockSets.addNewSet(new ushort[] { 339 });
            myBlockSet = new ushort[] { 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 374 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 373, 404, 410 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 365, 366, 367, 368, 369, 370, 371, 372 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 378, 379, 380, 381, 382, 383, 384, 385 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 387, 388, 389, 390, 391, 392, 393, 394, 395, 396, 397, 398 };
            
            aBlockSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 401, 402, 403 };
            aBlockSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 69, 70, 71, 72, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 244, 209, 210, 212, 213, 405, 406, 407, 408, 409, 306, 307, 308 };
            aBlockSets.addNewSet(myBlockSet);
            // Decor ids start here; they index tileSetDecor, the 128x128 cells, rather than the
            // block sheet.
            myBlockSet = new ushort[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };

            aDecorSets.addNewSet(myBlockSet);
            myBlockSet = new ushort[] { 12, 13, 14, 15 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 32, 33, 34, 35 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 54, 55, 56, 57, 58, 59 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 48, 49, 50, 51, 52, 53 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 60, 61, 62, 63, 64, 65 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 16, 17, 18 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 19, 20, 21, 22 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 23, 24, 25 };
            aDecorSets.addNewSet(myBlockSet);

            aDecorSets.addNewSet(new ushort[] { 203 });
            myBlockSet = new ushort[] { 26, 27 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 28, 29, 30, 31 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99 };
            aDecorSets.addNewSet(myBlockSet);

            myBlockSet = new ushort[] { 87, 88, 89 };
            aDecorSets.addNewSet(myBlockSet);

            // Start-position ids come in pairs, one pair per group, and index blupiStartSet.
            aBlupiSets.addNewSet(new ushort[] { 0, 1 });
            
            aBlupiSets.addNewSet(new ushort[] { 2, 3 });
            
            aBlupiSets.addNewSet(new ushort[] { 4, 5 });
            
            aBlupiSets.addNewSet(new ushort[] { 6, 7 });
            
            // Object ids index elementChoiceSet for the cursor preview. Draw also passes the
            // current id to LevelObjekt.getObjectName and compares it with ObjectType values.
            aObjectSets.addNewSet(new ushort[] { 1, 47, 48 }); //0

            aObjectSets.addNewSet(new ushort[] { 12 });//1
            
            aObjectSets.addNewSet(new ushort[] { 2, 3, 16, 96, 200, 201, 202, 203 }); //2
            
            aObjectSets.addNewSet(new ushort[] { 4, 17, 20, 44, 54 });//3
            
            aObjectSets.addNewSet(new ushort[] { 5, 6, 25, 26, 29, 30, 31, 40, 55 });//4
            
            aObjectSets.addNewSet(new ushort[] { 7, 21 });//5
            
            aObjectSets.addNewSet(new ushort[] { 13, 19, 24, 28, 46 });//6
            
            aObjectSets.addNewSet(new ushort[] { 32, 33 }); //7
            
            aObjectSets.addNewSet(new ushort[] { 49, 50, 51 });//8
            
            aObjectSets.addNewSet(new ushort[] { 15, 18, 34, 97 });//9



            // A single group of frame ids that G and B step through in Update. Each id listed here
            // has its own name branch in Draw's frameset status text, so a new id needs a matching
            // branch there.
            aFrameSets.addNewSet(new ushort[]{2, 11, 12, 13, 1, 9, 10, 4, 5, 6, 7, 8, 14});
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Shows the system cursor; Draw adds only a tile preview near it.
            IsMouseVisible = true;
            // Sizes the back buffer to the current display mode minus 150 pixels of height and 50
            // of width; a 1920x1080 display gives 1870x930.
            graphics.PreferredBackBufferHeight = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height - 150;
            graphics.PreferredBackBufferWidth = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width -50;
            // The new size is applied before Window.ClientBounds is read below.
            graphics.ApplyChanges();
            
            Game1.clientBounds = new Vector2(Window.ClientBounds.Width, Window.ClientBounds.Height);
            // Called after the size is set; in XNA, base.Initialize is the call that goes on to
            // LoadContent.
            base.Initialize();
        }


        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // Hands the graphics device to LineBatch.SpriteBatchEx before any drawing starts.
            LineBatch.SpriteBatchEx.GraphicsDevice = GraphicsDevice;
            // Draw stretches this texture over the whole map area as its background.
            pixel = Content.Load<Texture2D>("Tiles/Pixel_Black");

            basic = Content.Load<SpriteFont>("SpriteFonts/basic");


            tileSheetBlock = Content.Load<Texture2D>("Tiles/Object");

            // Integer division drops any partial column or row. A 640x320 sheet gives 10 columns
            // and 5 rows, so 50 rectangles; tile 31, which Draw uses for the object cursor, is row
            // 3, column 1, at x 64, y 192.
            int tileColumns = tileSheetBlock.Width / 64;
            int tileRows = tileSheetBlock.Height / 64;
            // The capacity is preset to the exact count. Rectangles are added row by row, so index
            // = row * columns + column.
            tileSetBlock = new List<Rectangle>(tileColumns * tileRows);
            for (int y = 0; y < tileRows; y++)
            {
                for (int x = 0; x < tileColumns; x++)
                {
                    Rectangle rect = new Rectangle(x * 64, y * 64, 64, 64);
                    tileSetBlock.Add(rect);
                }
            }


            tileSheetDecor = Content.Load<Texture2D>("Tiles/Explo");

            // Decor cells are 128 pixels, so the same loop uses 128 for both cell size and step.
            tileColumns = tileSheetDecor.Width / 128;
            tileRows = tileSheetDecor.Height / 128;
            tileSetDecor = new List<Rectangle>(tileColumns * tileRows);
            for (int y = 0; y < tileRows; y++)
            {
                for (int x = 0; x < tileColumns; x++)
                {
                    Rectangle rect = new Rectangle(x * 128, y * 128, 128, 128);
                    tileSetDecor.Add(rect);
                }
            }

            blupiStartSheet = Content.Load<Texture2D>("Tiles/BlupiStart2");

            tileColumns = blupiStartSheet.Width / 64;
            tileRows = blupiStartSheet.Height / 64;
            blupiStartSet = new List<Rectangle>(tileColumns * tileRows);
            for (int y = 0; y < tileRows; y++)
            {
                for (int x = 0; x < tileColumns; x++)
                {
                    Rectangle rect = new Rectangle(x * 64, y * 64, 64, 64);
                    blupiStartSet.Add(rect);
                }
            }


            // Same 64-pixel slicing; Draw indexes this list with object ids.
            elementChoiceSheet = Content.Load<Texture2D>("Tiles/Element_2");

            tileColumns = elementChoiceSheet.Width / 64;
            tileRows = elementChoiceSheet.Height / 64;
            elementChoiceSet = new List<Rectangle>(tileColumns * tileRows);
            for (int y = 0; y < tileRows; y++)
            {
                for (int x = 0; x < tileColumns; x++)
                {
                    Rectangle rect = new Rectangle(x * 64, y * 64, 64, 64);
                    elementChoiceSet.Add(rect);
                }
            }
            //PngTiles
            backgrounds = new Texture2D[33];
            // Slots 0 to 31 load Backgrounds/Decor plus a three-digit id: i = 7 gives "007" and i
            // = 12 gives "012". Slot 32, the last of the 33, is filled separately below.
            for (int i = 0; i < 32; i++)
            {
                string id;
                if (i < 10)
                {
                    id = "00" + i;
                }
                else
                {
                    id = "0" + i;
                }
                backgrounds[i] = Content.Load<Texture2D>("Backgrounds/Decor" + id);
               
            }
            // The template takes the last slot, after the 32 numbered backgrounds.
            backgrounds[32] = Content.Load<Texture2D>("Backgrounds/blue_template");

            // Built last. Update calls hud.Update without a null check, so the HUD must exist
            // before the first frame.
            hud = new Hud(Content);
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        private long timer = 0;
        /// <summary>
        /// Toggled by R between CURRENT and RANDOM; passed to placeBlock and shown in the status
        /// text for layers 1 and 4.
        /// </summary>
        public static Blockmode aBlockmode = Blockmode.CURRENT;
        /// <summary>
        /// Cycled by F through SINGLE, FILL, FULLFILL and CAROFILL and back; passed to placeBlock
        /// together with aBlockmode.
        /// </summary>
        public static FillMode aFillmode = FillMode.SINGLE;
        /// <summary>
        /// Order per frame: handle quit, set the title, read one key edge, resolve the selected id
        /// for the active layer, place, step moving objects, then save the input state. prevState
        /// must be written only after every key check has compared against it.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // No return follows Exit, so the rest of this Update still runs on the frame that
            // quits.
            if (Game1.quit)
                Exit();

            // An empty level name gives the plain title; any other name is appended after a dash.
            if (Game1.cacheLevel.aLevel.Name.Length > 0)
            {
                this.Window.Title = "X-Edit - " + Game1.cacheLevel.aLevel.Name;
            }
            else
            {
                this.Window.Title = "X-Edit";
            }


            // A key counts only on the frame it goes down: pressed now and not pressed in
            // prevState. Holding W therefore advances the chooser one step, not one step per
            // frame.
            KeyboardState keyState = Keyboard.GetState();
            //change to  one of any.
            int changeState = 0;
            // W, D, S and A set changeState to 1 to 4 for the active layer's chooser; 0 means no
            // chooser step. The else-if chain handles at most one key per frame, so if W and D go
            // down together, W wins and D's press is lost, because D is already down in prevState
            // on the next frame.
            if (keyState.IsKeyDown(Keys.W) && prevState.IsKeyDown(Keys.W) == false)
            {
                changeState = 1; //next
            }
            else if (keyState.IsKeyDown(Keys.D) && prevState.IsKeyDown(Keys.D) == false)
            {
                changeState = 2;
            }
            else if (keyState.IsKeyDown(Keys.S) && prevState.IsKeyDown(Keys.S) == false)
            {
                changeState = 3;
            }
            else if (keyState.IsKeyDown(Keys.A) && prevState.IsKeyDown(Keys.A) == false)
            {
                changeState = 4;
            }
            else if (keyState.IsKeyDown(Keys.D1) && prevState.IsKeyDown(Keys.D1) == false)
            {
                // The digit keys pick the active layer directly; that value chooses both the
                // chooser below and the preview drawn in Draw.
                Game1.drawableLayer = 1;

            }
            else if (keyState.IsKeyDown(Keys.D2) && prevState.IsKeyDown(Keys.D2) == false)
            {
                Game1.drawableLayer = 2;

            }
            else if (keyState.IsKeyDown(Keys.D3) && prevState.IsKeyDown(Keys.D3) == false)
            {
                Game1.drawableLayer = 3;

            }
            else if (keyState.IsKeyDown(Keys.D4) && prevState.IsKeyDown(Keys.D4) == false)
            {
                Game1.drawableLayer = 4;

            }
            else if (keyState.IsKeyDown(Keys.F2) && prevState.IsKeyDown(Keys.F2) == false)
            {
                // F2 and F3 run the level's CorrectOffsets and UncorrectOffsets once per press.
                Game1.cacheLevel.aLevel.CorrectOffsets();
            }
            else if (keyState.IsKeyDown(Keys.F3) && prevState.IsKeyDown(Keys.F3) == false)
            {
                Game1.cacheLevel.aLevel.UncorrectOffsets();
            }
            else if (keyState.IsKeyDown(Keys.F) && prevState.IsKeyDown(Keys.F) == false)
            {
                // Each F press moves one step around the four-value cycle; a value outside these
                // cases leaves the mode as it is.
                switch (Game1.aFillmode)
                {
                    case (FillMode.SINGLE):
                        Game1.aFillmode = FillMode.FILL;
                        break;
                    case (FillMode.FILL):
                        Game1.aFillmode = FillMode.FULLFILL;
                        break; 
                    case (FillMode.FULLFILL):
                        Game1.aFillmode = FillMode.CAROFILL;
                        break;
                    case(FillMode.CAROFILL):
                        Game1.aFillmode = FillMode.SINGLE;
                        break;
                }
            }
            else if (keyState.IsKeyDown(Keys.G) && prevState.IsKeyDown(Keys.G) == false)
            {
                // G steps the frame chooser with the same code 1 that W sends to the layer
                // choosers, and B uses 3 as S does; the frame chooser is stepped whatever
                // drawableLayer is.
                this.aFrameSets.change(1); //next
            }
            else if (keyState.IsKeyDown(Keys.B) && prevState.IsKeyDown(Keys.B) == false)
            {
                this.aFrameSets.change(3);
            }
            else if (keyState.IsKeyDown(Keys.R) && prevState.IsKeyDown(Keys.R) == false)
            {
                switch (Game1.aBlockmode)
                {
                    case Blockmode.CURRENT:
                        Game1.aBlockmode = Blockmode.RANDOM;
                        break;
                    case Blockmode.RANDOM:
                        Game1.aBlockmode = Blockmode.CURRENT;
                        break;
                }

            }
            else if (keyState.IsKeyDown(Keys.L) && prevState.IsKeyDown(Keys.L) == false)
            {
                // FREEZE stops both placement and animation while the object list is shown.
                // The list window sets the state back when it is closed.
                Game1.state = State.FREEZE;
                // Show opens the form without blocking, so Update keeps running every frame while
                // it is open; each further L press opens another form.
                ListObjectsForm loForm = new ListObjectsForm(Game1.cacheLevel.aLevel.Levelobjekte);
                loForm.Show();
            }
            else if (keyState.IsKeyDown(Keys.F12) && prevState.IsKeyDown(Keys.F12) == false)
            {
                // F12 toggles movement. Leaving MOVING calls resetObjects on the level; entering
                // it only flips the flag and lets the countdown below start stepping.
                if (moveMode == MoveMode.MOVING)
                {
                    moveMode = MoveMode.STANDING;
                    Game1.cacheLevel.resetObjects();

                }
                else
                {
                    moveMode = MoveMode.MOVING;

                }

            }


            // After a key step, the chooser is advanced and returns its new id; otherwise the
            // current id is read again. selectedTileNumber therefore follows the active layer
            // every frame, including right after a digit key switched layers. For layer 0 no case
            // matches and the previous selection stays.
            if (changeState != 0)
            {

                switch (Game1.drawableLayer)
                {
                    // Layer 1 reads the decor chooser, 2 the object chooser, 3 the start-position
                    // chooser and 4 the block chooser; Draw's preview and status text use the same
                    // mapping.
                    case 1: Game1.selectedTileNumber = aDecorSets.changeAndGetBlock(changeState); break;
                    case 2: Game1.selectedTileNumber = aObjectSets.changeAndGetBlock(changeState); break;
                    case 3: Game1.selectedTileNumber = aBlupiSets.changeAndGetBlock(changeState); break;
                    case 4: Game1.selectedTileNumber = aBlockSets.changeAndGetBlock(changeState); break;

                }
            }
            else
            {
                switch (Game1.drawableLayer)
                {

                    case 1: Game1.selectedTileNumber = aDecorSets.getCurrentBlock(); break;
                    case 2: Game1.selectedTileNumber = aObjectSets.getCurrentBlock(); break;
                    case 3: Game1.selectedTileNumber = aBlupiSets.getCurrentBlock(); break;
                    case 4: Game1.selectedTileNumber = aBlockSets.getCurrentBlock(); break;


                }
            }


            // Placement needs PLAY, a loaded tileSetBlock and the mouse off the HUD. hasHovered is
            // tested last, so it is not called when an earlier test fails.
            if ((state == State.PLAY) && (tileSetBlock != null) && (!this.hud.hasHovered()))
            {
                // The block chooser's current id is passed on its own as well as the selected id,
                // even when another layer is active.
                Game1.cacheLevel.placeBlock(Game1.selectedTileNumber, drawableLayer, 1, this.aBlockSets.getCurrentBlock(), this.aBlockSets, this.aDecorSets, this.aFrameSets, aFillmode, aBlockmode);
            }


            // Objects step only in PLAY with MOVING; in any other state the countdown holds its
            // current value.
            if ((state == State.PLAY) && (moveMode == MoveMode.MOVING))
            {
                // The cast drops fractional milliseconds, so at 60 frames a second each frame
                // subtracts 16. From 35 the timer goes 19, 3, -13, and moveObjects runs every
                // third frame, about every 50 ms of real time. The timer starts at 0, so the first
                // moving frame steps at once.
                long time = (long)gameTime.ElapsedGameTime.TotalMilliseconds;
                this.timer -= time;


                if (timer < 0)
                {
                    Game1.cacheLevel.moveObjects();
                    // The countdown is reset to TIMER rather than increased by it, so the
                    // overshoot (-13 above) is dropped, not carried into the next step.
                    timer = TIMER;
                }
            }


            // Saved for Draw, which places the decor preview at this mouse position. prevState has
            // to be written here, after all the key checks; written earlier, no key would ever
            // count as newly pressed.
            this.curState = Mouse.GetState();
            prevState = keyState;
            // The level and the HUD read their own input after the editor's key handling, every
            // frame, whatever the state.
            Game1.cacheLevel.UpdateUserInput();
            hud.Update();
            base.Update(gameTime);

        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {

            GraphicsDevice.Clear(Color.CornflowerBlue);


            // One batch covers the whole frame: background, map, HUD, cursor preview and status
            // text are queued in that order, so later items appear on top.
            spriteBatch.Begin();
            // drawOffset counts in tiles, so it is scaled by 64 into pixels. With drawOffset (2,
            // 1), the 6400x6400 background, 100 tiles each way, starts at (-128, -64).
            spriteBatch.Draw(pixel, new Rectangle(-(int)Game1.drawOffset.X * 64, -(int)Game1.drawOffset.Y * 64, 6400, 6400), Color.White);

            Game1.cacheLevel.DrawMap();

            hud.Draw();
            // The preview needs both sheets, and they exist only after LoadContent.
            if (tileSheetBlock != null && tileSheetDecor != null)
            {

                MouseState mouseState = Mouse.GetState();
                // Subtracting 32 before dividing makes blockX step at mouse x 96, 160 and so on.
                // Mouse x 200 gives clientX 168, blockX 2 and offsetX 40. Below x 32, clientX is
                // negative and C# division and remainder round toward zero: x 10 gives blockX 0
                // and offsetX -22.
                int clientX = mouseState.X - 32;
                int clientY = mouseState.Y - 32;


                int blockX = clientX / 64;
                int blockY = clientY / 64;

                int offsetX = (clientX % 64);
                int offsetY = (clientY % 64);

                // Adding the scroll turns the on-screen tile index into a map tile index;
                // drawOffset is truncated to whole tiles here.
                int correctedBlockX = (int)drawOffset.X + blockX;
                int correctedBlockY = (int)drawOffset.Y + blockY;


                // The helper gets the map tile index, the pixel remainder inside the tile and the
                // configured tolerance for each axis. Its result is added to the negated pixel
                // scroll below, so it is used as a map pixel coordinate.
                correctedBlockX = CalculationMethods.calculateTolerancePosition(correctedBlockX, offsetX, aEditorConfig.aOffsetX);
                correctedBlockY = CalculationMethods.calculateTolerancePosition(correctedBlockY, offsetY, aEditorConfig.aOffsetY);
                switch (Game1.drawableLayer)
                {
                    // Layer 0 draws no preview.
                    case 0:
                        break;
                    // The decor preview follows the raw mouse position saved in Update, 32 pixels
                    // up and left, not the snapped position the other layers use. The decor id
                    // must be below tileSetDecor's count.
                    case 1: spriteBatch.Draw(tileSheetDecor, new Vector2(curState.X - 32, curState.Y - 32), tileSetDecor[this.aDecorSets.getCurrentBlock()], Color.White); break;
                    // Before the start click the chosen object icon is shown. In any other
                    // object-choice step, tile 31 of the block sheet is shown tinted cyan instead.
                    case 2: if (Game1.objectState == (int)ObjectState.NOTHING)
                        {
                            // Subtracting drawOffset * 64 turns the map pixel position back into
                            // screen space; the icon is the object id's cell in elementChoiceSet.
                            spriteBatch.Draw(elementChoiceSheet, new Vector2(drawOffset.X * 64 * (-1) + correctedBlockX, drawOffset.Y * 64 * (-1) + correctedBlockY), elementChoiceSet[this.aObjectSets.getCurrentBlock()], Color.White);
                        }
                        else
                        {
                            spriteBatch.Draw(tileSheetBlock, new Vector2(drawOffset.X * 64 * (-1) + correctedBlockX, drawOffset.Y * 64 * (-1) + correctedBlockY), tileSetBlock[31], Color.Cyan);
                        }
                        break;
                    // Layers 3 and 4 use the same snapped position, each with its own sheet and
                    // chooser.
                    case 3: spriteBatch.Draw(blupiStartSheet, new Vector2(drawOffset.X * 64 * (-1) + correctedBlockX, drawOffset.Y * 64 * (-1) + correctedBlockY), blupiStartSet[this.aBlupiSets.getCurrentBlock()], Color.White); break;
                    case 4: spriteBatch.Draw(tileSheetBlock, new Vector2(drawOffset.X * 64 * (-1) + correctedBlockX, drawOffset.Y * 64 * (-1) + correctedBlockY), tileSetBlock[this.aBlockSets.getCurrentBlock()], Color.White); break;

                }

            }
            // Rebuilt every frame from the layer, the current chooser ids and both modes; it stays
            // empty for layer 0.
            String statusText = "";
            if (drawableLayer == 1)
            {
                statusText = "Edit Decor";
            }
            else if (drawableLayer == 2)
            {
                statusText = "Edit Objects";

                // getObjectName receives the current object id, and its result goes in parentheses
                // after the layer label.
                statusText += " (" + LevelObjekt.getObjectName(this.aObjectSets.getCurrentBlock()) + ")";

                // The frameset name is only appended for the platform types. The frameset ids
                // checked below must match the values in the aFrameSets set.
                switch (this.aObjectSets.getCurrentBlock())
                {
                    case (ushort)ObjectType.PLATFORM_HORIZONTAL:
                    case (ushort)ObjectType.PLATFORM_VERTICAL:
                    case (ushort)ObjectType.PLATFORMHOR_TWOWAY:
                    case (ushort)ObjectType.PLATFORMVER_TWOWAY:
                        statusText += " -> Frameset = ";
                        // Each frame id maps to exactly one name; frame id 11 gives "-> Frameset =
                        // Blue Blupi". An id with no branch leaves the text ending in "Frameset =
                        // ".
                        if (this.aFrameSets.getCurrentBlock() == 1)
                        {
                            statusText += "Object";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 2)
                        {
                            statusText += "Yellow Blupi";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 9)
                        {
                            statusText += "Explo";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 10)
                        {
                            statusText += "Element";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 11)
                        {
                            statusText += "Blue Blupi";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 12)
                        {
                            statusText += "Orange Blupi";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 13)
                        {
                            statusText += "Green Blupi";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 4)
                        {
                            statusText += "Buttons";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 5)
                        {
                            statusText += "Jauge";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 6)
                        {
                            statusText += "Charset white";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 7)
                        {
                            statusText += "Charset yellow";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 8)
                        {
                            statusText += "Unknown 1";
                        }
                        else if (this.aFrameSets.getCurrentBlock() == 14)
                        {
                            statusText += "Unknown 2";
                        }
                        break;
                }


            }
            else if (drawableLayer == 3)
            {
                statusText = "Place Blupis";
            }
            else if (drawableLayer == 4)
            {
                statusText = "Edit Blocks";
            }
            // Fill and block modes are shown only for the decor and block layers. Layer 4 in FILL
            // and RANDOM reads "Edit Blocks - Mode: Fill, Random Block".
            if (drawableLayer == 1 || drawableLayer == 4)
            {
                switch (Game1.aFillmode)
                {
                    case FillMode.SINGLE:
                        statusText += " - Mode: Single Block";
                        break;
                    case FillMode.FILL:
                        statusText += " - Mode: Fill";
                        break;
                    case FillMode.FULLFILL:
                        statusText += " - Mode: Fill over edge";
                        break;
                    case FillMode.CAROFILL:
                        statusText += " - Mode: Fill as Caro";
                        break;
                    default:
                        
                        break;
                }
                switch (Game1.aBlockmode)
                {
                    case Blockmode.CURRENT:
                        statusText += ", Current Block";
                        break;
                    case Blockmode.RANDOM:
                        statusText += ", Random Block";
                        break;
                    default:
                        
                        break;
                }
            }
            // Queued last at (5, 5), so it sits over the map and the preview.
            spriteBatch.DrawString(basic, statusText, new Vector2(5, 5), Color.White);
            // base.Draw is called while the batch is still open; End then submits everything
            // queued since Begin.
            base.Draw(gameTime);
            spriteBatch.End();
        }
    }
}
