/*
 * Tests that drive the editor's model classes without a window: BlockChooser stepping, painting
 * and fill maps in LevelInterface, object deletion and animation, mirroring and offset correction
 * in Level, and one rounding helper. The helpers build fixtures. editor hands a fresh
 * LevelInterface its tools once through placeBlock. After that, placeBlockAtPosition and
 * placeDecorAtPosition paint with those tools. The assembly attribute turns off parallel runs for
 * every test class in the assembly, because the window tests write shared static Game1, Mouse and
 * Keyboard state.
 */
using X_Edit.EditorHelper;
using X_Edit.Map;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace X_Edit.Tests
{
    /// <summary>
    /// The editing jobs as LevelInterface and Level run them, without a window.
    /// </summary>
    public class LevelTests
    {
        /// <summary>
        /// Adds one set per argument, in argument order, so the first array becomes the first set
        /// and supplies the starting block.
        /// </summary>
        private static BlockChooser chooser(params ushort[][] pSets)
        {
            BlockChooser aChooser = new BlockChooser();
            foreach (ushort[] aSet in pSets)
            {
                aChooser.addNewSet(aSet);
            }
            return aChooser;
        }

        /// <summary>
        /// An editor that has taken its tools the way Game1.Update hands them on each frame, with no
        /// mouse button held.
        /// </summary>
        private static LevelInterface editor(FillMode pFillMode, BlockChooser pBlocks, BlockChooser pDecor, Blockmode pBlockmode = Blockmode.CURRENT)
        {
            LevelInterface aEditor = new LevelInterface();
            // The later placeBlockAtPosition and placeDecorAtPosition calls take only coordinates,
            // so the choosers, fill mode and block mode they use are the ones handed over in this
            // call.
            aEditor.placeBlock(pBlocks.getCurrentBlock(), 4, 1, pBlocks.getCurrentBlock(), pBlocks, pDecor, chooser(new ushort[] { 2 }), pFillMode, pBlockmode);
            return aEditor;
        }

        /// <summary>
        /// Cells marked 2 count as filled and cells marked 0 as untouched, as the CAROFILL asserts
        /// show with aCaro[1, 1] and aCaro[0, 1].
        /// </summary>
        private static int count(byte[,] pFill)
        {
            int aCount = 0;
            foreach (byte aCell in pFill)
            {
                if (aCell == 2) aCount++;
            }
            return aCount;
        }

        [Fact]
        public void ChooserStepsLikeWDSA()
        {
            // Codes 1 and 3 step within a set, and codes 2 and 4 step between sets, all wrapping.
            // Every set change lands on the set's first block. Returning to the first set gives 1,
            // not the 2 that had been chosen there.
            BlockChooser aChooser = chooser(new ushort[] { 1, 2, 3 }, new ushort[] { 7, 8 });
            Assert.Equal(3, aChooser.changeAndGetBlock(3));   // S: back from the first block wraps to the last
            Assert.Equal(1, aChooser.changeAndGetBlock(1));   // W: forward from the last wraps to the first
            Assert.Equal(2, aChooser.changeAndGetBlock(1));
            Assert.Equal(7, aChooser.changeAndGetBlock(2));   // D: next set starts at its first block
            Assert.Equal(1, aChooser.changeAndGetBlock(2));   // D wraps to the first set
            Assert.Equal(7, aChooser.changeAndGetBlock(4));   // A wraps to the last set
        }

        [Fact]
        public void RandomModeNeverPaintsTheSameBlockTwiceInARow()
        {
            // Three blocks in one row of twenty placements give nineteen neighbouring pairs to
            // compare.
            LevelInterface aEditor = editor(FillMode.SINGLE, chooser(new ushort[] { 4, 5, 6 }), chooser(new ushort[] { 3 }), Blockmode.RANDOM);
            for (int x = 0; x < 20; x++)
            {
                aEditor.placeBlockAtPosition(x, 0);
                Assert.Contains(aEditor.aLevel.Levelinhalt[x, 0].Foreground.Number, new uint[] { 4, 5, 6 });
                if (x > 0)
                {
                    // Each cell must come from the set and differ from the cell just painted on
                    // its left.
                    Assert.NotEqual(aEditor.aLevel.Levelinhalt[x - 1, 0].Foreground.Number, aEditor.aLevel.Levelinhalt[x, 0].Foreground.Number);
                }
            }
        }

        [Fact]
        public void PaintsOneBlockOrFillsUpToTheWall()
        {
            LevelInterface aEditor = editor(FillMode.SINGLE, chooser(new ushort[] { 19 }), chooser(new ushort[] { 3 }));
            // Painting y 0 to 99 builds a wall of block 19 over the whole height of column 5;
            // 65535 is what an unpainted cell reads.
            for (int y = 0; y < 100; y++)
            {
                aEditor.placeBlockAtPosition(5, y);
            }
            Assert.Equal(19u, aEditor.aLevel.Levelinhalt[5, 42].Foreground.Number);
            Assert.Equal(65535u, aEditor.aLevel.Levelinhalt[4, 42].Foreground.Number);

            // A second placeBlock call swaps in FILL mode and a chooser holding block 20 before
            // the next click.
            aEditor.placeBlock(0, 4, 1, 0, chooser(new ushort[] { 20 }), chooser(new ushort[] { 3 }), chooser(new ushort[] { 2 }), FillMode.FILL, Blockmode.CURRENT);
            // From (2, 2), the fill covers columns 0 to 4 in every row, stops at the wall in
            // column 5 and never reaches column 6. It writes only Foreground, so the decor of the
            // clicked cell stays 65535.
            aEditor.placeBlockAtPosition(2, 2);
            Assert.Equal(20u, aEditor.aLevel.Levelinhalt[0, 99].Foreground.Number);
            Assert.Equal(20u, aEditor.aLevel.Levelinhalt[4, 0].Foreground.Number);
            Assert.Equal(19u, aEditor.aLevel.Levelinhalt[5, 0].Foreground.Number);
            Assert.Equal(65535u, aEditor.aLevel.Levelinhalt[6, 0].Foreground.Number);
            Assert.Equal(65535u, aEditor.aLevel.Levelinhalt[2, 2].Hintergr.Number);
        }

        [Fact]
        public void PaintsDecorWithoutTouchingBlocks()
        {
            LevelInterface aEditor = editor(FillMode.SINGLE, chooser(new ushort[] { 19 }), chooser(new ushort[] { 3 }));
            aEditor.placeBlockAtPosition(1, 1);
            // Block and decor are separate fields of one cell, so painting decor over block 19
            // keeps the block.
            aEditor.placeDecorAtPosition(1, 1);
            Assert.Equal(3u, aEditor.aLevel.Levelinhalt[1, 1].Hintergr.Number);
            Assert.Equal(19u, aEditor.aLevel.Levelinhalt[1, 1].Foreground.Number);

            // The decor chooser now holds 16 while the block chooser still holds 19, so the decor
            // fill paints 16.
            aEditor.placeBlock(0, 1, 1, 0, chooser(new ushort[] { 19 }), chooser(new ushort[] { 16 }), chooser(new ushort[] { 2 }), FillMode.FILL, Blockmode.CURRENT);
            aEditor.placeDecorAtPosition(50, 50);
            // Only the decor cell at (1, 1) bounds the decor fill, which reaches every other cell.
            Assert.Equal(16u, aEditor.aLevel.Levelinhalt[0, 0].Hintergr.Number);
            Assert.Equal(3u, aEditor.aLevel.Levelinhalt[1, 1].Hintergr.Number);
        }

        [Fact]
        public void FillModesReachWhatTheirNeighboursAllow()
        {
            LevelInterface aEditor = new LevelInterface();
            // A diagonal wall: FILL stays on its side, FULLFILL slips through the corners.
            for (int i = 0; i < 100; i++)
            {
                aEditor.aLevel.Levelinhalt[i, i].Foreground = new Block(19);
            }
            // Levelinhalt is indexed [x, y]. From (10, 0), above the diagonal, the cells with x >
            // y number 99 + 98 + ... + 0 = 4950. So FILL covers exactly that triangle, and (0, 10)
            // below the wall stays 0.
            byte[,] aFill = aEditor.mapToFill(10, 0, 4, FillMode.FILL);
            Assert.Equal(4950, count(aFill));
            Assert.Equal(0, aFill[0, 10]);
            // FULLFILL crosses the wall where its cells only touch at corners and covers all 10000
            // - 100 = 9900 free cells.
            Assert.Equal(9900, count(aEditor.mapToFill(10, 0, 4, FillMode.FULLFILL)));

            // CAROFILL goes only diagonally, so it paints every second cell.
            byte[,] aCaro = new LevelInterface().mapToFill(0, 0, 4, FillMode.CAROFILL);
            // From (0, 0) on an empty 100x100 map, diagonal steps reach only the cells with an
            // even x + y: 10000 / 2 = 5000.
            Assert.Equal(5000, count(aCaro));
            Assert.Equal(2, aCaro[1, 1]);
            Assert.Equal(0, aCaro[0, 1]);

            // A click on the wall fills that cell too and spreads to both sides; a layer without
            // cells stops at the clicked one.
            Assert.Equal(9901, count(aEditor.mapToFill(5, 5, 4, FillMode.FILL)));
            Assert.Equal(1, count(new LevelInterface().mapToFill(5, 5, 2, FillMode.FULLFILL)));
        }

        [Fact]
        public void DeletesTheObjectsStartingNearTheCursor()
        {
            LevelInterface aEditor = new LevelInterface();
            aEditor.aLevel.Levelobjekte[0] = new LevelObjekt(5) { StartX = 256, StartY = 256 };
            aEditor.aLevel.Levelobjekte[1] = new LevelObjekt(5) { StartX = 320, StartY = 256 };
            // The cursor (288, 288) lies 32 pixels from each start on both axes: right of the
            // first object, left of the second and below both. Both are deleted.
            aEditor.deleteObjects(256 + 32, 256 + 32);
            Assert.False(aEditor.aLevel.Levelobjekte[0].exists());
            Assert.False(aEditor.aLevel.Levelobjekte[1].exists());
            // Both slots are empty again, so slot 0 is the next free one.
            Assert.Equal(0, aEditor.aLevel.getNextFreeObjectID());

            aEditor.aLevel.Levelobjekte[0] = new LevelObjekt(5) { StartX = 256, StartY = 256 };
            // A cursor 33 pixels to the right of the start is one pixel too far, so the object
            // stays.
            aEditor.deleteObjects(256 + 33, 256);
            Assert.True(aEditor.aLevel.Levelobjekte[0].exists());
        }

        [Fact]
        public void MirrorsBlocksStartsAndObjectsLeftToRight()
        {
            Level aLevel = new Level();
            aLevel.Levelinhalt[0, 5].Foreground = new Block(15);
            aLevel.Levelinhalt[1, 5].Foreground = new Block(257);
            aLevel.Blupis[0].StartX = 100;
            aLevel.Levelobjekte[0] = new LevelObjekt(5) { StartX = 640, StartY = 200, TargetX = 640, TargetY = 200, CurrentX = 640, CurrentY = 200 };
            aLevel.Levelobjekte[1] = new LevelObjekt(47) { StartX = 640, StartY = 200, TargetX = 704, TargetY = 200 };

            aLevel.mirror();

            // The cell at x = 0 moves to x = 99, and block 15 is swapped for 17. The expected
            // pixel positions fit 6400 - x - 60 for Blupi and type 5 (100 to 6240, 640 to 5700)
            // and 6400 - x - 64 for type 47 (640 to 5696). Type 47 also becomes 48.
            Assert.Equal(17u, aLevel.Levelinhalt[99, 5].Foreground.Number);
            Assert.Equal(65535u, aLevel.Levelinhalt[0, 5].Foreground.Number);
            // A pipe end with no mirrored piece stays itself, so a second mirror gives it back.
            Assert.Equal(257u, aLevel.Levelinhalt[98, 5].Foreground.Number);
            Assert.Equal(6240, aLevel.Blupis[0].StartX);
            Assert.Equal((uint)Blupi.Direction.EAST, aLevel.Blupis[0].Facing);
            LevelObjekt aFixed = aLevel.Levelobjekte[0];
            Assert.Equal(new[] { 5700, 200, 5700, 200 }, new[] { aFixed.StartX, aFixed.StartY, aFixed.CurrentX, aFixed.CurrentY });
            Assert.Equal(48u, aLevel.Levelobjekte[1].ObjectType);
            Assert.Equal(5696, aLevel.Levelobjekte[1].StartX);
        }

        [Fact]
        public void CorrectsOnlyMovingObjectsWithAnOffset()
        {
            Level aLevel = new Level();
            aLevel.Levelobjekte[0] = new LevelObjekt(2) { StartY = 100, TargetX = 64, TargetY = 100, CurrentY = 100 };
            aLevel.Levelobjekte[1] = new LevelObjekt(1) { StartY = 100, TargetX = 64, TargetY = 100, CurrentY = 100 };
            aLevel.Levelobjekte[2] = new LevelObjekt(2) { StartY = 100, TargetY = 100, CurrentY = 100 };

            // Only slot 0 changes: it is type 2 and its target differs from its start. Slot 1 has
            // the same path but is type 1, and slot 2 is type 2 with no path. StartY, TargetY and
            // CurrentY each gain 4.
            aLevel.CorrectOffsets();
            Assert.Equal(new[] { 104, 104, 104 }, new[] { aLevel.Levelobjekte[0].StartY, aLevel.Levelobjekte[0].TargetY, aLevel.Levelobjekte[0].CurrentY });
            Assert.Equal(100, aLevel.Levelobjekte[1].StartY);
            Assert.Equal(100, aLevel.Levelobjekte[2].StartY);

            // UncorrectOffsets takes the 4 off again.
            aLevel.UncorrectOffsets();
            Assert.Equal(100, aLevel.Levelobjekte[0].StartY);
            Assert.Equal(100, aLevel.Levelobjekte[0].TargetY);
        }

        [Fact]
        public void AnimatesAFullCycleAndResetsToTheStart()
        {
            LevelInterface aEditor = new LevelInterface();
            LevelObjekt aLift = new LevelObjekt(1) { TargetX = 10, MoveTime1 = 3, MoveTime2 = 3 };
            aEditor.aLevel.Levelobjekte[7] = aLift;
            // Puts the object at its start before any frame is counted.
            aEditor.resetObjects();

            int[] aSeen = new int[12];
            for (int i = 0; i < aSeen.Length; i++)
            {
                aEditor.moveObjects();
                aSeen[i] = aLift.CurrentX;
            }
            // Each leg covers 10 pixels in 3 steps at 10 * k / 3 rounded down: 3, 6, 10 out and 7,
            // 4, 0 back. Each end is then held for two more frames with no wait time set. The
            // first frame reports the start, and the cycle repeats every 10 frames, so frame 12
            // matches frame 2.
            Assert.Equal(new[] { 0, 3, 6, 10, 10, 10, 7, 4, 0, 0, 0, 3 }, aSeen);

            // Resetting mid-cycle puts CurrentX back at the start and MoveState at 1.
            aEditor.resetObjects();
            Assert.Equal(0, aLift.CurrentX);
            Assert.Equal(1u, aLift.MoveState);
        }

        [Theory]
        [InlineData(2, 37, 16, 160)]   // remainder 5 snaps down
        [InlineData(2, 40, 16, 176)]   // remainder 8 of 16 is a tie and snaps up
        [InlineData(2, 37, 1, 165)]    // tolerance 1 leaves the offset as it is
        public void TolerancePositionSnapsToTheNearestStep(int pPosition, int pOffset, int pTolerance, int pExpected)
        {
            // The cases fit position * 64 plus the offset rounded to a multiple of the tolerance:
            // 128 + 32 = 160, 128 + 48 = 176 and 128 + 37 = 165.
            Assert.Equal(pExpected, X_Edit.Serializer.CalculationMethods.calculateTolerancePosition(pPosition, pOffset, pTolerance));
        }
    }
}
