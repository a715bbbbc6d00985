/*
 * Cycles through a list of block-number sets, keeping an index of the current set and a position
 * inside it, both of which wrap around at either end. Sets are added with addNewSet. Callers then
 * move with change or changeAndGetBlock using direction codes 1 to 4, and read a block with
 * getCurrentBlock, getRandomBlock or getCurrentOrRandom. Switching to another set always puts the
 * position back on that set's first block. Every read, and each of the four moves, throws while no
 * set has been added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace X_Edit.EditorHelper
{
    public class BlockChooser
    {
        /// <summary>
        /// Index into aSetCollection of the set in use; nextSet and previousSet keep it between 0
        /// and Count - 1.
        /// </summary>
        private int aSetID;
        /// <summary>
        /// Position inside the current set; it is reset to 0 on every set change, so it stays valid
        /// when the new set is shorter.
        /// </summary>
        private int aBlockInSet;
        /// <summary>
        /// Index returned by the previous getRandomBlock pick, shared by all sets.
        /// </summary>
        private int aLastIndex;
        private List<ushort[]> aSetCollection;

        public BlockChooser()
        {
            this.aSetID = 0;
            this.aBlockInSet = 0;
            this.aLastIndex = 0;
            this.aSetCollection = new List<ushort[]>();
        }

        /// <summary>
        /// Guard used by the set moves and the read methods, so that an empty collection fails here
        /// with its own message.
        /// </summary>
        private void testList() { if (this.aSetCollection.Count == 0) { throw new Exception("Das BlockChooser-Set enthält keine Elemente"); } }

        /// <summary>
        /// Wraps forward: with three sets, set 2 goes to set 0 and block position 0.
        /// </summary>
        private void nextSet()
        {
            testList();
            int i = this.aSetCollection.Count;
            if (this.aSetID < (i - 1))
            {
                this.aSetID++;
            }
            else
            {
                this.aSetID = 0;
            }
            this.aBlockInSet = 0;
        }

        /// <summary>
        /// Wraps backward: from set 0 it jumps to the last set, again starting at block 0.
        /// </summary>
        private void previousSet()
        {
            testList();
            if (this.aSetID == 0)
            {
                this.aSetID = this.aSetCollection.Count - 1;
            }
            else
            {
                this.aSetID = this.aSetID - 1;
            }
            this.aBlockInSet = 0;
        }

        /// <summary>
        /// There is no testList call here; with no sets, ElementAt throws
        /// ArgumentOutOfRangeException instead.
        /// </summary>
        private void nextBlock()
        {
            int i = this.aSetCollection.ElementAt(this.aSetID).Length;
            if (this.aBlockInSet < (i - 1))
            {
                this.aBlockInSet++;
            }
            else
            {
                this.aBlockInSet = 0;
            }
        }

        private void previousBlock()
        {
            if (this.aBlockInSet == 0)
            {
                this.aBlockInSet = this.aSetCollection.ElementAt(this.aSetID).Length - 1;
            }
            else
            {
                this.aBlockInSet = this.aBlockInSet - 1;
            }
        }

        /// <summary>
        /// Rejects empty arrays so that every stored set has a block 0. The array reference itself
        /// is stored, so later changes to the caller's array show through.
        /// </summary>
        public void addNewSet(ushort[] pNewSet)
        {
            if (pNewSet.Length > 0)
            {
                this.aSetCollection.Add(pNewSet);
            }
            else { throw new Exception("Ein Set muss Elemente enthalten"); }
        }

        public ushort getCurrentBlock()
        {
            testList();
            return this.aSetCollection.ElementAt(aSetID)[this.aBlockInSet];
        }

        /// <summary>
        /// Never returns the same index twice in a row for sets with more than one block. The last
        /// index is shared across sets and starts at 0, so the first pick is never index 0. A new
        /// Random gets its own seed on every call, so calls within one clock tick differ too.
        /// </summary>
        public ushort getRandomBlock()
        {
            testList();
            Random lRand = new Random(Guid.NewGuid().GetHashCode());
            int lNext = aLastIndex;
            if (this.aSetCollection.ElementAt(this.aSetID).Length > 1)
            {
                // With a set of exactly two blocks the loop can only pick the other index, so
                // picks alternate 0, 1, 0, 1.
                while (lNext == aLastIndex) { lNext = lRand.Next(this.aSetCollection.ElementAt(this.aSetID).Length); }
                aLastIndex=lNext;
                return this.aSetCollection.ElementAt(this.aSetID)[lNext];
            }
            else
            {
                // Single-block sets bypass the random draw and leave aLastIndex unchanged.
                return this.aSetCollection.ElementAt(this.aSetID)[0];
            }
        }

        /// <summary>
        /// Direction codes: 1 next block, 2 next set, 3 previous block, 4 previous set. Any other
        /// code moves nothing and just returns the current block.
        /// </summary>
        public ushort changeAndGetBlock(int pDirection)
        {
            switch (pDirection)
            {
                case 1: this.nextBlock(); break;
                case 2: this.nextSet(); break;
                case 3: this.previousBlock(); break;
                case 4: this.previousSet(); break;
            }
            return this.getCurrentBlock();
        }

        /// <summary>
        /// Same direction codes as changeAndGetBlock but without reading a block, so an unknown
        /// code is a silent no-op here.
        /// </summary>
        public void change(int pDirection)
        {
            switch (pDirection)
            {
                case 1: this.nextBlock(); break;
                case 2: this.nextSet(); break;
                case 3: this.previousBlock(); break;
                case 4: this.previousSet(); break;
            }
        }

        /// <summary>
        /// Returns the ushort block widened to uint. Every mode other than CURRENT takes the random
        /// path.
        /// </summary>
        internal uint getCurrentOrRandom(Blockmode pBlockMode)
        {
            if (pBlockMode == Blockmode.CURRENT)
            {
                return this.getCurrentBlock();
            }
            else
            {
                //weil das mit dem Thread.Sleep im canvas nicht geht und das zufallsergebnis immer gleich ist:
                System.Threading.Thread.Sleep(1);
                return this.getRandomBlock();
            }
        }
    }
}
