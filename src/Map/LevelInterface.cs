/*
 * Runs the editor's map canvas: it reads keyboard and mouse input, edits a 100 by 100 grid of
 * decor and foreground tiles, places moving objects and player spawn points, and draws everything
 * with the game's shared SpriteBatch. Scrolling lives in Game1.drawOffset, counted in whole
 * 64-pixel blocks, and both input and drawing convert between mouse pixels, map cells and stored
 * pixel positions through it. placeBlock takes the current tool settings, caches them for the fill
 * helpers, then dispatches on a layer number. Placing an object takes two clicks, tracked in the
 * static Game1.objectState, Game1.nextFreeObject and Game1.clicked fields, which DrawMap also
 * reads. Area fills first mark cells in a scratch byte grid through mapToFill and emptyAtPosition,
 * then the place methods write tiles into the marked cells.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using X_Edit;
using System.Windows.Forms;
using X_Edit.EditorHelper;
using X_Edit.Serializer;
using System.Threading.Tasks;
using Keys = Microsoft.Xna.Framework.Input.Keys;
using ButtonState = Microsoft.Xna.Framework.Input.ButtonState;

namespace X_Edit.Map
{
    /// <summary>
    /// Holds the level being edited and the scratch state of the mouse tools; every edit goes into
    /// aLevel, whose grid is indexed [x, y].
    /// </summary>
    public class LevelInterface
    {
        /// <summary>
        /// Edge of one map cell in pixels; mouse pixels are divided by it to get cells, and stored
        /// object positions are pixels, so cells are multiplied by it.
        /// </summary>
        private const int BlockSize = 64;
        /// <summary>
        /// The grid loops in mapToFill and emptyAtPosition also write 100 and 99 directly, so these
        /// values and those loops must change together.
        /// </summary>
        private const int MapWidth = 100;
        private const int MapHeight = 100;
        /// <summary>
        /// Only used in DrawMap to space the background images, one full window apart.
        /// </summary>
        private const int WindowWidth = 640;
        private const int WindowHeight = 480;
        /// <summary>
        /// Indices into Game1.tileSetBlock for the markers drawn at a moving object's start and
        /// target.
        /// </summary>
        private const int CURSOR_START = 30;
        private const int CURSOR_END = 31;
        private const int CURSOR_FIX = 237;

        /// <summary>
        /// Scratch source rectangle, reassigned before each sprite draw in DrawMap.
        /// </summary>
        private Rectangle bounds;
        /// <summary>
        /// Cell under the cursor, relative to the window's top-left, set by the object and
        /// spawn-point layers.
        /// </summary>
        private int mouseX;
        private int mouseY;
        /// <summary>
        /// Pixel remainder of the cursor inside that cell, passed on to the tolerance calculation.
        /// </summary>
        private int offsetX;
        private int offsetY;
        /// <summary>
        /// Map cell under the cursor once the scroll offset is added.
        /// </summary>
        private int posX;
        private int posY;

        /// <summary>
        /// Scroll limits in blocks, applied by UpdateUserInput.
        /// </summary>
        private int maxOffsetX;
        private int maxOffsetY;

        /// <summary>
        /// Read at construction so a key already held at that moment does not count as a fresh
        /// press on the first update.
        /// </summary>
        private KeyboardState prevState = Keyboard.GetState();

        /// <summary>
        /// Tool settings copied in by placeBlock and read later by the place methods and the object
        /// placement code.
        /// </summary>
        private BlockChooser cacheBlockChooser;
        private BlockChooser cacheDecorChooser;
        private BlockChooser cacheFrameChooser;
        private FillMode cacheFillMode;
        private Blockmode cacheBlockMode;
        private int cacheDrawableLayer;

        public Level aLevel { get; set; }

        /// <summary>
        /// A new editor starts with an empty Level; the scroll range set here lets the view move
        /// 150 blocks past the left edge and 100 past the top.
        /// </summary>
        public LevelInterface()
        {
            this.aLevel = new Level();
            this.maxOffsetX = 150;
            this.maxOffsetY = 100;
        }

        /// <summary>
        /// Scrolls the view with the arrow keys and handles the one-shot commands M, C and N.
        /// </summary>
        public void UpdateUserInput()
        {
            KeyboardState aCurrentState = Keyboard.GetState();

            // Each held arrow key moves the view one block per call. Left works while X > -150 and
            // right while X < 249, so X stays in -150..249; Y likewise stays in -100..199.
            if (Game1.drawOffset.X > -this.maxOffsetX)
            {
                if (aCurrentState.IsKeyDown(Keys.Left))
                {
                    Game1.drawOffset.X -= 1;
                }
            }
            if (Game1.drawOffset.X < (this.maxOffsetX + 99))
            {
                if (aCurrentState.IsKeyDown(Keys.Right))
                {
                    Game1.drawOffset.X += 1;
                }
            }
            if (Game1.drawOffset.Y > -this.maxOffsetY)
            {
                if (aCurrentState.IsKeyDown(Keys.Up))
                {
                    Game1.drawOffset.Y -= 1;
                }
            }
            if (Game1.drawOffset.Y < (this.maxOffsetY + 99))
            {
                if (aCurrentState.IsKeyDown(Keys.Down))
                {
                    Game1.drawOffset.Y += 1;
                }
            }
            // Fires only on the update where M goes from up to down, so holding the key mirrors
            // the level once.
            if (aCurrentState.IsKeyDown(Keys.M) && !this.prevState.IsKeyDown(Keys.M))
            {
                this.aLevel.mirror();
            }
            if (aCurrentState.IsKeyDown(Keys.C) && !this.prevState.IsKeyDown(Keys.C))
            {
                // Jumps the view back to the map's top-left corner.
                Game1.drawOffset.X = 0;
                Game1.drawOffset.Y = 0;
            }
            if (aCurrentState.IsKeyDown(Keys.N) && !this.prevState.IsKeyDown(Keys.N))
            {
                // Nothing is cleared unless the user answers Yes.
                DialogResult aResult = MessageBox.Show("Are you sure that you want to delete the level?", "Delete Level", MessageBoxButtons.YesNo);
                if (aResult == DialogResult.Yes)
                {
                    this.reset();
                }
            }

            // Must run after all the key checks so the next call can tell a new press from a held
            // key.
            this.prevState = aCurrentState;
        }

        /// <summary>
        /// Called below with map pixel coordinates, namely the centre of the cell under the cursor.
        /// </summary>
        public void deleteObjects(int pX, int pY)
        {
            this.aLevel.deleteObjects(pX, pY);
        }

        /// <summary>
        /// Puts foreground blocks either in the one cell or, for the fill modes, in every cell
        /// mapToFill reaches from it.
        /// </summary>
        public void placeBlockAtPosition(int pX, int pY)
        {
            if (this.cacheFillMode == FillMode.SINGLE)
            {
                // getCurrentOrRandom is called once per placed block, so in a random mode each
                // cell can get its own block.
                this.aLevel.Levelinhalt[pX, pY].Foreground = new Block(this.cacheBlockChooser.getCurrentOrRandom(this.cacheBlockMode));
            }
            else
            {
                // Layer 4 tells the fill to treat cells with an empty foreground as open; cells
                // marked 2 are the ones to fill, and the seed cell is one of them.
                byte[,] arr = this.mapToFill(pX, pY, 4, this.cacheFillMode);
                for (int i = 0; i < 100; i++)
                {
                    // Parallel.For returns only after every j has run, so the captured i stays
                    // fixed for the whole row.
                    Parallel.For(0, 100, j =>
                    {
                        if (arr[i, j] == 2)
                        {
                            this.aLevel.Levelinhalt[i, j].Foreground = new Block(this.cacheBlockChooser.getCurrentOrRandom(this.cacheBlockMode));
                        }
                    }
                    );
                }
            }
        }

        /// <summary>
        /// Same as placeBlockAtPosition, but for the decor layer.
        /// </summary>
        public void placeDecorAtPosition(int pX, int pY)
        {
            if (this.cacheFillMode == FillMode.SINGLE)
            {
                this.aLevel.Levelinhalt[pX, pY].Hintergr = new Dekor(this.cacheDecorChooser.getCurrentOrRandom(this.cacheBlockMode));
            }
            else
            {
                // Layer 1 makes the fill spread through cells whose decor is empty.
                byte[,] arr = this.mapToFill(pX, pY, 1, this.cacheFillMode);
                for (int i = 0; i < 100; i++)
                {
                    Parallel.For(0, 100, j =>
                    {
                        if (arr[i, j] == 2)
                        {
                            this.aLevel.Levelinhalt[i, j].Hintergr = new Dekor(this.cacheDecorChooser.getCurrentOrRandom(this.cacheBlockMode));
                        }
                    }
                    );
                }
            }
        }

        /// <summary>
        /// Applies the active tool for one input poll. pLayer picks the tool: 1 decor, 2 objects, 3
        /// spawn points, 4 foreground, and 0 does nothing.
        /// </summary>
        public void placeBlock(uint pBlock, int pLayer, uint pSpriteType, uint pSprite, BlockChooser pBlockChooser, BlockChooser pDecorChooser, BlockChooser pFrameChooser, FillMode pFillMode, Blockmode pBlockmode)
        {
            // Cached first because placeBlockAtPosition, placeDecorAtPosition and the object code
            // read these fields rather than the parameters.
            this.cacheBlockChooser = pBlockChooser;
            this.cacheDecorChooser = pDecorChooser;
            this.cacheFrameChooser = pFrameChooser;
            this.cacheFillMode = pFillMode;
            this.cacheBlockMode = pBlockmode;
            this.cacheDrawableLayer = pLayer;

            MouseState aMouseState = Mouse.GetState();
            switch (pLayer)
            {
                case 0:

                    break;
                case 1:
                    if (aMouseState.LeftButton == ButtonState.Pressed)
                    {
                        // Cell under the cursor. With the mouse at (130, 70) and drawOffset (5,
                        // 2), this gives 130/64 + 5 = 7 and 70/64 + 2 = 3, so cell (7, 3). A
                        // negative scroll can push the cell outside the grid, which the next check
                        // rejects.
                        int xBlock = aMouseState.X / BlockSize + (int)Game1.drawOffset.X;
                        int yBlock = aMouseState.Y / BlockSize + (int)Game1.drawOffset.Y;

                        if (xBlock < MapWidth && yBlock < MapHeight && xBlock >= 0 && yBlock >= 0)
                        {
                            this.placeDecorAtPosition(xBlock, yBlock);
                        }
                    }

                    // Right button erases the cell's decor. These two layers have no click guard,
                    // so holding a button paints or erases on every call.
                    if (aMouseState.RightButton == ButtonState.Pressed)
                    {
                        int xBlock = aMouseState.X / BlockSize + (int)Game1.drawOffset.X;
                        int yBlock = aMouseState.Y / BlockSize + (int)Game1.drawOffset.Y;

                        if (xBlock < MapWidth && yBlock < MapHeight && xBlock >= 0 && yBlock >= 0)
                        {
                            // 65535 is the empty marker: DrawMap skips such cells and
                            // emptyAtPosition treats them as open for fills.
                            this.aLevel.Levelinhalt[xBlock, yBlock].Hintergr = new Dekor(65535);
                        }
                    }
                    break;
                case 2:
                    #region Placing and Deleting Objects

                    //converting the pixelvalue of the mouse to scrolling
                    int mouseXTemp = aMouseState.X - (BlockSize / 2);
                    // Shifting the cursor back by half a block makes the rounding pick the cell
                    // whose centre is nearest.
                    int mouseYTemp = aMouseState.Y - (BlockSize / 2);

                    // C# integer division and % truncate toward zero. Mouse X = 100 gives 68, so
                    // cell 1 with remainder 4. Mouse X = 20 gives -12, so cell 0 with remainder
                    // -12, which means the remainder can be negative.
                    this.mouseX = mouseXTemp / BlockSize; 
                    this.mouseY = mouseYTemp / BlockSize;

                    this.offsetX = mouseXTemp % BlockSize;
                    this.offsetY = mouseYTemp % BlockSize;

                    this.posX = (int)Game1.drawOffset.X + mouseX;
                    this.posY = (int)Game1.drawOffset.Y + mouseY;

                    // Game1.clicked is set while a button is held, so one press is handled once
                    // instead of on every poll.
                    if (aMouseState.LeftButton == ButtonState.Pressed && !Game1.clicked)
                    {
                        Game1.clicked = true;
                        //checking if the player wants to add tolerance if the mouse stands still for a longer period
                        this.posX = CalculationMethods.calculateTolerancePosition(this.posX,this.offsetX, Game1.aEditorConfig.aOffsetX);
                        // The values returned here are stored straight into StartX/StartY and
                        // TargetX/TargetY, which DrawMap treats as pixel positions.
                        this.posY = CalculationMethods.calculateTolerancePosition(this.posY, this.offsetY, Game1.aEditorConfig.aOffsetY);

                        // A free slot is only looked up on the first click; the second click
                        // reuses the slot kept in Game1.nextFreeObject.
                        if (Game1.objectState == (int)ObjectState.START)
                        {
                            Game1.nextFreeObject = this.aLevel.getNextFreeObjectID();
                        }

                        // -1 means the level has no free slot; the message names the 200 object
                        // slots that the loops below walk.
                        if (Game1.nextFreeObject != -1)
                        {
                            if (Game1.objectState == (int)ObjectState.START)
                            {
                                // Start, target and current all point at the click, so the object
                                // sits still until its target is set.
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].StartX = posX;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].StartY = posY;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetX = posX;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetY = posY;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].CurrentX = posX;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].CurrentY = posY;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].ObjectType = pBlock;

                                // Platforms take their sprite from the frame chooser, the
                                // multisprite kinds take the sprite type and number passed in, and
                                // other types get neither.
                                switch (pBlock)
                                { 
                                case (uint)ObjectType.PLATFORM_HORIZONTAL:
                                case (uint)ObjectType.PLATFORM_VERTICAL:
                                case (uint)ObjectType.PLATFORMHOR_TWOWAY:
                                case (uint)ObjectType.PLATFORMVER_TWOWAY:
                                    this.aLevel.Levelobjekte[Game1.nextFreeObject].Spritetype = this.cacheFrameChooser.getCurrentBlock();
                                    break;
                                case (uint)ObjectType.MULTISPRITE:
                                case (uint)ObjectType.MULTISPRITE_FALLS:
                                case (uint)ObjectType.NATURBLOCK:
                                    this.aLevel.Levelobjekte[Game1.nextFreeObject].Spritetype = pSpriteType;
                                    this.aLevel.Levelobjekte[Game1.nextFreeObject].SpriteNr = pSprite;
                                    break;
                                }


                                // The next left click takes the END branch and sets the target;
                                // until then DrawMap draws this slot in green.
                                Game1.objectState = (int)ObjectState.END;
                            }
                            else if (Game1.objectState == (int)ObjectState.END)
                            {
                                // Second click: the same tolerance-adjusted cursor position
                                // becomes the target.
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetX = posX;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetY = posY;

                                //multisprite falls and up and down platforms need to be moved up
                                if (this.aLevel.Levelobjekte[Game1.nextFreeObject].hasYOffsetWhenMoving())
                                {
                                    // The shift goes onto start, target and current together, so
                                    // the distances measured below do not change.
                                    this.aLevel.Levelobjekte[Game1.nextFreeObject].StartY += 4;
                                    this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetY += 4;
                                    this.aLevel.Levelobjekte[Game1.nextFreeObject].CurrentY += 4;
                                }


                                // Distances in pixels between start and target on each axis.
                                int xMovingDistance = Math.Abs(this.aLevel.Levelobjekte[Game1.nextFreeObject].StartX - this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetX);
                                int yMovingDistance = Math.Abs(this.aLevel.Levelobjekte[Game1.nextFreeObject].StartY - this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetY);

                                int aLongestMove = 0;
                                double aMoveTimeMultiplicator = 0.0;

                                // Move times scale with distance, counted in blocks, except GIVEN,
                                // which copies the configured times as they are.
                                switch(Game1.aEditorConfig.aObjectMovingTime)
                                {
                                    case ObjectMovingTime.LONGEST:
                                    case ObjectMovingTime.SHORTEST:

                                        if (Game1.aEditorConfig.aObjectMovingTime == ObjectMovingTime.LONGEST)
                                        {
                                            if (xMovingDistance < yMovingDistance)
                                            {
                                                aLongestMove = yMovingDistance;
                                            }
                                            else
                                            {
                                                aLongestMove = xMovingDistance;
                                            }
                                        }
                                        else
                                        {
                                            // SHORTEST ignores a zero distance on either axis,
                                            // so a purely vertical move uses the y distance and
                                            // a purely horizontal one the x distance.
                                            if ((xMovingDistance <= yMovingDistance && xMovingDistance != 0) || yMovingDistance == 0)
                                            {
                                                // Example: x 0 and y 128 gives 128; x 64 and y 192
                                                // gives 64.
                                                aLongestMove = xMovingDistance;
                                            }
                                            else
                                            {
                                                aLongestMove = yMovingDistance;
                                            }
                                        }

                                        // Example: start (0, 0), target (192, 64). LONGEST uses
                                        // 192, so 3.0 blocks; SHORTEST uses 64, so 1.0. With
                                        // aMoveTime1 = 10, MoveTime1 becomes 30 or 10.
                                        aMoveTimeMultiplicator = Convert.ToDouble(aLongestMove) / Convert.ToDouble(BlockSize);

                                        // Convert.ToUInt32 rounds the product to the nearest whole
                                        // number instead of cutting it off.
                                        this.aLevel.Levelobjekte[Game1.nextFreeObject].MoveTime1 = Convert.ToUInt32(aMoveTimeMultiplicator * Convert.ToDouble(Game1.aEditorConfig.aMoveTime1));
                                        this.aLevel.Levelobjekte[Game1.nextFreeObject].MoveTime2 = Convert.ToUInt32(aMoveTimeMultiplicator * Convert.ToDouble(Game1.aEditorConfig.aMoveTime2));
                                        break;
                                    case ObjectMovingTime.PYTHAGORAS:

                                        // Straight-line distance. For (192, 64) that is
                                        // sqrt(40960) ≈ 202.4, rounded to 202, so the multiplier
                                        // is 202/64 = 3.15625; with aMoveTime1 = 10 the time is
                                        // 31.5625, rounded to 32.
                                        aLongestMove = Convert.ToInt32(Math.Sqrt((xMovingDistance * xMovingDistance) + (yMovingDistance * yMovingDistance)));

                                        aMoveTimeMultiplicator = Convert.ToDouble(aLongestMove) / Convert.ToDouble(BlockSize);

                                        this.aLevel.Levelobjekte[Game1.nextFreeObject].MoveTime1 = Convert.ToUInt32(aMoveTimeMultiplicator * Convert.ToDouble(Game1.aEditorConfig.aMoveTime1));
                                        this.aLevel.Levelobjekte[Game1.nextFreeObject].MoveTime2 = Convert.ToUInt32(aMoveTimeMultiplicator * Convert.ToDouble(Game1.aEditorConfig.aMoveTime2));
                                        break;
                                    case ObjectMovingTime.GIVEN:

                                        // Taken as configured, whatever the distance.
                                        this.aLevel.Levelobjekte[Game1.nextFreeObject].MoveTime1 = Game1.aEditorConfig.aMoveTime1;
                                        this.aLevel.Levelobjekte[Game1.nextFreeObject].MoveTime2 = Game1.aEditorConfig.aMoveTime2;
                                        break;
                                }
                                
                                // Wait times come from the configuration in every time mode.
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].WaitTime1 = Game1.aEditorConfig.aWaitTime1;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].WaitTime2 = Game1.aEditorConfig.aWaitTime2;

                                // Puts the object back at its start so it moves from there.
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].CurrentX = this.aLevel.Levelobjekte[Game1.nextFreeObject].StartX;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].CurrentY = this.aLevel.Levelobjekte[Game1.nextFreeObject].StartY;

                                // Ends placement: a further left click while the state is NOTHING
                                // does not start a new object by itself.
                                Game1.objectState = (int)ObjectState.NOTHING;

                                Game1.nextFreeObject = -1;

                                // Puts all 200 objects back to their reset state, not only the new
                                // one.
                                this.resetObjects();

                            }
                        }
                        else
                        {
                            MessageBox.Show("No free objects left, maximum number of objects is 200", "Error");
                        }
                    }

                    else if (aMouseState.RightButton == ButtonState.Pressed && !Game1.clicked)
                    {
                        // Right click either cancels the pending placement or deletes objects at
                        // the cursor.
                        Game1.clicked = true;

                        // Cancelling leaves the fields already written into the slot as they are;
                        // only the placement state and slot index are cleared.
                        if (Game1.objectState != (int)ObjectState.NOTHING)
                        {
                            Game1.objectState = (int)ObjectState.NOTHING;

                            //undo the appied yOffset for the multisprite falls and updown platforms
                            Boolean yOffsetCheck = true;
                            //if the type of the new object does not have an y offset therefore it must be undone
                            switch (this.aLevel.Levelobjekte[Game1.nextFreeObject].ObjectType)
                            {
                                // These types get no extra 4 pixels; FORCEFIELD and all other
                                // types fall through with yOffsetCheck still true.
                                case (uint)ObjectType.BUTTON:
                                case (uint)ObjectType.MULTISPRITE:
                                case (uint)ObjectType.MULTISPRITE_FALLS:
                                case (uint)ObjectType.NATURBLOCK:
                                    yOffsetCheck = false;
                                    break;
                                case (uint)ObjectType.FORCEFIELD:
                                    break;
                                default:
                                    break;
                            }
                            if (yOffsetCheck)
                            {
                                // Adds 4 to start, target and current Y, matching the shift the
                                // END branch applies.
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].StartY += 4;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].TargetY += 4;
                                this.aLevel.Levelobjekte[Game1.nextFreeObject].CurrentY += 4;
                            }
                        }
                        else
                        {
                            //delete the objects 
                            this.deleteObjects(this.posX * BlockSize + 32, this.posY * BlockSize + 32);
                        }

                        // Cleared after both a cancel and a delete, so nothing is left drawn as
                        // pending.
                        Game1.nextFreeObject = -1;
                    }
                    // clicked follows whether either button is down, so the next left or right
                    // action needs both buttons released first.
                    if (aMouseState.LeftButton == ButtonState.Released && aMouseState.RightButton == ButtonState.Released)
                    {
                        Game1.clicked = false;
                    }
                    else
                    {
                        Game1.clicked = true;
                    }

                    #endregion
                    break;

                case 3:
                    // Spawn points have no click guard: holding the button keeps moving the spawn
                    // point with the cursor.
                    if (aMouseState.LeftButton == ButtonState.Pressed)
                    {
                        // 32 is half a block; it works like the object layer's shift, including
                        // remainders that can be negative near the window's left or top edge.
                        int xTemp = aMouseState.X - 32;
                        int yTemp = aMouseState.Y - 32;

                        mouseX = xTemp / BlockSize; 
                        mouseY = yTemp / BlockSize;

                        offsetX = xTemp % BlockSize;
                        offsetY = yTemp % BlockSize;

                        posX = (int)Game1.drawOffset.X + mouseX;
                        posY = (int)Game1.drawOffset.Y + mouseY;

                        //checking if the player wants to add tolerance if the mouse stands still for a longer period
                        this.posX = CalculationMethods.calculateTolerancePosition(this.posX, this.offsetX, Game1.aEditorConfig.aOffsetX);
                        this.posY = CalculationMethods.calculateTolerancePosition(this.posY, this.offsetY, Game1.aEditorConfig.aOffsetY);

                        int direction;
                        if (pBlock % 2 == 1)  //odd number = east facing
                        {
                            direction = (int)Blupi.Direction.EAST;
                        }
                        else //even number = west facing
                        {
                            direction = (int)Blupi.Direction.WEST;
                        }

                        //compute the pBlock back to an suitable index for X-Editor
                        int index = ((int)pBlock - ((int)pBlock % 2)) / 2;

                        // pBlock holds the spawn slot and the facing together. pBlock 5 is odd, so
                        // EAST, and (5 - 1) / 2 gives slot 2; pBlock 4 gives WEST with the same
                        // slot 2. DrawMap reads slots 0 to 3.
                        this.aLevel.Blupis[index].StartX = posX;
                        // Stored 4 lower; DrawMap draws the marker at StartY - 6.
                        this.aLevel.Blupis[index].StartY = (posY + 4);
                        this.aLevel.Blupis[index].Facing = (uint)direction;
                    }
                    break;

                case 4:

                    if (aMouseState.LeftButton == ButtonState.Pressed)
                    {
                        // Same cell conversion and bounds check as the decor layer, here for
                        // foreground blocks.
                        int xBlock = aMouseState.X / BlockSize + (int)Game1.drawOffset.X;
                        int yBlock = aMouseState.Y / BlockSize + (int)Game1.drawOffset.Y;

                        if (xBlock < MapWidth && yBlock < MapHeight && xBlock >= 0 && yBlock >= 0)
                        {
                            this.placeBlockAtPosition(xBlock, yBlock);
                        }
                    }

                    if (aMouseState.RightButton == ButtonState.Pressed)
                    {
                        int xBlock = aMouseState.X / BlockSize + (int)Game1.drawOffset.X;
                        int yBlock = aMouseState.Y / BlockSize + (int)Game1.drawOffset.Y;

                        if (xBlock < MapWidth && yBlock < MapHeight && xBlock >= 0 && yBlock >= 0)
                        {
                            // Erases the foreground block by storing the empty marker.
                            this.aLevel.Levelinhalt[xBlock, yBlock].Foreground = new Block(65535);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves all 200 objects one step each, spread over at most one thread per processor.
        /// </summary>
        public void moveObjects()
        {
            int aProcessors = System.Environment.ProcessorCount;
            // Each iteration touches only its own object slot; Parallel.For returns only after all
            // 200 are done.
            Parallel.For(0, 200, new ParallelOptions { MaxDegreeOfParallelism = aProcessors },
                i => {
                    this.aLevel.Levelobjekte[i].move();
                }
            );
        }

        /// <summary>
        /// Calls reset on all 200 object slots in parallel; the object placement code calls this
        /// after every finished object.
        /// </summary>
        public void resetObjects()
        {
            Parallel.For(0, 200, i =>
            {
                this.aLevel.Levelobjekte[i].reset();
            }
            );
        }

        /// <summary>
        /// Draws, in this order: background, decor, spawn points, foreground blocks, then objects
        /// with their movement paths. Any exception raised while drawing shows a message box
        /// instead of being thrown.
        /// </summary>
        public void DrawMap()
        {
            try
            {
                uint aBackground;
                // Background numbers of 32 or more all use image 32, so Game1.backgrounds needs at
                // least 33 entries.
                if (aLevel.Background < 32)
                {
                    aBackground = this.aLevel.Background;
                }
                else
                {
                    aBackground = 32;
                }


                //Draw the background
                for (int i = 0; i < 10; i++)
                {
                    // The x position works out to i*640 - drawOffset.X*64, so 10 columns cover
                    // 6400 pixels, the full map width of 100*64. Thirteen rows cover only 6240 of
                    // the 6400 pixels of map height, so after each column a 160-pixel strip taken
                    // from the image's top is drawn at y = 13*480.
                    for (int j = 0; j < 13; j++)
                    {
                        Game1.spriteBatch.Draw(Game1.backgrounds[aBackground], new Vector2(((i - Game1.drawOffset.X) * BlockSize) + (i * (WindowWidth - BlockSize)), ((j - Game1.drawOffset.Y) * BlockSize) + (j * (WindowHeight - BlockSize))), Color.White);
                    }
                    //drawing the last part
                    Game1.spriteBatch.Draw(Game1.backgrounds[aBackground], new Vector2(((i - Game1.drawOffset.X) * BlockSize) + (i * (WindowWidth - BlockSize)), ((13.0f - Game1.drawOffset.Y) * BlockSize) + (13 * WindowHeight) - (13 * BlockSize)), new Rectangle(0, 0, WindowWidth, 160), Color.White);
                }

                //Draw the level itself
                //Start drawing the floor
                for (int i = 0; i < MapHeight; i++)
                {
                    // i walks rows and j walks columns, and the grid is indexed [x, y], so this
                    // reads [j, i].
                    for (int j = 0; j < MapWidth; j++)
                    {
                        //This checks if the Block at the specified position is not -1 (= Empty)
                        if (this.aLevel.Levelinhalt[j, i].Hintergr.Number != 65535)    
                        {
                            // The decor number picks the source rectangle in the decor tile sheet.
                            bounds = Game1.tileSetDecor[(int)this.aLevel.Levelinhalt[j, i].Hintergr.Number];
                            Game1.spriteBatch.Draw(Game1.tileSheetDecor,
                                new Vector2(
                                    (j - Game1.drawOffset.X) * BlockSize,
                                    (i - Game1.drawOffset.Y) * BlockSize),
                                    new Rectangle?(bounds),
                                    Color.White);
                        }
                    }
                }

                //draw FixedSpawnPoints
                for (int i = 3; i >= 0; i--)
                {
                    //because the last element is most likely swapped to another position 
                    //and the "empty" elements are at the end of the array we need to find the last element with number and draw that element

                    int index = 0; //WEST

                    // Sprite index is 2 * slot + facing, with WEST 0 and EAST 1; slot 2 facing
                    // east gives 5, the same number case 3 of placeBlock decodes.
                    if (this.aLevel.Blupis[i].Facing == (uint)Blupi.Direction.EAST) //just EAST and WEST, there are no other directions
                    {
                        index = 1; //EAST
                    }

                    index = 2 * i + index;

                    // StartX/StartY are map pixels, so only the scroll is turned into pixels here;
                    // the 6 lifts the marker above the stored point.
                    int xTemp = this.aLevel.Blupis[i].StartX;
                    int yTemp = this.aLevel.Blupis[i].StartY - 6;
                    bounds = Game1.blupiStartSet[index];
                    Game1.spriteBatch.Draw(Game1.blupiStartSheet, new Vector2((((-Game1.drawOffset.X) * BlockSize) + xTemp), ((-Game1.drawOffset.Y) * BlockSize) + yTemp), new Rectangle?(bounds), Color.White);
                }

                //foreground Blocks
                for (int i = 0; i < MapHeight; i++)
                {
                    for (int j = 0; j < MapWidth; j++)
                    {
                        // Drawn after decor and spawn points in the same way, with the same empty
                        // marker check.
                        if (this.aLevel.Levelinhalt[j, i].Foreground.Number != 65535)
                        {
                            bounds = Game1.tileSetBlock[(int)this.aLevel.Levelinhalt[j, i].Foreground.Number];
                            Game1.spriteBatch.Draw(Game1.tileSheetBlock,new Vector2(
                                (j - Game1.drawOffset.X) * BlockSize,
                                (i - Game1.drawOffset.Y) * BlockSize),
                                new Rectangle?(bounds),
                                Color.White);
                        }
                    }
                }

                //moving and placed objects
                for (int i = 0; i < 200; i++)
                {
                    // Per-object drawing values; xOffset/yOffset end up as the map pixel position
                    // of the object's icon.
                    int aCurStartX;
                    int aCurStartY;
                    int aCurTargetX;
                    int aCurTargetY;
                    int xOffset;
                    int yOffset;
                    // Only used by the non-multisprite branch below, so multisprite objects are
                    // never lifted by it.
                    int aMovingYOffset = 0;
                    Color aColor;

                    if (this.aLevel.Levelobjekte[i].exists())
                    {
                        // Moving objects are drawn at their current position, plus a line and
                        // markers for the path.
                        if (this.aLevel.Levelobjekte[i].isMoving())
                        {
                            aCurStartX = this.aLevel.Levelobjekte[i].StartX;
                            aCurStartY = this.aLevel.Levelobjekte[i].StartY;
                            aCurTargetX = this.aLevel.Levelobjekte[i].TargetX;
                            aCurTargetY = this.aLevel.Levelobjekte[i].TargetY;
                            xOffset = this.aLevel.Levelobjekte[i].CurrentX;
                            yOffset = this.aLevel.Levelobjekte[i].CurrentY;

                            //if the MULTISPRITE_FALLS or the platform need to have the 4 pixels offset then add it here
                            if (this.aLevel.Levelobjekte[i].hasYOffsetWhenMoving())
                            {
                                // Draws platforms and falling multisprites 4 pixels higher while
                                // they move.
                                aMovingYOffset = -4;
                            }

                            //draw the moving
                            LineBatch.SpriteBatchEx.DrawLine(Game1.spriteBatch, new Vector2((((-Game1.drawOffset.X) * BlockSize) + aCurStartX + 32), (((-Game1.drawOffset.Y) * BlockSize) + aCurStartY + 32)), new Vector2((((-Game1.drawOffset.X) * BlockSize) + aCurTargetX + 32), (((-Game1.drawOffset.Y) * BlockSize) + aCurTargetY + 32)), Color.White, 2);

                            //draw the 'fixed' cursors above the block displaying start and end point
                            bounds = Game1.tileSetBlock[CURSOR_START];
                            // The line above runs between the centres of the start and target
                            // cells (+32 is half a block); the start and target markers are drawn
                            // at the cells' top-left corners.
                            Game1.spriteBatch.Draw(Game1.tileSheetBlock, new Vector2((((-Game1.drawOffset.X) * BlockSize) + aCurStartX), ((-Game1.drawOffset.Y) * BlockSize) + aCurStartY), new Rectangle?(bounds), Color.White);
                            bounds = Game1.tileSetBlock[CURSOR_END];
                            Game1.spriteBatch.Draw(Game1.tileSheetBlock, new Vector2((((-Game1.drawOffset.X) * BlockSize) + aCurTargetX), ((-Game1.drawOffset.Y) * BlockSize) + aCurTargetY), new Rectangle?(bounds), Color.White);
                        }
                        else
                        {
                            // Still objects start out 1 pixel left and 4 up. Multisprite kinds
                            // undo both, BUTTON and type 31 undo the 4 up, type 6 goes 8 up in
                            // total, and FORCEFIELD and any unlisted type keep the base shift.
                            xOffset = this.aLevel.Levelobjekte[i].CurrentX - 1;
                            yOffset = this.aLevel.Levelobjekte[i].CurrentY - 4;

                            //adjusting the drawing position depending on the object type
                            switch (this.aLevel.Levelobjekte[i].ObjectType)
                            { 
                                case (uint)ObjectType.MULTISPRITE:
                                case (uint)ObjectType.MULTISPRITE_FALLS:
                                case (uint)ObjectType.NATURBLOCK:
                                    //Add adjustment because of the sprite and server x,y-coordinates 
                                    xOffset++;
                                    yOffset += 4;
                                    break;
                                case (uint)ObjectType.BUTTON:
                                case 31:
                                    yOffset += 4;
                                    break;
                                case 6:
                                    yOffset -= 4;
                                    break;
                                case (uint)ObjectType.FORCEFIELD:
                                    break;
                            }
                           
                            bounds = Game1.tileSetBlock[CURSOR_FIX];
                        }
                        //drawing a placed Object in Green, if there is an Object that is not yet finished otherwise in white
                        aColor = Color.White;
                        // Marks the slot still waiting for its target click.
                        if (Game1.nextFreeObject == i)
                        {
                            aColor = Color.Green;
                        }

                        //check if there is a multisprite object to draw the cursor over the sprite
                        if (this.aLevel.Levelobjekte[i].ObjectType == (uint)ObjectType.MULTISPRITE || this.aLevel.Levelobjekte[i].ObjectType == (uint)ObjectType.MULTISPRITE_FALLS || this.aLevel.Levelobjekte[i].ObjectType == (uint)ObjectType.NATURBLOCK)
                        {
                            // Multisprite kinds draw their sprite first and then the element icon
                            // on top, both at the same spot.
                            try
                            {
                                // SpriteNr comes from the level data, so an out-of-range value
                                // throws here, and the catch below skips this object without
                                // ending the draw.
                                bounds = Game1.tileSetBlock[(int)this.aLevel.Levelobjekte[i].SpriteNr];
                                Game1.spriteBatch.Draw(Game1.tileSheetBlock, new Vector2(((-Game1.drawOffset.X) * BlockSize) + xOffset, ((-Game1.drawOffset.Y) * BlockSize) + yOffset), new Rectangle?(bounds), aColor);
                                bounds = Game1.elementChoiceSet[(int)this.aLevel.Levelobjekte[i].ObjectType];
                                Game1.spriteBatch.Draw(Game1.elementChoiceSheet, new Vector2(((-Game1.drawOffset.X) * BlockSize) + xOffset, ((-Game1.drawOffset.Y) * BlockSize) + yOffset), new Rectangle?(bounds), aColor);
                            }
                            catch (Exception) { }   //if somebody has fucked around in the server.ini and changed the SpriteNumbers
                        }
                        else
                        {
                            // Every other object shows only its element icon, raised by
                            // aMovingYOffset when it moves.
                            bounds = Game1.elementChoiceSet[(int)this.aLevel.Levelobjekte[i].ObjectType];
                            Game1.spriteBatch.Draw(Game1.elementChoiceSheet, new Vector2(((-Game1.drawOffset.X) * BlockSize) + xOffset, ((-Game1.drawOffset.Y) * BlockSize) + yOffset + aMovingYOffset), new Rectangle?(bounds), aColor);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any drawing error ends the rest of this frame's map drawing and shows the
                // exception text.
                System.Windows.Forms.MessageBox.Show(e.Message + "\nThere was no valid file specified");
            }
        }

        /// <summary>
        /// Clearing the pending slot and the placement step prevents a half-placed object from
        /// pointing into the new level.
        /// </summary>
        public void reset()
        {
            // Replaces the whole level: tiles, objects and spawn points all start fresh.
            this.aLevel = new Level();
            Game1.nextFreeObject = -1;
            Game1.objectState = (int)ObjectState.NOTHING;
        }

        //fill a byte array with 0 for all free blocks
        public byte[,] mapToFill(int pX, int pY, int pDrawableLayer, FillMode pFillMode)
        {
            // Cell states: 0 not reached, 1 reached but not yet spread from, 2 filled. Indexed [x,
            // y] like the level grid.
            byte[,] array = new byte[100, 100];

            for (int i = 0; i < 100; i++)
            {
                for (int j = 0; j < 100; j++)
                {
                    array[i, j] = 0;
                }
            }

            // Starts at 1 so the loop runs at least once.
            int count = 1;

            // The seed is marked even if its own cell is occupied, so the clicked cell is always
            // filled.
            array[pX, pY] = 1;

            // Each pass scans the whole grid and spreads from every cell at 1; the loop stops
            // after a pass that marks nothing new.
            while (count != 0)
            {
                count = 0;

                for (int k = 0; k < 100; k++)
                {
                    for (int l = 0; l < 100; l++)
                    {
                        // A cell marked 1 further along the scan is handled in the same pass, so
                        // the fill can spread a long way in one pass.
                        if (array[k, l] == 1)
                        {
                            array[k, l] = 2;

                            if (pFillMode != FillMode.SINGLE)
                            {
                                // CAROFILL spreads only diagonally, FILL only to the four straight
                                // neighbours, and FULLFILL does both, reaching all eight.
                                if (pFillMode == FillMode.FULLFILL || pFillMode == FillMode.CAROFILL)
                                {
                                    if (k > 0 && l > 0)
                                    {
                                        if (this.emptyAtPosition(k - 1, l - 1, pDrawableLayer))
                                        {
                                            // A neighbour already at 1 also passes the != 2 test
                                            // and is counted again; that only costs one more pass,
                                            // since every 1 becomes 2 when the scan reaches it.
                                            if (array[k - 1, l - 1] != 2)
                                            {
                                                array[k - 1, l - 1] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                    // The k and l bounds checks keep the neighbour inside the
                                    // 0..99 grid on each side.
                                    if (k < 99 && l > 0)
                                    {
                                        if (this.emptyAtPosition(k + 1, l - 1, pDrawableLayer))
                                        {
                                            if (array[k + 1, l - 1] != 2)
                                            {
                                                array[k + 1, l - 1] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                    if (k > 0 && l < 99)
                                    {
                                        if (this.emptyAtPosition(k - 1, l + 1, pDrawableLayer))
                                        {
                                            if (array[k - 1, l + 1] != 2)
                                            {
                                                array[k - 1, l + 1] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                    if (k < 99 && l < 99)
                                    {
                                        if (this.emptyAtPosition(k + 1, l + 1, pDrawableLayer))
                                        {
                                            if (array[k + 1, l + 1] != 2)
                                            {
                                                array[k + 1, l + 1] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                }

                                // Straight neighbours use the same emptiness and != 2 rules as the
                                // diagonal ones above.
                                if (pFillMode == FillMode.FILL || pFillMode == FillMode.FULLFILL)
                                {
                                    if (l > 0)
                                    {
                                        if (this.emptyAtPosition(k, l - 1, pDrawableLayer))
                                        {
                                            if (array[k, l - 1] != 2)
                                            {
                                                array[k, l - 1] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                    if (l < 99)
                                    {
                                        if (this.emptyAtPosition(k, l + 1, pDrawableLayer))
                                        {
                                            if (array[k, l + 1] != 2)
                                            {
                                                array[k, l + 1] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                    if (k > 0)
                                    {
                                        if (this.emptyAtPosition(k - 1, l, pDrawableLayer))
                                        {
                                            if (array[k - 1, l] != 2)
                                            {
                                                array[k - 1, l] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                    if (k < 99)
                                    {
                                        if (this.emptyAtPosition(k + 1, l, pDrawableLayer))
                                        {
                                            if (array[k + 1, l] != 2)
                                            {
                                                array[k + 1, l] = 1;
                                                count++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Callers place tiles only in cells marked 2.
            return array;
        }

        /// <summary>
        /// Layer 1 checks the decor slot and layer 4 the foreground slot for the empty marker; any
        /// other layer counts as occupied, so a fill on it covers only the seed cell.
        /// </summary>
        public bool emptyAtPosition(int pX, int pY, int pDrawableLayer)
        {
            switch (pDrawableLayer)
            {
                case 1:
                    if (this.aLevel.Levelinhalt[pX, pY].Hintergr.Number == 65535)
                    {
                        return true;
                    }
                    return false;
                case 4:
                    if (this.aLevel.Levelinhalt[pX, pY].Foreground.Number == 65535)
                    {
                        return true;
                    }
                    return false;
            }
            return false;
        }

    }
}
