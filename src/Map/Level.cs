/*
 * Holds one level: a 100 by 100 grid of cells, 200 object slots, 4 Blupi entries, plus music,
 * background, dimension values and a name. The constructor fills every array slot with a fresh
 * instance, and deleteObjects writes a new LevelObjekt instead of emptying a slot. mirror flips
 * the grid left to right, then shifts and clears background decor by its grass flag.
 * CorrectOffsets and UncorrectOffsets move moving objects by 4 in Y and undo each other.
 * getNextFreeObjectID returns the first slot whose ObjectType is 0.
 */
using System;

namespace X_Edit.Map
{
    /// <summary>
    /// Klasse die ein komplettes Level mit Zellen, Objekten und Blupis enthält
    /// </summary>
    public class Level
    {
        #region Attribute

        private uint music;
        public uint Music
        {
            get { return music; }
            set { music = value; }
        }
        private uint background;
        public uint Background
        {
            get { return background; }
            set { background = value; }
        }
        private uint dimensionX;
        public uint DimensionX
        {
            get { return dimensionX; }
            set { dimensionX = value; }
        }
        private uint dimensionY;
        public uint DimensionY
        {
            get { return dimensionY; }
            set { dimensionY = value; }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Indexed [x, y]. The constructor and mirror assume exactly 100 columns and 100 rows.
        /// </summary>
        private Zelle[,] levelinhalt;
        public Zelle[,] Levelinhalt
        {
            get { return levelinhalt; }
            set { levelinhalt = value; }
        }
        private LevelObjekt[] levelobjekte;
        public LevelObjekt[] Levelobjekte
        {
            get { return levelobjekte; }
            set { levelobjekte = value; }
        }
        private Blupi[] blupis;
        public Blupi[] Blupis
        {
            get { return blupis; }
            set { blupis = value; }
        }
        #endregion

        public Level()
        {
            this.Music = 1;
            this.Background = 0;
            this.DimensionX = 100;
            // With DimensionX 100 and DimensionY 150, the pair matches none of the first three
            // checks in getDimension, which therefore reports 4 until setDimension is called.
            this.DimensionY = 150;
            this.Levelinhalt = new Zelle[100, 100];
            this.Levelobjekte = new LevelObjekt[200];
            this.Blupis = new Blupi[4];
            this.Name = "";

            for (int x = 0; x < 100; x++)
            {
                for (int y = 0; y < 100; y++)
                {
                    this.Levelinhalt[x, y] = new Zelle();
                }
            }
            for (int i = 0; i < 200; i++)
            {
                this.Levelobjekte[i] = new LevelObjekt();
            }
            for (int i = 0; i < 4; i++)
            {
                this.Blupis[i] = new Blupi();
            }
        }

        public void setDimension(int type)
        {
            // Types 1 to 4 map to fixed pairs built from 100 and 0, and getDimension maps each
            // pair back, so setDimension(k) followed by getDimension() gives k for k from 1 to 4.
            // Any other type stores the type-1 pair and reads back as 1.
            switch (type)
            {
                case 1:
                    this.DimensionX = 100;
                    this.DimensionY = 100;
                    break;
                case 2:
                    this.DimensionX = 100;
                    this.DimensionY = 0;
                    break;
                case 3:
                    this.DimensionX = 0;
                    this.DimensionY = 100;
                    break;
                case 4:
                    this.DimensionX = 0;
                    this.DimensionY = 0;
                    break;
                default:
                    this.DimensionX = 100;
                    this.DimensionY = 100;
                    break;
            }
        }

        public int getDimension()
        {
            if (DimensionX == 100 && DimensionY == 100)
                return 1;
            if (DimensionX == 100 && DimensionY == 0)
                return 2;
            if (DimensionX == 0 && DimensionY == 100)
                return 3;
            return 4;
        }

        /// <summary>
        /// Spiegelt das Level horizontal
        /// </summary>
        public void mirror()
        {
            foreach (Blupi blupi in this.Blupis)
            {
                blupi.mirror();
            }

            for (int x = 0; x < 100; x++)
            {
                for (int y = 0; y < 100; y++)
                {
                    // Each cell's foreground is replaced by a new Block built from the old block's
                    // Mirror value. This happens before the columns are swapped.
                    Levelinhalt[x, y].Foreground = new Block(Levelinhalt[x, y].Foreground.Mirror);
                }
            }

            // Swapping column x with 99 - x for x from 0 to 49 reverses all 100 columns exactly
            // once: 0 with 99, 1 with 98, and so on up to 49 with 50. Whole Zelle references move,
            // so each cell's background decor travels with it.
            for (int x = 0; x < 50; x++)
            {
                for (int y = 0; y < 100; y++)
                {
                    Zelle temp = Levelinhalt[x, y];
                    Levelinhalt[x, y] = Levelinhalt[99 - x, y];
                    Levelinhalt[99 - x, y] = temp;
                }
            }

            // Walking pairs (x, x+1) from left to right, a decor with isgrass true is never moved
            // or cleared. A non-grass decor is either copied into the column to its left or
            // replaced by new Dekor(0xFFFF), whose flag is true. Example: non-grass A at column 10
            // and B at 11 leave B at 10 and an empty decor at 11. The pair (11, 12) then sees
            // grass on its left, so a non-grass decor at 12 is cleared.
            for (int x = 0; x < 99; x++)
            {
                for (int y = 0; y < 100; y++)
                {
                    bool leftGrass = Levelinhalt[x, y].Hintergr.isgrass;
                    bool rightGrass = Levelinhalt[x + 1, y].Hintergr.isgrass;
                    if (!leftGrass && !rightGrass)
                    {
                        Levelinhalt[x, y].Hintergr = Levelinhalt[x + 1, y].Hintergr;
                        Levelinhalt[x + 1, y].Hintergr = new Dekor(0xFFFF);
                    }
                    else if (leftGrass && !rightGrass)
                    {
                        Levelinhalt[x + 1, y].Hintergr = new Dekor(0xFFFF);
                    }
                    else if (!leftGrass && rightGrass)
                    {
                        Levelinhalt[x, y].Hintergr = new Dekor(0xFFFF);
                    }
                }
            }

            for (int y = 0; y < 100; y++)
            {
                if (!Levelinhalt[99, y].Hintergr.isgrass)
                {
                    Levelinhalt[99, y].Hintergr = new Dekor(0xFFFF);
                }
            }

            foreach (LevelObjekt objekt in this.Levelobjekte)
            {
                objekt.mirror();
            }
        }

        /// <summary>
        /// Löscht alle Objekte deren Startpunkt im Umkreis von 32 Pixeln liegt
        /// </summary>
        public void deleteObjects(int pX, int pY)
        {
            for (int i = 0; i < 200; i++)
            {
                // The test is an inclusive square, not a circle. For pX 100, an object matches
                // when StartX is from 68 to 132, and StartY must likewise lie within 32 of pY.
                if (Levelobjekte[i].StartX <= pX + 32 && Levelobjekte[i].StartX >= pX - 32
                    && Levelobjekte[i].StartY <= pY + 32 && Levelobjekte[i].StartY >= pY - 32)
                {
                    Levelobjekte[i] = new LevelObjekt();
                }
            }
        }

        public override string ToString()
        {
            // Only the name, music, background and the 4 Blupis are printed; cells and objects are
            // left out.
            string result = "--------------------------------------------------------------------------------\n";
            result = result + "Name: " + Name + "\n";
            result = result + "Musik: " + Music + " Hintergrund: " + Background + "\n";
            for (int i = 0; i < 4; i++)
            {
                result = result + "Blupi " + (i + 1) + " -> " + Blupis[i].ToString() + "\n";
            }
            result += "--------------------------------------------------------------------------------";
            return result;
        }

        public void CorrectOffsets()
        {
            for (int i = 0; i < Levelobjekte.Length; i++)
            {
                if (Levelobjekte[i].isMoving() && Levelobjekte[i].hasYOffsetWhenMoving())
                {
                    // Start, target and current Y all move together. UncorrectOffsets subtracts
                    // the same 4 under the same test, so StartY 200 goes to 204 and back, provided
                    // isMoving and hasYOffsetWhenMoving give the same answer between the two
                    // calls.
                    Levelobjekte[i].StartY += 4;
                    Levelobjekte[i].TargetY += 4;
                    Levelobjekte[i].CurrentY += 4;
                }
            }
        }

        public void UncorrectOffsets()
        {
            for (int i = 0; i < Levelobjekte.Length; i++)
            {
                if (Levelobjekte[i].isMoving() && Levelobjekte[i].hasYOffsetWhenMoving())
                {
                    Levelobjekte[i].StartY -= 4;
                    Levelobjekte[i].TargetY -= 4;
                    Levelobjekte[i].CurrentY -= 4;
                }
            }
        }

        public int getNextFreeObjectID()
        {
            // Returns the lowest index whose ObjectType is 0, or -1 when no slot has that type.
            int freeId = -1;
            for (int i = 0; i < Levelobjekte.Length; i++)
            {
                if (Levelobjekte[i].ObjectType == 0)
                {
                    freeId = i;
                    break;
                }
            }
            return freeId;
        }
    }
}
