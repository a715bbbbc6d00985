/*
 * Pairs one grid cell's foreground Block with its background Dekor, both built from numbers. The
 * parameterless constructor uses 0xFFFF for both. ToString shows only the foreground's Visual,
 * while name lists both Blockname values. LevelSerializer builds cells with the two-number
 * constructor, reading the two numbers from parallel tables.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace X_Edit.Map
{
    public class Zelle
    {
        private Block mForeground;
        private Dekor mHintergr;
        public Block Foreground { get { return mForeground; } set { mForeground = value; } }
        public Dekor Hintergr { get { return mHintergr; } set { mHintergr = value; } }


        public Zelle()
        {
            Foreground = new Block(0xFFFF);
            Hintergr = new Dekor(0xFFFF);
        }


        public Zelle(uint pBlock, uint pHintergr)
        {
            Foreground = new Block(pBlock);
            Hintergr = new Dekor(pHintergr);
        }


        public override string ToString()
        {
            return Foreground.Visual;
        }


        public string name()
        {
            string rueck = "Block: " + Foreground.Blockname + " Decor: " + Hintergr.Blockname;
            return rueck;
        }
    }
}
