/*
 * Maps a background decor number to a display name and a grass flag in the constructor's switch,
 * and stores the number itself in Number. Each number from 0 to 99, plus 203, has its own case and
 * stores itself unchanged. Any other value stores 0xFFFF, the name "NULL" and isgrass true.
 * Level.mirror builds new Dekor(0xFFFF) to empty a cell's background, and it uses isgrass to
 * decide which decor stays in its column while the rest shift one column left.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace X_Edit.Map
{
    /// <summary>
    /// Klasse die die Dekoartionen identifiziert. Dies sind alle Sachen im Hintergrund wie Wolken, Sterne und Palmen
    /// </summary>
    public class Dekor
    {
        #region Attribute

        /// <summary>
        /// Holds pNumber for every listed case and 0xFFFF for all others. After construction it
        /// equals the argument only when that argument has its own case, for example 17 stays 17
        /// while 150 becomes 65535.
        /// </summary>
        private uint number;
        /// <summary>
        /// Enthält die Nummer des Levelelements
        /// </summary>
        public uint Number
        {
            get { return number; }
            set { number = value; }
        }
        /// <summary>
        /// This is display text only. Identify a decor by Number, not by this name.
        /// </summary>
        private string blockname;
        /// <summary>
        /// Enthält den Namen des Blockes
        /// </summary>
        public string Blockname
        {
            get { return blockname; }
            set { blockname = value; }
        }
        /// <summary>
        /// False for most entries. True for the 60 to 65, 70 to 86 and 90 to 99 runs, for 203 and
        /// for the default. Level.mirror's pair pass never moves or clears a decor whose flag is
        /// true.
        /// </summary>
        private bool grass;
        /// <summary>
        /// Flag für Grasbereiche
        /// </summary>
        public bool isgrass
        {
            get { return grass; }
            set { grass = value; }
        }
        #endregion

        /// <summary>
        /// Konstruktor setzt Nummer und Namen des Dekorobjekts zur übergebenen Nummer.
        /// </summary>
        /// <param name="pNumber">Übergabewert der aktuellen Nummer</param>
        public Dekor(uint pNumber)
        {
            // Set first so that every case which does not assign the flag leaves it false; only
            // the grass runs and the default overwrite it.
            isgrass = false;
            // Every case repeats the same steps: store the number, store the name, and, in the
            // grass runs only, set isgrass. Example: new Dekor(61) gives Number 61, Blockname
            // "Teleport 2" and isgrass true. new Dekor(16) gives Number 16, "Palm Big" and isgrass
            // false.
            switch (pNumber)
            {
                // Numbers 0 to 11 form a run of twelve numbered names, each leaving isgrass false,
                // so Level.mirror may shift or clear them.
                case 0:
                    this.Number = 0;
                    this.Blockname = "Explo 1";
                    break;
                case 1:
                    this.Number = 1;
                    this.Blockname = "Explo 2";
                    break;
                case 2:
                    this.Number = 2;
                    this.Blockname = "Explo 3";
                    break;
                case 3:
                    this.Number = 3;
                    this.Blockname = "Explo 4";
                    break;
                case 4:
                    this.Number = 4;
                    this.Blockname = "Explo 5";
                    break;
                case 5:
                    this.Number = 5;
                    this.Blockname = "Explo 6";
                    break;
                case 6:
                    this.Number = 6;
                    this.Blockname = "Explo 7";
                    break;
                case 7:
                    this.Number = 7;
                    this.Blockname = "Explo 8";
                    break;
                case 8:
                    this.Number = 8;
                    this.Blockname = "Explo 9";
                    break;
                case 9:
                    this.Number = 9;
                    this.Blockname = "Explo 10";
                    break;
                case 10:
                    this.Number = 10;
                    this.Blockname = "Explo 11";
                    break;
                case 11:
                    this.Number = 11;
                    this.Blockname = "Explo 12";
                    break;
                // 12 to 15 are a run of four entries continuing straight after the previous run,
                // all with isgrass false.
                case 12:
                    this.Number = 12;
                    this.Blockname = "Vehicle Explo 1";
                    break;
                case 13:
                    this.Number = 13;
                    this.Blockname = "Vehicle Explo 2";
                    break;
                case 14:
                    this.Number = 14;
                    this.Blockname = "Vehicle Explo 3";
                    break;
                case 15:
                    this.Number = 15;
                    this.Blockname = "Vehicle Explo 4";
                    break;
                // 16 to 22 are four palm entries followed by three tree entries. None sets the
                // grass flag, so mirror treats them like every other non-grass decor.
                case 16:
                    this.Number = 16;
                    this.Blockname = "Palm Big";
                    break;
                case 17:
                    this.Number = 17;
                    this.Blockname = "Palm Smaller";
                    break;
                case 18:
                    this.Number = 18;
                    this.Blockname = "Palm 2";
                    break;
                case 19:
                    this.Number = 19;
                    this.Blockname = "Palm 3";
                    break;
                case 20:
                    this.Number = 20;
                    this.Blockname = "Tree 1";
                    break;
                case 21:
                    this.Number = 21;
                    this.Blockname = "Tree 2";
                    break;
                case 22:
                    this.Number = 22;
                    this.Blockname = "Tree 3";
                    break;
                // 23 to 25 keep the flag false. Their names differ only in capitalisation,
                // "generic" against "Generic", so a name comparison would need to ignore case.
                case 23:
                    this.Number = 23;
                    this.Blockname = "Plant generic 1";
                    break;
                case 24:
                    this.Number = 24;
                    this.Blockname = "Plant generic 2";
                    break;
                case 25:
                    this.Number = 25;
                    this.Blockname = "Plant Generic 3";
                    break;
                // 26 and 27 are a pair of house entries, both left non-grass by the constructor's
                // initial assignment.
                case 26:
                    this.Number = 26;
                    this.Blockname = "Girls House";
                    break;
                case 27:
                    this.Number = 27;
                    this.Blockname = "Boys House";
                    break;
                // 28 to 31 share the "Mechanic" prefix, and none of the four sets isgrass.
                case 28:
                    this.Number = 28;
                    this.Blockname = "Mechanic Telephone";
                    break;
                case 29:
                    this.Number = 29;
                    this.Blockname = "Mechanic Telephone Round";
                    break;
                case 30:
                    this.Number = 30;
                    this.Blockname = "Mechanic BIG BALL";
                    break;
                case 31:
                    this.Number = 31;
                    this.Blockname = "Mechanic Resistor";
                    break;
                // 32 to 35 are four numbered entries with isgrass false, placed between the
                // mechanic run and the kids run.
                case 32:
                    this.Number = 32;
                    this.Blockname = "Personal Explo 1";
                    break;
                case 33:
                    this.Number = 33;
                    this.Blockname = "Personal Explo 2";
                    break;
                case 34:
                    this.Number = 34;
                    this.Blockname = "Personal Explo 3";
                    break;
                case 35:
                    this.Number = 35;
                    this.Blockname = "Personal Explo 4";
                    break;
                // 36 to 47 share the "Kids" prefix, twelve entries in all, none with the grass
                // flag set.
                case 36:
                    this.Number = 36;
                    this.Blockname = "Kids Persons 1";
                    break;
                case 37:
                    this.Number = 37;
                    this.Blockname = "Kids Persons 2";
                    break;
                case 38:
                    this.Number = 38;
                    this.Blockname = "Kids Persons 3";
                    break;
                case 39:
                    this.Number = 39;
                    this.Blockname = "Kids Sphere 1";
                    break;
                case 40:
                    this.Number = 40;
                    this.Blockname = "Kids Sphere 2";
                    break;
                case 41:
                    this.Number = 41;
                    this.Blockname = "Kids Big Sphere 1";
                    break;
                case 42:
                    this.Number = 42;
                    this.Blockname = "Kids Big Sphere 2";
                    break;
                case 43:
                    this.Number = 43;
                    this.Blockname = "Kids Big Sphere 3";
                    break;
                case 44:
                    this.Number = 44;
                    this.Blockname = "Kids ???";
                    break;
                case 45:
                    this.Number = 45;
                    this.Blockname = "Kids Huge Lolli 1";
                    break;
                case 46:
                    this.Number = 46;
                    this.Blockname = "Kids Huge Lolli 2";
                    break;
                case 47:
                    this.Number = 47;
                    this.Blockname = "Kids Huge Lolli 3";
                    break;
                // 48 to 53 are six numbered entries with isgrass false.
                case 48:
                    this.Number = 48;
                    this.Blockname = "Charge 1";
                    break;
                case 49:
                    this.Number = 49;
                    this.Blockname = "Charge 2";
                    break;
                case 50:
                    this.Number = 50;
                    this.Blockname = "Charge 3";
                    break;
                case 51:
                    this.Number = 51;
                    this.Blockname = "Charge 4";
                    break;
                case 52:
                    this.Number = 52;
                    this.Blockname = "Charge 5";
                    break;
                case 53:
                    this.Number = 53;
                    this.Blockname = "Charge 6";
                    break;
                // 54 to 59 are six more numbered entries with isgrass false. They are the last
                // non-grass run before the first grass run begins at 60.
                case 54:
                    this.Number = 54;
                    this.Blockname = "Wasp Sting Explo 1";
                    break;
                case 55:
                    this.Number = 55;
                    this.Blockname = "Wasp Sting Explo 2";
                    break;
                case 56:
                    this.Number = 56;
                    this.Blockname = "Wasp Sting Explo 3";
                    break;
                case 57:
                    this.Number = 57;
                    this.Blockname = "Wasp Sting Explo 4";
                    break;
                case 58:
                    this.Number = 58;
                    this.Blockname = "Wasp Sting Explo 5";
                    break;
                case 59:
                    this.Number = 59;
                    this.Blockname = "Wasp Sting Explo 6";
                    break;
                // 60 to 65 are the first cases that set isgrass, so these six teleport entries
                // stay in their column when Level.mirror shifts the background.
                case 60:
                    this.Number = 60;
                    this.Blockname = "Teleport 1";
                    this.isgrass = true;
                    break;
                case 61:
                    this.Number = 61;
                    this.Blockname = "Teleport 2";
                    this.isgrass = true;
                    break;
                case 62:
                    this.Number = 62;
                    this.Blockname = "Teleport 3";
                    this.isgrass = true;
                    break;
                case 63:
                    this.Number = 63;
                    this.Blockname = "Teleport 4";
                    this.isgrass = true;
                    break;
                case 64:
                    this.Number = 64;
                    this.Blockname = "Teleport 5";
                    this.isgrass = true;
                    break;
                case 65:
                    this.Number = 65;
                    this.Blockname = "Teleport 6";
                    this.isgrass = true;
                    break;
                // 66 to 69 go back to isgrass false and sit between two grass runs. In the mirror
                // pass they can be shifted left or cleared, while their grass neighbours stay put.
                case 66:
                    this.Number = 66;
                    this.Blockname = "Slime pile 1 fat";
                    break;
                case 67:
                    this.Number = 67;
                    this.Blockname = "Slime pile 2 dual";
                    break;
                case 68:
                    this.Number = 68;
                    this.Blockname = "Slime pile 3 thin";
                    break;
                case 69:
                    this.Number = 69;
                    this.Blockname = "Slime plant";
                    break;
                // 70 to 86 are seventeen slime snake entries, all flagged as grass, making this
                // the longest grass run in the table. Their names vary in capitalisation, for
                // example "SNake" against "Snake".
                case 70:
                    this.Number = 70;
                    this.Blockname = "Slime Snake 1";
                    this.isgrass = true;
                    break;
                case 71:
                    this.Number = 71;
                    this.Blockname = "Slime Snake 2";
                    this.isgrass = true;
                    break;
                case 72:
                    this.Number = 72;
                    this.Blockname = "Slime Snake 3";
                    this.isgrass = true;
                    break;
                case 73:
                    this.Number = 73;
                    this.Blockname = "Slime Snake 4";
                    this.isgrass = true;
                    break;
                case 74:
                    this.Number = 74;
                    this.Blockname = "Slime Snake 5";
                    this.isgrass = true;
                    break;
                case 75:
                    this.Number = 75;
                    this.Blockname = "Slime Snake 6";
                    this.isgrass = true;
                    break;
                case 76:
                    this.Number = 76;
                    this.Blockname = "Slime Snake 7";
                    this.isgrass = true;
                    break;
                case 77:
                    this.Number = 77;
                    this.Blockname = "Slime SNake 8";
                    this.isgrass = true;
                    break;
                case 78:
                    this.Number = 78;
                    this.Blockname = "Slime SNake 9";
                    this.isgrass = true;
                    break;
                case 79:
                    this.Number = 79;
                    this.Blockname = "Slime Snake 10";
                    this.isgrass = true;
                    break;
                case 80:
                    this.Number = 80;
                    this.Blockname = "Slime Snake 11";
                    this.isgrass = true;
                    break;
                case 81:
                    this.Number = 81;
                    this.Blockname = "Slime Snake 12";
                    this.isgrass = true;
                    break;
                case 82:
                    this.Number = 82;
                    this.Blockname = "Slime Snake 13";
                    this.isgrass = true;
                    break;
                case 83:
                    this.Number = 83;
                    this.Blockname = "Slime SNake 14";
                    this.isgrass = true;
                    break;
                case 84:
                    this.Number = 84;
                    this.Blockname = "Slime Snake 15";
                    this.isgrass = true;
                    break;
                case 85:
                    this.Number = 85;
                    this.Blockname = "Slime Snake 16";
                    this.isgrass = true;
                    break;
                case 86:
                    this.Number = 86;
                    this.Blockname = "Slime snake 17";
                    this.isgrass = true;
                    break;
                // 87 to 89 are three non-grass entries between the slime snake run and the
                // gluedrop run.
                case 87:
                    this.Number = 87;
                    this.Blockname = "Palace Pile";
                    break;
                case 88:
                    this.Number = 88;
                    this.Blockname = "Palace Monument";
                    break;
                case 89:
                    this.Number = 89;
                    this.Blockname = "Palace Big Master Blupi";
                    break;
                // 90 to 99 are ten entries, all with isgrass true. 99 is the end of the unbroken
                // range of cases that starts at 0.
                case 90:
                    this.Number = 90;
                    this.Blockname = "Gluedrops 1";
                    this.isgrass = true;
                    break;
                case 91:
                    this.Number = 91;
                    this.Blockname = "Gluedrops 2";
                    this.isgrass = true;
                    break;
                case 92:
                    this.Number = 92;
                    this.Blockname = "Gluedrops 3";
                    this.isgrass = true;
                    break;
                case 93:
                    this.Number = 93;
                    this.Blockname = "Gluedrops 4";
                    this.isgrass = true;
                    break;
                case 94:
                    this.Number = 94;
                    this.Blockname = "Gluedrops 5";
                    this.isgrass = true;
                    break;
                case 95:
                    this.Number = 95;
                    this.Blockname = "Gluedrops 6";
                    this.isgrass = true;
                    break;
                case 96:
                    this.Number = 96;
                    this.Blockname = "Gluedrops 7";
                    this.isgrass = true;
                    break;
                case 97:
                    this.Number = 97;
                    this.Blockname = "Gluedrops 8";
                    this.isgrass = true;
                    break;
                case 98:
                    this.Number = 98;
                    this.Blockname = "Gluedrops 9";
                    this.isgrass = true;
                    break;
                case 99:
                    this.Number = 99;
                    this.Blockname = "Gluedrops 10";
                    this.isgrass = true;
                    break;
                // 203 is the only case above 99 and is flagged as grass. Numbers 100 to 202, and
                // any above 203, fall through to the default.
                case 203:
                    this.Number = 203;
                    this.Blockname = "Water Seagrass";
                    this.isgrass = true;
                    break;
                // The default stores 0xFFFF, which is 65535 in the uint Number, with name "NULL"
                // and the grass flag set. For example, new Dekor(150) gives exactly these values.
                // Level.mirror builds this same decor to empty a background cell, and because its
                // flag is true, a cleared cell is then treated like grass by the remaining pairs
                // of the pass.
                default:
                    this.Number = 0xFFFF;
                    this.Blockname = "NULL";
                    this.isgrass = true;
                    break;
            }
        }
    }
}
