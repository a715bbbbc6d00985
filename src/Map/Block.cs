/*
 * Turns a numeric block id into a small record with four parts: the id itself, the id of its
 * left/right counterpart, a readable name and a one-character glyph. All of the work happens in
 * the Block constructor. Its switch holds one case per known id from 0 to 440, with some gaps, and
 * every case writes all four properties through their setters. Ids without a case fall to the
 * default branch and get the same placeholder record; these are the gaps and anything above 440.
 * The mirror ids form closed pairs, so building a block from another block's Mirror always leads
 * back to the first id.
 */
using System;
using Microsoft.Xna.Framework;

namespace X_Edit.Map
{
    /// <summary>
    /// A Block has no behaviour beyond its four properties. The constructor fixes its contents, and
    /// they change afterwards only if a caller uses the public setters. Two Blocks built from the
    /// same id hold equal values but are separate objects. The class does not override equality, so
    /// == on two Blocks compares references. Comparing Number is what tells whether two blocks are
    /// the same kind.
    /// </summary>
    public class Block
    {
        /// <summary>
        /// Backing store for Number. For every id that has a case it equals the constructor
        /// argument. The default branch sets it to 65535, so an unknown id's original value is not
        /// kept anywhere in the object.
        /// </summary>
        private uint _number;
        /// <summary>
        /// Backing store for Mirror: the id of the block that takes this one's place when left and
        /// right variants are swapped. A block with no counterpart stores its own id here. That
        /// means code that always substitutes Mirror leaves symmetric blocks such as 0 or 118
        /// unchanged.
        /// </summary>
        private uint _mirror;
        /// <summary>
        /// Backing store for Blockname, the text label. The constructor selects a case by id, never
        /// by name. Several names contain box-drawing characters such as ╬ or ╣, so anything that
        /// writes them out needs an encoding that carries those characters.
        /// </summary>
        private String _blockname;
        /// <summary>
        /// Backing store for Visual, a one-character string chosen per case. Many unrelated blocks
        /// share the same character; for example, █ is used by dozens of ids. Visual alone
        /// therefore cannot identify a block.
        /// </summary>
        private String _visual;
        /// <summary>
        /// Plain read/write wrapper over _number with no range check. Assigning a new value after
        /// construction does not refresh Mirror, Blockname or Visual, so the four properties can
        /// drift apart if they are set one by one.
        /// </summary>
        public uint Number
        {
            get { return _number; }
            set { _number = value; }
        }
        /// <summary>
        /// Plain wrapper over _mirror. Nothing here checks that an assigned value names an id the
        /// constructor knows, although every value the constructor itself assigns does.
        /// </summary>
        public uint Mirror
        {
            get { return _mirror; }
            set { _mirror = value; }
        }
        /// <summary>
        /// Plain wrapper over _blockname. The setter accepts null, but the constructor never leaves
        /// it null, because every branch, default included, assigns a string literal.
        /// </summary>
        public String Blockname
        {
            get { return _blockname; }
            set { _blockname = value; }
        }
        /// <summary>
        /// Plain wrapper over _visual. Like Blockname, it is never null right after construction,
        /// since each branch assigns a one-character literal.
        /// </summary>
        public String Visual
        {
            get { return _visual; }
            set { _visual = value; }
        }
        /// <summary>
        /// Fills the block from a fixed table keyed by pNumber. The argument is unsigned, so there
        /// is no negative case to handle. Any value up to uint.MaxValue is accepted, and values
        /// without a case fall to default instead of throwing. Example: new Block(40) sets Number
        /// 40, Mirror 39, Blockname "Rock plat left" and Visual "█", while new Block(111) takes the
        /// default branch.
        /// </summary>
        public Block(uint pNumber)
        {
            // Each case assigns Number, Mirror, Blockname and Visual in that order and then
            // breaks. A new case should set all four, or the missing ones keep field defaults: 0
            // for the uints and null for the strings. If the new block has a left/right partner,
            // set each case's Mirror to the other's id so that the pairing stays closed.
            switch (pNumber)
            {
                // Id 0 is a real entry with its own name and the █ glyph, and it mirrors to
                // itself. The table marks unknown ids through the default branch, not through 0.
                case 0:
                    Number = 0;
                    Mirror = 0;
                    Blockname = "Red Edit Square";
                    Visual = "█";
                    break;
                // Ids 1 through 14 are all Techno blocks drawn with █. Each case repeats its own
                // id as Mirror because none of them has a left or right partner.
                case 1:
                    Number = 1;
                    Mirror = 1;
                    Blockname = "Techno Ozillo";
                    Visual = "█";
                    break;
                case 2:
                    Number = 2;
                    Mirror = 2;
                    Blockname = "Techno 3 vertical Blocks";
                    Visual = "█";
                    break;
                case 3:
                    Number = 3;
                    Mirror = 3;
                    Blockname = "Techno Round Bottle red light";
                    Visual = "█";
                    break;
                case 4:
                    Number = 4;
                    Mirror = 4;
                    Blockname = "Techno Sqare 4 Balls";
                    Visual = "█";
                    break;
                case 5:
                    Number = 5;
                    Mirror = 5;
                    Blockname = "Techno 3 horizontal Blocks";
                    Visual = "█";
                    break;
                case 6:
                    Number = 6;
                    Mirror = 6;
                    Blockname = "Techno Recktangle Bottle RGB-Lights";
                    Visual = "█";
                    break;
                case 7:
                    Number = 7;
                    Mirror = 7;
                    Blockname = "Techno 2 vertical Blocks 3 Lights";
                    Visual = "█";
                    break;
                case 8:
                    Number = 8;
                    Mirror = 8;
                    Blockname = "Techno Box GY";
                    Visual = "█";
                    break;
                case 9:
                    Number = 9;
                    Mirror = 9;
                    Blockname = "Techno 2 horizontal slim lines";
                    Visual = "█";
                    break;
                case 10:
                    Number = 10;
                    Mirror = 10;
                    Blockname = "Techno Dice";
                    Visual = "█";
                    break;
                case 11:
                    Number = 11;
                    Mirror = 11;
                    Blockname = "Techno Ball";
                    Visual = "█";
                    break;
                case 12:
                    Number = 12;
                    Mirror = 12;
                    Blockname = "Techno 3 lights one hole";
                    Visual = "█";
                    break;
                case 13:
                    Number = 13;
                    Mirror = 13;
                    Blockname = "Techno two vertical pipes";
                    Visual = "█";
                    break;
                case 14:
                    Number = 14;
                    Mirror = 14;
                    Blockname = "Techno one hozizontal pipe 2 red lights";
                    Visual = "█";
                    break;
                // First swapped group: 15 mirrors to 17 and 16 mirrors to 18, and 17 and 18 point
                // back. So the left Ball pairs with the right Ball and the left Pipe with the
                // right Pipe. Example: new Block(16).Mirror is 18, and new Block(18).Mirror is 16.
                // These four tri blocks use ■ rather than █.
                case 15:
                    Number = 15;
                    Mirror = 17;
                    Blockname = "Techno Tri left Ball";
                    Visual = "■";
                    break;
                case 16:
                    Number = 16;
                    Mirror = 18;
                    Blockname = "Techno Tri left Pipe";
                    Visual = "■";
                    break;
                case 17:
                    Number = 17;
                    Mirror = 15;
                    Blockname = "Techno Tri right Ball";
                    Visual = "■";
                    break;
                case 18:
                    Number = 18;
                    Mirror = 16;
                    Blockname = "Techno Tri right Pipe";
                    Visual = "■";
                    break;
                // Start of the Techno Special run. The Plat entries (19, 21, 25, 26, 28 and 29)
                // carry ▀, and the block-like entries carry █. Every entry in the run mirrors to
                // itself.
                case 19:
                    Number = 19;
                    Mirror = 19;
                    Blockname = "Techno Special Plat Ball";
                    Visual = "▀";
                    break;
                case 20:
                    Number = 20;
                    Mirror = 20;
                    Blockname = "Techno Special Block 2 Pipes";
                    Visual = "█";
                    break;
                case 21:
                    Number = 21;
                    Mirror = 21;
                    Blockname = "Techno Special Plat Fat";
                    Visual = "▀";
                    break;
                // 22 is the one Secret entry in this run and the one with ░ here. ░ recurs for
                // later Secret ids such as 73, 85, 86, 185, 337 and 339. It is not exclusive to
                // them, though: 93 to 95, 198, 201 and 400 use it too.
                case 22:
                    Number = 22;
                    Mirror = 22;
                    Blockname = "Techno Secret 3 Pipes";
                    Visual = "░";
                    break;
                case 23:
                    Number = 23;
                    Mirror = 23;
                    Blockname = "Techno Special thin 2 horizontal plates";
                    Visual = "█";
                    break;
                case 24:
                    Number = 24;
                    Mirror = 24;
                    Blockname = "Techno Special fat 3 horizontal plates";
                    Visual = "█";
                    break;
                case 25:
                    Number = 25;
                    Mirror = 25;
                    Blockname = "Techno Special Plat 4 plates";
                    Visual = "▀";
                    break;
                case 26:
                    Number = 26;
                    Mirror = 26;
                    Blockname = "Techno Special Plat 2 ballplates";
                    Visual = "▀";
                    break;
                case 27:
                    Number = 27;
                    Mirror = 27;
                    Blockname = "Techno Special 2 vertical pipes";
                    Visual = "█";
                    break;
                case 28:
                    Number = 28;
                    Mirror = 28;
                    Blockname = "Techno special plat tank";
                    Visual = "▀";
                    break;
                case 29:
                    Number = 29;
                    Mirror = 29;
                    Blockname = "Techno special plat default";
                    Visual = "▀";
                    break;
                // 30 and 31 are the two Edit Lift entries. Like id 0, their names contain Edit,
                // and both are self-mirroring █ blocks.
                case 30:
                    Number = 30;
                    Mirror = 30;
                    Blockname = "Edit Lift 1";
                    Visual = "█";
                    break;
                case 31:
                    Number = 31;
                    Mirror = 31;
                    Blockname = "Edit Lift 2";
                    Visual = "█";
                    break;
                // 32 to 34 are three Box variants told apart only by name and id. All three share
                // █ and mirror to themselves.
                case 32:
                    Number = 32;
                    Mirror = 32;
                    Blockname = "Box 1 mid";
                    Visual = "█";
                    break;
                case 33:
                    Number = 33;
                    Mirror = 33;
                    Blockname = "Box 2 light";
                    Visual = "█";
                    break;
                case 34:
                    Number = 34;
                    Mirror = 34;
                    Blockname = "Box 3 dark";
                    Visual = "█";
                    break;
                // 35 to 38 name Rock pieces by box-drawing characters that show their shape. ╬, ╦,
                // ╩ and ═ look the same when flipped left to right, which matches each of them
                // mirroring to itself.
                case 35:
                    Number = 35;
                    Mirror = 35;
                    Blockname = "Rock ╬";
                    Visual = "█";
                    break;
                case 36:
                    Number = 36;
                    Mirror = 36;
                    Blockname = "Rock ╦";
                    Visual = "█";
                    break;
                case 37:
                    Number = 37;
                    Mirror = 37;
                    Blockname = "Rock ╩";
                    Visual = "█";
                    break;
                case 38:
                    Number = 38;
                    Mirror = 38;
                    Blockname = "Rock ═";
                    Visual = "█";
                    break;
                // 39 and 40 are a swapped pair: "Rock plat right" mirrors to 40 and "Rock plat
                // left" mirrors back to 39. Here the right variant comes first, while at 15 to 18
                // the left one does. So the lower id of a pair is not always the left-hand
                // variant.
                case 39:
                    Number = 39;
                    Mirror = 40;
                    Blockname = "Rock plat right";
                    Visual = "█";
                    break;
                case 40:
                    Number = 40;
                    Mirror = 39;
                    Blockname = "Rock plat left";
                    Visual = "█";
                    break;
                // 41 to 47 are Wood 1 to Wood 7, and all of them mirror to themselves. 41 to 45
                // use █, while 46 and 47 switch to ▀.
                case 41:
                    Number = 41;
                    Mirror = 41;
                    Blockname = "Wood 1";
                    Visual = "█";
                    break;
                case 42:
                    Number = 42;
                    Mirror = 42;
                    Blockname = "Wood 2";
                    Visual = "█";
                    break;
                case 43:
                    Number = 43;
                    Mirror = 43;
                    Blockname = "Wood 3";
                    Visual = "█";
                    break;
                case 44:
                    Number = 44;
                    Mirror = 44;
                    Blockname = "Wood 4";
                    Visual = "█";
                    break;
                case 45:
                    Number = 45;
                    Mirror = 45;
                    Blockname = "Wood 5";
                    Visual = "█";
                    break;
                case 46:
                    Number = 46;
                    Mirror = 46;
                    Blockname = "Wood 6";
                    Visual = "▀";
                    break;
                case 47:
                    Number = 47;
                    Mirror = 47;
                    Blockname = "Wood 7";
                    Visual = "▀";
                    break;
                // 48 to 67 are Dream 1 to Dream 20. The number in the name equals the id minus 47:
                // Dream 1 is at 48 and Dream 20 at 67. Every one of them is a self-mirroring █
                // block.
                case 48:
                    Number = 48;
                    Mirror = 48;
                    Blockname = "Dream 1";
                    Visual = "█";
                    break;
                case 49:
                    Number = 49;
                    Mirror = 49;
                    Blockname = "Dream 2";
                    Visual = "█";
                    break;
                case 50:
                    Number = 50;
                    Mirror = 50;
                    Blockname = "Dream 3";
                    Visual = "█";
                    break;
                case 51:
                    Number = 51;
                    Mirror = 51;
                    Blockname = "Dream 4";
                    Visual = "█";
                    break;
                case 52:
                    Number = 52;
                    Mirror = 52;
                    Blockname = "Dream 5";
                    Visual = "█";
                    break;
                case 53:
                    Number = 53;
                    Mirror = 53;
                    Blockname = "Dream 6";
                    Visual = "█";
                    break;
                case 54:
                    Number = 54;
                    Mirror = 54;
                    Blockname = "Dream 7";
                    Visual = "█";
                    break;
                case 55:
                    Number = 55;
                    Mirror = 55;
                    Blockname = "Dream 8";
                    Visual = "█";
                    break;
                case 56:
                    Number = 56;
                    Mirror = 56;
                    Blockname = "Dream 9";
                    Visual = "█";
                    break;
                case 57:
                    Number = 57;
                    Mirror = 57;
                    Blockname = "Dream 10";
                    Visual = "█";
                    break;
                case 58:
                    Number = 58;
                    Mirror = 58;
                    Blockname = "Dream 11";
                    Visual = "█";
                    break;
                case 59:
                    Number = 59;
                    Mirror = 59;
                    Blockname = "Dream 12";
                    Visual = "█";
                    break;
                case 60:
                    Number = 60;
                    Mirror = 60;
                    Blockname = "Dream 13";
                    Visual = "█";
                    break;
                case 61:
                    Number = 61;
                    Mirror = 61;
                    Blockname = "Dream 14";
                    Visual = "█";
                    break;
                case 62:
                    Number = 62;
                    Mirror = 62;
                    Blockname = "Dream 15";
                    Visual = "█";
                    break;
                case 63:
                    Number = 63;
                    Mirror = 63;
                    Blockname = "Dream 16";
                    Visual = "█";
                    break;
                case 64:
                    Number = 64;
                    Mirror = 64;
                    Blockname = "Dream 17";
                    Visual = "█";
                    break;
                case 65:
                    Number = 65;
                    Mirror = 65;
                    Blockname = "Dream 18";
                    Visual = "█";
                    break;
                case 66:
                    Number = 66;
                    Mirror = 66;
                    Blockname = "Dream 19";
                    Visual = "█";
                    break;
                case 67:
                    Number = 67;
                    Mirror = 67;
                    Blockname = "Dream 20";
                    Visual = "█";
                    break;
                // 68 to 72 are the Lava entries and the only ids in the table whose glyph is an
                // underscore. 68 is plain Lava, and 69 to 72 are Lava static 1 to 4.
                case 68:
                    Number = 68;
                    Mirror = 68;
                    Blockname = "Lava";
                    Visual = "_";
                    break;
                case 69:
                    Number = 69;
                    Mirror = 69;
                    Blockname = "Lava static 1";
                    Visual = "_";
                    break;
                case 70:
                    Number = 70;
                    Mirror = 70;
                    Blockname = "Lava static 2";
                    Visual = "_";
                    break;
                case 71:
                    Number = 71;
                    Mirror = 71;
                    Blockname = "Lava static 3";
                    Visual = "_";
                    break;
                case 72:
                    Number = 72;
                    Mirror = 72;
                    Blockname = "Lava static 4";
                    Visual = "_";
                    break;
                // 73 is a Secret Techno block, placed after the Lava run rather than beside the
                // other Techno ids. Ids are not grouped strictly by theme, so a block's family has
                // to be read from its name, not from its id range.
                case 73:
                    Number = 73;
                    Mirror = 73;
                    Blockname = "Techno Secret Dice";
                    Visual = "░";
                    break;
                // 74 and 75 swap with each other, right to left and back. They use ■, like the
                // other tri entries at 15 to 18, 87 to 90 and 154 to 155.
                case 74:
                    Number = 74;
                    Mirror = 75;
                    Blockname = "Rock tri plat right";
                    Visual = "■";
                    break;
                case 75:
                    Number = 75;
                    Mirror = 74;
                    Blockname = "Rock tri plat left";
                    Visual = "■";
                    break;
                // 76 and 77 are Pile entries drawn with a dot. The dot is used throughout the
                // table for piles, borders, splashes and similar entries, and it is also the
                // default glyph. A "." alone therefore does not tell whether an id was known.
                case 76:
                    Number = 76;
                    Mirror = 76;
                    Blockname = "Pile roman";
                    Visual = ".";
                    break;
                case 77:
                    Number = 77;
                    Mirror = 77;
                    Blockname = "Wood Pile Y";
                    Visual = ".";
                    break;
                // 78 to 84 are Mechanic 1 to Mechanic 7, each self-mirroring with █. The first
                // number in each name equals the id minus 77.
                case 78:
                    Number = 78;
                    Mirror = 78;
                    Blockname = "Mechanic 1";
                    Visual = "█";
                    break;
                case 79:
                    Number = 79;
                    Mirror = 79;
                    Blockname = "Mechanic 2 vertical hole";
                    Visual = "█";
                    break;
                case 80:
                    Number = 80;
                    Mirror = 80;
                    Blockname = "Mechanic 3 balls";
                    Visual = "█";
                    break;
                case 81:
                    Number = 81;
                    Mirror = 81;
                    Blockname = "Mechanic 4 2 pipes";
                    Visual = "█";
                    break;
                case 82:
                    Number = 82;
                    Mirror = 82;
                    Blockname = "Mechanic 5 many chains";
                    Visual = "█";
                    break;
                case 83:
                    Number = 83;
                    Mirror = 83;
                    Blockname = "Mechanic 6 manyhole chain";
                    Visual = "█";
                    break;
                case 84:
                    Number = 84;
                    Mirror = 84;
                    Blockname = "Mechanic 7 cleanboard";
                    Visual = "█";
                    break;
                case 85:
                    Number = 85;
                    Mirror = 85;
                    Blockname = "Mechanic secret 1 pipe";
                    Visual = "░";
                    break;
                // 85 and 86 are the two Mechanic Secret entries. Both use ░ and mirror to
                // themselves.
                case 86:
                    Number = 86;
                    Mirror = 86;
                    Blockname = "Mechanic secret 2 grid";
                    Visual = "░";
                    break;
                // The Mechanic tri blocks pair across a gap rather than with their neighbours: 87
                // (ball right) mirrors to 89 (ball left), and 88 (pipe right) mirrors to 90 (pipe
                // left). Example: new Block(88).Mirror is 90 and new Block(90).Mirror is 88, so
                // ball stays with ball and pipe with pipe.
                case 87:
                    Number = 87;
                    Mirror = 89;
                    Blockname = "Mechanic Tri ball right";
                    Visual = "■";
                    break;
                case 88:
                    Number = 88;
                    Mirror = 90;
                    Blockname = "Mechanic tri pipe right";
                    Visual = "■";
                    break;
                case 89:
                    Number = 89;
                    Mirror = 87;
                    Blockname = "Mechanic tri ball left";
                    Visual = "■";
                    break;
                case 90:
                    Number = 90;
                    Mirror = 88;
                    Blockname = "Mechanic tri pipe left";
                    Visual = "■";
                    break;
                // 91 and 92 are Water and Water Top. They are the only two ids in the table drawn
                // with ▒.
                case 91:
                    Number = 91;
                    Mirror = 91;
                    Blockname = "Water";
                    Visual = "▒";
                    break;
                case 92:
                    Number = 92;
                    Mirror = 92;
                    Blockname = "Water Top";
                    Visual = "▒";
                    break;
                // 93 to 95 (Static Water Top 1 to 3) use ░, and 96 to 98 (Static Water 1 to 3) use
                // █. So the top and body variants of static water differ by glyph as well as by
                // name.
                case 93:
                    Number = 93;
                    Mirror = 93;
                    Blockname = "Static Water Top 1";
                    Visual = "░";
                    break;
                case 94:
                    Number = 94;
                    Mirror = 94;
                    Blockname = "Static Water Top 2";
                    Visual = "░";
                    break;
                case 95:
                    Number = 95;
                    Mirror = 95;
                    Blockname = "Static Water Top 3";
                    Visual = "░";
                    break;
                case 96:
                    Number = 96;
                    Mirror = 96;
                    Blockname = "Static Water 1";
                    Visual = "█";
                    break;
                case 97:
                    Number = 97;
                    Mirror = 97;
                    Blockname = "Static Water 2";
                    Visual = "█";
                    break;
                case 98:
                    Number = 98;
                    Mirror = 98;
                    Blockname = "Static Water 3";
                    Visual = "█";
                    break;
                // 99 to 106 are the splash and underwater bubble entries, all drawn with a dot and
                // all self-mirroring. One more splash variant sits far away at 244.
                case 99:
                    Number = 99;
                    Mirror = 99;
                    Blockname = "Water Splash small";
                    Visual = ".";
                    break;
                case 100:
                    Number = 100;
                    Mirror = 100;
                    Blockname = "Water Splash bigger";
                    Visual = ".";
                    break;
                case 101:
                    Number = 101;
                    Mirror = 101;
                    Blockname = "Water Splash bigger 2";
                    Visual = ".";
                    break;
                case 102:
                    Number = 102;
                    Mirror = 102;
                    Blockname = "Water Splash huge drops";
                    Visual = ".";
                    break;
                case 103:
                    Number = 103;
                    Mirror = 103;
                    Blockname = "Underwaterbubble 1";
                    Visual = ".";
                    break;
                case 104:
                    Number = 104;
                    Mirror = 104;
                    Blockname = "Underwaterbubble 2";
                    Visual = ".";
                    break;
                case 105:
                    Number = 105;
                    Mirror = 105;
                    Blockname = "Underwaterbubble 3";
                    Visual = ".";
                    break;
                case 106:
                    Number = 106;
                    Mirror = 106;
                    Blockname = "Underwaterbubble 4";
                    Visual = ".";
                    break;
                // 107 is the middle Grass piece and mirrors to itself. Its two edge pieces follow
                // as a swapped pair.
                case 107:
                    Number = 107;
                    Mirror = 107;
                    Blockname = "Grass Middle";
                    Visual = "█";
                    break;
                // 108 (Grass Right) and 109 (Grass Left) point at each other. 157 (Grass single)
                // later completes the grass set and mirrors to itself.
                case 108:
                    Number = 108;
                    Mirror = 109;
                    Blockname = "Grass Right";
                    Visual = "█";
                    break;
                case 109:
                    Number = 109;
                    Mirror = 108;
                    Blockname = "Grass Left";
                    Visual = "█";
                    break;
                // From 110 on, the ids step by four instead of one, so 111 to 113, 115 to 117, 119
                // to 121 and 123 to 125 have no case and return the default record. 110 (Wind
                // Left, ◄) and 114 (Wind Right, ►) mirror to each other. Example: new Block(112)
                // gives Number 65535 and Blockname "NULL".
                case 110:
                    Number = 110;
                    Mirror = 114;
                    Blockname = "Wind Left";
                    Visual = "◄";
                    break;
                case 114:
                    Number = 114;
                    Mirror = 110;
                    Blockname = "Wind Right";
                    Visual = "►";
                    break;
                // Wind Up (118, ▲) mirrors to itself, as does Wind Down at 122. Mirror pairs in
                // this table only swap left and right variants; up and down versions are never
                // paired with each other.
                case 118:
                    Number = 118;
                    Mirror = 118;
                    Blockname = "Wind Up";
                    Visual = "▲";
                    break;
                case 122:
                    Number = 122;
                    Mirror = 122;
                    Blockname = "Wind Down";
                    Visual = "▼";
                    break;
                // The Fan ids step by three: 126, 129, 132 and 135. The ids between them (127,
                // 128, 130, 131, 133, 134, 136 and 137) fall to default. Fan Left (126, ◄) and Fan
                // Right (129, ►) swap, while Fan Up and Fan Down mirror to themselves, just as the
                // Wind ids do.
                case 126:
                    Number = 126;
                    Mirror = 129;
                    Blockname = "Fan Left";
                    Visual = "◄";
                    break;
                case 129:
                    Number = 129;
                    Mirror = 126;
                    Blockname = "Fan Right";
                    Visual = "►";
                    break;
                case 132:
                    Number = 132;
                    Mirror = 132;
                    Blockname = "Fan Up";
                    Visual = "▲";
                    break;
                case 135:
                    Number = 135;
                    Mirror = 135;
                    Blockname = "Fan Down";
                    Visual = "▼";
                    break;
                // 138 is Rail ceiling, drawn with ∟; 202 (Rail air) shares that glyph. From 138
                // on, the ids run consecutively again up to 244.
                case 138:
                    Number = 138;
                    Mirror = 138;
                    Blockname = "Rail ceiling";
                    Visual = "∟";
                    break;
                // 139 to 143 are the Books entries, all self-mirroring █ blocks.
                case 139:
                    Number = 139;
                    Mirror = 139;
                    Blockname = "Books 1";
                    Visual = "█";
                    break;
                case 140:
                    Number = 140;
                    Mirror = 140;
                    Blockname = "Books 2";
                    Visual = "█";
                    break;
                case 141:
                    Number = 141;
                    Mirror = 141;
                    Blockname = "Books 3";
                    Visual = "█";
                    break;
                case 142:
                    Number = 142;
                    Mirror = 142;
                    Blockname = "Books 4";
                    Visual = "█";
                    break;
                case 143:
                    Number = 143;
                    Mirror = 143;
                    Blockname = "Books 4";
                    Visual = "█";
                    break;
                // 144 (Rock ╠) and 145 (Rock ╣) swap, since each shape is the other's left-right
                // reflection. 146 (║) and the End Up and End Down pieces at 147 and 148 mirror to
                // themselves.
                case 144:
                    Number = 144;
                    Mirror = 145;
                    Blockname = "Rock ╠";
                    Visual = "█";
                    break;
                case 145:
                    Number = 145;
                    Mirror = 144;
                    Blockname = "Rock ╣";
                    Visual = "█";
                    break;
                case 146:
                    Number = 146;
                    Mirror = 146;
                    Blockname = "Rock ║";
                    Visual = "█";
                    break;
                case 147:
                    Number = 147;
                    Mirror = 147;
                    Blockname = "Rock End Up";
                    Visual = "█";
                    break;
                case 148:
                    Number = 148;
                    Mirror = 148;
                    Blockname = "Rock End Down";
                    Visual = "█";
                    break;
                // The Rock corners pair as mirror images: 149 ╝ with 150 ╚, and 151 ╔ with 152 ╗.
                // Example: new Block(151) has Mirror 152, and building from 152 gives Mirror 151
                // again. 153 (Rock single) mirrors to itself.
                case 149:
                    Number = 149;
                    Mirror = 150;
                    Blockname = "Rock ╝";
                    Visual = "█";
                    break;
                case 150:
                    Number = 150;
                    Mirror = 149;
                    Blockname = "Rock ╚";
                    Visual = "█";
                    break;
                case 151:
                    Number = 151;
                    Mirror = 152;
                    Blockname = "Rock ╔";
                    Visual = "█";
                    break;
                case 152:
                    Number = 152;
                    Mirror = 151;
                    Blockname = "Rock ╗";
                    Visual = "█";
                    break;
                case 153:
                    Number = 153;
                    Mirror = 153;
                    Blockname = "Rock single";
                    Visual = "█";
                    break;
                // 154 and 155, the Rock tri ceiling pieces, are another swapped ■ pair. 156 (Rock
                // ╬ 2) is a second cross piece and mirrors to itself, like 35.
                case 154:
                    Number = 154;
                    Mirror = 155;
                    Blockname = "Rock tri ceiling right";
                    Visual = "■";
                    break;
                case 155:
                    Number = 155;
                    Mirror = 154;
                    Blockname = "Rock tri ceiling left";
                    Visual = "■";
                    break;
                case 156:
                    Number = 156;
                    Mirror = 156;
                    Blockname = "Rock ╬ 2";
                    Visual = "█";
                    break;
                case 157:
                    Number = 157;
                    Mirror = 157;
                    Blockname = "Grass single";
                    Visual = "█";
                    break;
                // 158 to 165 are Start entries, and 166 to 173 are their "down" versions in the
                // same order. So each down id is its start id plus 8; for example, Start Slime is
                // 163 and Start Slime down is 171. All sixteen use "S", and none of them is
                // paired.
                case 158:
                    Number = 158;
                    Mirror = 158;
                    Blockname = "Start L";
                    Visual = "S";
                    break;
                case 159:
                    Number = 159;
                    Mirror = 159;
                    Blockname = "Start Palace";
                    Visual = "S";
                    break;
                case 160:
                    Number = 160;
                    Mirror = 160;
                    Blockname = "Start House";
                    Visual = "S";
                    break;
                case 161:
                    Number = 161;
                    Mirror = 161;
                    Blockname = "Start Cheese";
                    Visual = "S";
                    break;
                case 162:
                    Number = 162;
                    Mirror = 162;
                    Blockname = "Start Mechanic";
                    Visual = "S";
                    break;
                case 163:
                    Number = 163;
                    Mirror = 163;
                    Blockname = "Start Slime";
                    Visual = "S";
                    break;
                case 164:
                    Number = 164;
                    Mirror = 164;
                    Blockname = "Start Kids";
                    Visual = "S";
                    break;
                case 165:
                    Number = 165;
                    Mirror = 165;
                    Blockname = "Start Pipes";
                    Visual = "S";
                    break;
                case 166:
                    Number = 166;
                    Mirror = 166;
                    Blockname = "Start L down";
                    Visual = "S";
                    break;
                // The down run keeps the plus-8 offset from 158 to 165 for all eight of its ids.
                case 167:
                    Number = 167;
                    Mirror = 167;
                    Blockname = "Start Palace down";
                    Visual = "S";
                    break;
                case 168:
                    Number = 168;
                    Mirror = 168;
                    Blockname = "Start House down";
                    Visual = "S";
                    break;
                case 169:
                    Number = 169;
                    Mirror = 169;
                    Blockname = "Start Cheese down";
                    Visual = "S";
                    break;
                case 170:
                    Number = 170;
                    Mirror = 170;
                    Blockname = "Start Mechanic down";
                    Visual = "S";
                    break;
                case 171:
                    Number = 171;
                    Mirror = 171;
                    Blockname = "Start Slime down";
                    Visual = "S";
                    break;
                case 172:
                    Number = 172;
                    Mirror = 172;
                    Blockname = "Start Kids down";
                    Visual = "S";
                    break;
                case 173:
                    Number = 173;
                    Mirror = 173;
                    Blockname = "Start Pipes down";
                    Visual = "S";
                    break;
                // 174 to 181 are Start 1 to Start 8, also "S" and self-mirroring. The number in
                // each name is the id minus 173.
                case 174:
                    Number = 174;
                    Mirror = 174;
                    Blockname = "Start 1";
                    Visual = "S";
                    break;
                case 175:
                    Number = 175;
                    Mirror = 175;
                    Blockname = "Start 2";
                    Visual = "S";
                    break;
                case 176:
                    Number = 176;
                    Mirror = 176;
                    Blockname = "Start 3";
                    Visual = "S";
                    break;
                case 177:
                    Number = 177;
                    Mirror = 177;
                    Blockname = "Start 4";
                    Visual = "S";
                    break;
                case 178:
                    Number = 178;
                    Mirror = 178;
                    Blockname = "Start 5";
                    Visual = "S";
                    break;
                case 179:
                    Number = 179;
                    Mirror = 179;
                    Blockname = "Start 6";
                    Visual = "S";
                    break;
                case 180:
                    Number = 180;
                    Mirror = 180;
                    Blockname = "Start 7";
                    Visual = "S";
                    break;
                case 181:
                    Number = 181;
                    Mirror = 181;
                    Blockname = "Start 8";
                    Visual = "S";
                    break;
                // 182 and 183 are doors drawn with "|". The same glyph is reused for the colored
                // doors at 334 to 336 and for the Door Chest run at 421 to 440.
                case 182:
                    Number = 182;
                    Mirror = 182;
                    Blockname = "Door Level";
                    Visual = "|";
                    break;
                case 183:
                    Number = 183;
                    Mirror = 183;
                    Blockname = "Doow World";
                    Visual = "|";
                    break;
                // 184 (Start Back) is one more "S" entry, outside both Start runs.
                case 184:
                    Number = 184;
                    Mirror = 184;
                    Blockname = "Start Back";
                    Visual = "S";
                    break;
                // 185 is the Rock secret block (░), placed apart from the main Rock ids at 35 to
                // 40 and 144 to 156.
                case 185:
                    Number = 185;
                    Mirror = 185;
                    Blockname = "Rock Secret";
                    Visual = "░";
                    break;
                // 186 to 191 are the House Window variants and 192 is the House Door, all
                // self-mirroring █ blocks.
                case 186:
                    Number = 186;
                    Mirror = 186;
                    Blockname = "House Window";
                    Visual = "█";
                    break;
                case 187:
                    Number = 187;
                    Mirror = 187;
                    Blockname = "House Window bit closed";
                    Visual = "█";
                    break;
                case 188:
                    Number = 188;
                    Mirror = 188;
                    Blockname = "House Window almost closed";
                    Visual = "█";
                    break;
                case 189:
                    Number = 189;
                    Mirror = 189;
                    Blockname = "House Window closed";
                    Visual = "█";
                    break;
                case 190:
                    Number = 190;
                    Mirror = 190;
                    Blockname = "House Window unclosable";
                    Visual = "█";
                    break;
                case 191:
                    Number = 191;
                    Mirror = 191;
                    Blockname = "House Window Toilet";
                    Visual = "█";
                    break;
                case 192:
                    Number = 192;
                    Mirror = 192;
                    Blockname = "House Door";
                    Visual = "█";
                    break;
                // 193 to 195 are the three middle roof pieces, and each mirrors to itself.
                case 193:
                    Number = 193;
                    Mirror = 193;
                    Blockname = "House Roof middle 1";
                    Visual = "█";
                    break;
                case 194:
                    Number = 194;
                    Mirror = 194;
                    Blockname = "House Roof Middle 2";
                    Visual = "█";
                    break;
                case 195:
                    Number = 195;
                    Mirror = 195;
                    Blockname = "House Roof Middle 3";
                    Visual = "█";
                    break;
                // 196 (House Roof Left) and 197 (House Roof Right) swap. A roof flipped left to
                // right keeps its middle pieces 193 to 195 and exchanges only these two ends.
                case 196:
                    Number = 196;
                    Mirror = 197;
                    Blockname = "House Roof Left";
                    Visual = "█";
                    break;
                case 197:
                    Number = 197;
                    Mirror = 196;
                    Blockname = "House Roof Right";
                    Visual = "█";
                    break;
                // 198 to 201 are pile pieces. 198 and 201 use ░ while 199 and 200 use a dot, so
                // piles do not share a single glyph.
                case 198:
                    Number = 198;
                    Mirror = 198;
                    Blockname = "House Pile";
                    Visual = "░";
                    break;
                case 199:
                    Number = 199;
                    Mirror = 199;
                    Blockname = "Pile Wood V";
                    Visual = ".";
                    break;
                case 200:
                    Number = 200;
                    Mirror = 200;
                    Blockname = "Mechanic Pile pipes";
                    Visual = ".";
                    break;
                case 201:
                    Number = 201;
                    Mirror = 201;
                    Blockname = "Mechanic Pile Square";
                    Visual = "░";
                    break;
                case 202:
                    Number = 202;
                    Mirror = 202;
                    Blockname = "Rail air";
                    Visual = "∟";
                    break;
                // 203 to 208 are Seagrass 1 to 6, all dots and all self-mirroring. The number in
                // each name is the id minus 202.
                case 203:
                    Number = 203;
                    Mirror = 203;
                    Blockname = "Seagrass 1";
                    Visual = ".";
                    break;
                case 204:
                    Number = 204;
                    Mirror = 204;
                    Blockname = "Seagrass 2";
                    Visual = ".";
                    break;
                case 205:
                    Number = 205;
                    Mirror = 205;
                    Blockname = "Seagrass 3";
                    Visual = ".";
                    break;
                case 206:
                    Number = 206;
                    Mirror = 206;
                    Blockname = "Seagrass 4";
                    Visual = ".";
                    break;
                case 207:
                    Number = 207;
                    Mirror = 207;
                    Blockname = "Seagrass 5";
                    Visual = ".";
                    break;
                case 208:
                    Number = 208;
                    Mirror = 208;
                    Blockname = "Seagrass 6";
                    Visual = ".";
                    break;
                // The spring ids are interleaved. 209 and 210 are Static Spring 1 and 2, 211 is
                // the Spring itself with ♂, and 212 and 213 continue as Static Spring 3 and 4.
                // Only 211 gets a distinct glyph; the static ones use █.
                case 209:
                    Number = 209;
                    Mirror = 209;
                    Blockname = "Static Spring 1";
                    Visual = "█";
                    break;
                case 210:
                    Number = 210;
                    Mirror = 210;
                    Blockname = "Static Spring 2";
                    Visual = "█";
                    break;
                case 211:
                    Number = 211;
                    Mirror = 211;
                    Blockname = "Spring";
                    Visual = "♂";
                    break;
                case 212:
                    Number = 212;
                    Mirror = 212;
                    Blockname = "Static Spring 3";
                    Visual = "█";
                    break;
                case 213:
                    Number = 213;
                    Mirror = 213;
                    Blockname = "Static Spring 4";
                    Visual = "█";
                    break;
                // Invisible Block uses ╬ as its glyph. It is the only case where a box-drawing
                // character appears in Visual rather than in Blockname.
                case 214:
                    Number = 214;
                    Mirror = 214;
                    Blockname = "Invisible Block";
                    Visual = "╬";
                    break;
                // 215 to 234 are Kids blocks, and all of them are self-mirroring █ entries,
                // including those with direction-like names such as Kids Vertical.
                case 215:
                    Number = 215;
                    Mirror = 215;
                    Blockname = "Kids Ball Yellow on Blue";
                    Visual = "█";
                    break;
                case 216:
                    Number = 216;
                    Mirror = 216;
                    Blockname = "Kids Ball Yellow on Red";
                    Visual = "█";
                    break;
                case 217:
                    Number = 217;
                    Mirror = 217;
                    Blockname = "Kids Ball Red on Yellow";
                    Visual = "█";
                    break;
                case 218:
                    Number = 218;
                    Mirror = 218;
                    Blockname = "Kids Ball BlueGreen on Red";
                    Visual = "█";
                    break;
                case 219:
                    Number = 219;
                    Mirror = 219;
                    Blockname = "Kids 4Ball Caro";
                    Visual = "█";
                    break;
                case 220:
                    Number = 220;
                    Mirror = 220;
                    Blockname = "Kids 4Ball Stripe";
                    Visual = "█";
                    break;
                case 221:
                    Number = 221;
                    Mirror = 221;
                    Blockname = "Kids Vertical Blue";
                    Visual = "█";
                    break;
                case 222:
                    Number = 222;
                    Mirror = 222;
                    Blockname = "Kids Vertical Green";
                    Visual = "█";
                    break;
                case 223:
                    Number = 223;
                    Mirror = 223;
                    Blockname = "Kids Vertical NoBackground";
                    Visual = "█";
                    break;
                case 224:
                    Number = 224;
                    Mirror = 224;
                    Blockname = "Kids Pipe BlueBall";
                    Visual = "█";
                    break;
                case 225:
                    Number = 225;
                    Mirror = 225;
                    Blockname = "Kids Pipe RedBall";
                    Visual = "█";
                    break;
                case 226:
                    Number = 226;
                    Mirror = 226;
                    Blockname = "Kids Special Fat";
                    Visual = "█";
                    break;
                case 227:
                    Number = 227;
                    Mirror = 227;
                    Blockname = "Kids SPecial BigBall";
                    Visual = "█";
                    break;
                case 228:
                    Number = 228;
                    Mirror = 228;
                    Blockname = "Kids Special 3 Pipes";
                    Visual = "█";
                    break;
                case 229:
                    Number = 229;
                    Mirror = 229;
                    Blockname = "Kids Special Ladder";
                    Visual = "█";
                    break;
                case 230:
                    Number = 230;
                    Mirror = 230;
                    Blockname = "Kids Star Red";
                    Visual = "█";
                    break;
                case 231:
                    Number = 231;
                    Mirror = 231;
                    Blockname = "Kids Star Blue";
                    Visual = "█";
                    break;
                case 232:
                    Number = 232;
                    Mirror = 232;
                    Blockname = "Kids Special 2 Men no Background";
                    Visual = "█";
                    break;
                case 233:
                    Number = 233;
                    Mirror = 233;
                    Blockname = "Kids Special Tree";
                    Visual = "█";
                    break;
                case 234:
                    Number = 234;
                    Mirror = 234;
                    Blockname = "Kids Special 2 Men";
                    Visual = "█";
                    break;
                // 235 and 236 are Kids piles drawn with a dot, unlike the █ Kids blocks before
                // them.
                case 235:
                    Number = 235;
                    Mirror = 235;
                    Blockname = "Kids Pile Green";
                    Visual = ".";
                    break;
                case 236:
                    Number = 236;
                    Mirror = 236;
                    Blockname = "Kids Pile Red";
                    Visual = ".";
                    break;
                // 237 is a single █ block with no partner, sitting between the Kids and Charge
                // runs.
                case 237:
                    Number = 237;
                    Mirror = 237;
                    Blockname = "Red unknown Grid";
                    Visual = "█";
                    break;
                // 238 to 243 are Charge 1 to 6, all █ and self-mirroring. The number in each name
                // is the id minus 237.
                case 238:
                    Number = 238;
                    Mirror = 238;
                    Blockname = "Charge 1";
                    Visual = "█";
                    break;
                case 239:
                    Number = 239;
                    Mirror = 239;
                    Blockname = "Charge 2";
                    Visual = "█";
                    break;
                case 240:
                    Number = 240;
                    Mirror = 240;
                    Blockname = "Charge 3";
                    Visual = "█";
                    break;
                case 241:
                    Number = 241;
                    Mirror = 241;
                    Blockname = "Charge 4";
                    Visual = "█";
                    break;
                case 242:
                    Number = 242;
                    Mirror = 242;
                    Blockname = "Charge 5";
                    Visual = "█";
                    break;
                case 243:
                    Number = 243;
                    Mirror = 243;
                    Blockname = "Charge 6";
                    Visual = "█";
                    break;
                // By name, 244 belongs with the splash ids 99 to 102. Id 245 has no case, so new
                // Block(245) returns the default record, and the Cheese blocks resume at 246.
                case 244:
                    Number = 244;
                    Mirror = 244;
                    Blockname = "Water Splash one drop";
                    Visual = ".";
                    break;
                // 246 to 249 are Cheese 1 to 4. Cheese Secret and Cheese Single are added much
                // later, at 339 and 340.
                case 246:
                    Number = 246;
                    Mirror = 246;
                    Blockname = "Cheese 1";
                    Visual = "█";
                    break;
                case 247:
                    Number = 247;
                    Mirror = 247;
                    Blockname = "Cheese 2";
                    Visual = "█";
                    break;
                case 248:
                    Number = 248;
                    Mirror = 248;
                    Blockname = "Cheese 3";
                    Visual = "█";
                    break;
                case 249:
                    Number = 249;
                    Mirror = 249;
                    Blockname = "Cheese 4";
                    Visual = "█";
                    break;
                // 250 to 258 are Pipe pieces named by shape, with numbers on repeated shapes (╬ 1
                // and ╬ 2, ═ 1 to 3, ║ 1 and 2). All nine mirror to themselves.
                case 250:
                    Number = 250;
                    Mirror = 250;
                    Blockname = "Pipe ╬ 1";
                    Visual = "█";
                    break;
                case 251:
                    Number = 251;
                    Mirror = 251;
                    Blockname = "Pipe ═ 1";
                    Visual = "█";
                    break;
                case 252:
                    Number = 252;
                    Mirror = 252;
                    Blockname = "Pipe ═ 2";
                    Visual = "█";
                    break;
                case 253:
                    Number = 253;
                    Mirror = 253;
                    Blockname = "Pipe ═ 3";
                    Visual = "█";
                    break;
                case 254:
                    Number = 254;
                    Mirror = 254;
                    Blockname = "Pipe ║ 1";
                    Visual = "█";
                    break;
                case 255:
                    Number = 255;
                    Mirror = 255;
                    Blockname = "Pipe ║ 2";
                    Visual = "█";
                    break;
                case 256:
                    Number = 256;
                    Mirror = 256;
                    Blockname = "Pipe ╩";
                    Visual = "█";
                    break;
                case 257:
                    Number = 257;
                    Mirror = 257;
                    Blockname = "Pipe ╣";
                    Visual = "█";
                    break;
                case 258:
                    Number = 258;
                    Mirror = 258;
                    Blockname = "Pipe ╬ 2";
                    Visual = "█";
                    break;
                // 259 (Pipe ╝) and 260 (Pipe ╚) are the one swapped pair among the pipes. Example:
                // new Block(260).Mirror is 259.
                case 259:
                    Number = 259;
                    Mirror = 260;
                    Blockname = "Pipe ╝";
                    Visual = "█";
                    break;
                case 260:
                    Number = 260;
                    Mirror = 259;
                    Blockname = "Pipe ╚";
                    Visual = "█";
                    break;
                // 261 is the middle brick piece and 283 is the single one. The two end pieces in
                // between swap with each other.
                case 261:
                    Number = 261;
                    Mirror = 261;
                    Blockname = "Bricks Middle";
                    Visual = "█";
                    break;
                // 262 (Bricks Left) and 263 (Bricks Right) mirror to each other, the same
                // end-piece pattern as Grass 108/109 and House Roof 196/197.
                case 262:
                    Number = 262;
                    Mirror = 263;
                    Blockname = "Bricks Left";
                    Visual = "█";
                    break;
                case 263:
                    Number = 263;
                    Mirror = 262;
                    Blockname = "Bricks Right";
                    Visual = "█";
                    break;
                // 264 to 282 are the Cheeseborder pieces, all drawn with a dot. The one-sided Left
                // and Right pieces are paired. LeftRight, being two-sided already, mirrors to
                // itself, as do Top, Bottom, TopBottom, O and the two Pile pieces.
                case 264:
                    Number = 264;
                    Mirror = 264;
                    Blockname = "Cheeseborder Top";
                    Visual = ".";
                    break;
                case 265:
                    Number = 265;
                    Mirror = 265;
                    Blockname = "Cheeseborder Bottom";
                    Visual = ".";
                    break;
                // 266 (Left) and 267 (Right) swap with each other.
                case 266:
                    Number = 266;
                    Mirror = 267;
                    Blockname = "Cheeseborder Left";
                    Visual = ".";
                    break;
                case 267:
                    Number = 267;
                    Mirror = 266;
                    Blockname = "Cheeseborder Right";
                    Visual = ".";
                    break;
                case 268:
                    Number = 268;
                    Mirror = 268;
                    Blockname = "Cheeseborder TopBottom";
                    Visual = ".";
                    break;
                case 269:
                    Number = 269;
                    Mirror = 269;
                    Blockname = "Cheeseborder LeftRight";
                    Visual = ".";
                    break;
                // Corner pieces pair by swapping Left and Right in the name: LeftTop 270 with
                // RightTop 271, and LeftBottom 272 with RightBottom 273. Example: new
                // Block(272).Mirror is 273. The Top or Bottom part of the name never changes in a
                // mirror.
                case 270:
                    Number = 270;
                    Mirror = 271;
                    Blockname = "Cheeseborder LeftTop";
                    Visual = ".";
                    break;
                case 271:
                    Number = 271;
                    Mirror = 270;
                    Blockname = "Cheeseborder RightTop";
                    Visual = ".";
                    break;
                case 272:
                    Number = 272;
                    Mirror = 273;
                    Blockname = "Cheeseborder LeftBottom";
                    Visual = ".";
                    break;
                case 273:
                    Number = 273;
                    Mirror = 272;
                    Blockname = "Cheeseborder RightBottom";
                    Visual = ".";
                    break;
                // LeftOpen (274) and RightOpen (275) swap, while BottomOpen (276) and TopOpen
                // (277) mirror to themselves.
                case 274:
                    Number = 274;
                    Mirror = 275;
                    Blockname = "Cheeseborder LeftOpen";
                    Visual = ".";
                    break;
                case 275:
                    Number = 275;
                    Mirror = 274;
                    Blockname = "Cheeseborder RightOpen";
                    Visual = ".";
                    break;
                case 276:
                    Number = 276;
                    Mirror = 276;
                    Blockname = "Cheeseborder BottomOpen";
                    Visual = ".";
                    break;
                case 277:
                    Number = 277;
                    Mirror = 277;
                    Blockname = "Cheeseborder TopOpen";
                    Visual = ".";
                    break;
                case 278:
                    Number = 278;
                    Mirror = 278;
                    Blockname = "Cheeseborder O";
                    Visual = ".";
                    break;
                case 279:
                    Number = 279;
                    Mirror = 279;
                    Blockname = "Cheeseborder VerticalPile";
                    Visual = ".";
                    break;
                case 280:
                    Number = 280;
                    Mirror = 280;
                    Blockname = "Cheeseborder HorizontalPile";
                    Visual = ".";
                    break;
                case 281:
                    Number = 281;
                    Mirror = 281;
                    Blockname = "Cheeseborder Top 2";
                    Visual = ".";
                    break;
                case 282:
                    Number = 282;
                    Mirror = 282;
                    Blockname = "Cheeseborder Bottom 2";
                    Visual = ".";
                    break;
                case 283:
                    Number = 283;
                    Mirror = 283;
                    Blockname = "Bricks Single";
                    Visual = "█";
                    break;
                // 284 (Cave) and 301 (Cave 2) are the █ cave blocks. The Caveborder pieces from
                // 285 to 303 are drawn with dots and pair the same way as the Cheeseborder set.
                case 284:
                    Number = 284;
                    Mirror = 284;
                    Blockname = "Cave";
                    Visual = "█";
                    break;
                case 285:
                    Number = 285;
                    Mirror = 285;
                    Blockname = "Caveborder Top";
                    Visual = ".";
                    break;
                case 286:
                    Number = 286;
                    Mirror = 286;
                    Blockname = "Caveborder Bottom";
                    Visual = ".";
                    break;
                // The swapped pairs in this set are 287/288 (left and right), 291/292 (topleft and
                // topright), 293/294 (bottomleft and bottomright) and 295/296. In that last pair,
                // 295 is rightopen and 296 is leftopen, the reverse of the Cheeseborder order at
                // 274 and 275.
                case 287:
                    Number = 287;
                    Mirror = 288;
                    Blockname = "Caveborder left";
                    Visual = ".";
                    break;
                case 288:
                    Number = 288;
                    Mirror = 287;
                    Blockname = "Caveborder right";
                    Visual = ".";
                    break;
                case 289:
                    Number = 289;
                    Mirror = 289;
                    Blockname = "Caveborder topbottom";
                    Visual = ".";
                    break;
                case 290:
                    Number = 290;
                    Mirror = 290;
                    Blockname = "Caveborder leftright";
                    Visual = ".";
                    break;
                case 291:
                    Number = 291;
                    Mirror = 292;
                    Blockname = "Caveborder topleft";
                    Visual = ".";
                    break;
                case 292:
                    Number = 292;
                    Mirror = 291;
                    Blockname = "Caveborder topright";
                    Visual = ".";
                    break;
                case 293:
                    Number = 293;
                    Mirror = 294;
                    Blockname = "Caveborder bottomleft";
                    Visual = ".";
                    break;
                case 294:
                    Number = 294;
                    Mirror = 293;
                    Blockname = "Caveborder bottomright";
                    Visual = ".";
                    break;
                case 295:
                    Number = 295;
                    Mirror = 296;
                    Blockname = "Caveborder rightopen";
                    Visual = ".";
                    break;
                case 296:
                    Number = 296;
                    Mirror = 295;
                    Blockname = "Caveborder leftopen";
                    Visual = ".";
                    break;
                case 297:
                    Number = 297;
                    Mirror = 297;
                    Blockname = "Caveborder bottomopen";
                    Visual = ".";
                    break;
                case 298:
                    Number = 298;
                    Mirror = 298;
                    Blockname = "Caveborder topopen";
                    Visual = ".";
                    break;
                // O and verticalpile (299 and 300) mirror to themselves. 302 and 303 add second
                // top and bottom pieces after Cave 2.
                case 299:
                    Number = 299;
                    Mirror = 299;
                    Blockname = "Caveborder O";
                    Visual = ".";
                    break;
                case 300:
                    Number = 300;
                    Mirror = 300;
                    Blockname = "Caveborder verticalpile";
                    Visual = ".";
                    break;
                case 301:
                    Number = 301;
                    Mirror = 301;
                    Blockname = "Cave 2";
                    Visual = "█";
                    break;
                case 302:
                    Number = 302;
                    Mirror = 302;
                    Blockname = "Caveborder top 2";
                    Visual = ".";
                    break;
                case 303:
                    Number = 303;
                    Mirror = 303;
                    Blockname = "Caveborder bottom 2";
                    Visual = ".";
                    break;
                // 304 is the Lightning-Device with ¥, 305 is Lightning with "/", and 306 to 308
                // are Static Lightning 1 to 3 with █.
                case 304:
                    Number = 304;
                    Mirror = 304;
                    Blockname = "Lightning-Device";
                    Visual = "¥";
                    break;
                case 305:
                    Number = 305;
                    Mirror = 305;
                    Blockname = "Lightning";
                    Visual = "/";
                    break;
                case 306:
                    Number = 306;
                    Mirror = 306;
                    Blockname = "Static Lightning 1";
                    Visual = "█";
                    break;
                case 307:
                    Number = 307;
                    Mirror = 307;
                    Blockname = "Static Lightning 2";
                    Visual = "█";
                    break;
                case 308:
                    Number = 308;
                    Mirror = 308;
                    Blockname = "Static Lightning 3";
                    Visual = "█";
                    break;
                // Start Cave at 309 and Start Cave Down at 310 are "S" entries outside the earlier
                // Start runs. They do not follow the plus-8 offset of 158 to 173, so a down id
                // cannot in general be computed from its start id.
                case 309:
                    Number = 309;
                    Mirror = 309;
                    Blockname = "Start Cave";
                    Visual = "S";
                    break;
                case 310:
                    Number = 310;
                    Mirror = 310;
                    Blockname = "Start Cave Down";
                    Visual = "S";
                    break;
                // 311 to 316 are the six Beltlift entries, all self-mirroring █ blocks.
                case 311:
                    Number = 311;
                    Mirror = 311;
                    Blockname = "Beltlift 1";
                    Visual = "█";
                    break;
                case 312:
                    Number = 312;
                    Mirror = 312;
                    Blockname = "Beltliftz 2";
                    Visual = "█";
                    break;
                case 313:
                    Number = 313;
                    Mirror = 313;
                    Blockname = "Beltlift 3";
                    Visual = "█";
                    break;
                case 314:
                    Number = 314;
                    Mirror = 314;
                    Blockname = "Beltlift 4";
                    Visual = "█";
                    break;
                case 315:
                    Number = 315;
                    Mirror = 315;
                    Blockname = "Belilift 5";
                    Visual = "█";
                    break;
                case 316:
                    Number = 316;
                    Mirror = 316;
                    Blockname = "Beltlift 6";
                    Visual = "█";
                    break;
                // 317 is the Crusher, drawn with "T". It is followed by six Static Crusher
                // entries, 318 to 323, which use a dot.
                case 317:
                    Number = 317;
                    Mirror = 317;
                    Blockname = "Crusher";
                    Visual = "T";
                    break;
                case 318:
                    Number = 318;
                    Mirror = 318;
                    Blockname = "Static Crisher 1";
                    Visual = ".";
                    break;
                case 319:
                    Number = 319;
                    Mirror = 319;
                    Blockname = "Static Crusher 2";
                    Visual = ".";
                    break;
                case 320:
                    Number = 320;
                    Mirror = 320;
                    Blockname = "Static Crusher 3";
                    Visual = ".";
                    break;
                case 321:
                    Number = 321;
                    Mirror = 321;
                    Blockname = "Static Crusher 4";
                    Visual = ".";
                    break;
                case 322:
                    Number = 322;
                    Mirror = 322;
                    Blockname = "Static Crusher 5";
                    Visual = ".";
                    break;
                case 323:
                    Number = 323;
                    Mirror = 323;
                    Blockname = "Static Crusher 6";
                    Visual = ".";
                    break;
                // 324 (Magic Block) and 325 to 329 (Static Magic 1 to 5) all use ▀.
                case 324:
                    Number = 324;
                    Mirror = 324;
                    Blockname = "Magic Block";
                    Visual = "▀";
                    break;
                case 325:
                    Number = 325;
                    Mirror = 325;
                    Blockname = "Static Magic 1";
                    Visual = "▀";
                    break;
                case 326:
                    Number = 326;
                    Mirror = 326;
                    Blockname = "Static Magic 2";
                    Visual = "▀";
                    break;
                case 327:
                    Number = 327;
                    Mirror = 327;
                    Blockname = "Static Magic 3";
                    Visual = "▀";
                    break;
                case 328:
                    Number = 328;
                    Mirror = 328;
                    Blockname = "Static Magic 4";
                    Visual = "▀";
                    break;
                case 329:
                    Number = 329;
                    Mirror = 329;
                    Blockname = "Static Magic 5 (Green)";
                    Visual = "▀";
                    break;
                // The four Tele entries are the only ids whose glyphs are the letters A, B, D and
                // X, and Tele Lambda is the one drawn with X.
                case 330:
                    Number = 330;
                    Mirror = 330;
                    Blockname = "Tele Alpha";
                    Visual = "A";
                    break;
                case 331:
                    Number = 331;
                    Mirror = 331;
                    Blockname = "Tele Beta";
                    Visual = "B";
                    break;
                case 332:
                    Number = 332;
                    Mirror = 332;
                    Blockname = "Tele Delta";
                    Visual = "D";
                    break;
                case 333:
                    Number = 333;
                    Mirror = 333;
                    Blockname = "Tele Lambda";
                    Visual = "X";
                    break;
                // Red, Green and Blue Door share "|" with the other doors, so their color is
                // carried only in the name and id.
                case 334:
                    Number = 334;
                    Mirror = 334;
                    Blockname = "Red Door";
                    Visual = "|";
                    break;
                case 335:
                    Number = 335;
                    Mirror = 335;
                    Blockname = "Green Door";
                    Visual = "|";
                    break;
                case 336:
                    Number = 336;
                    Mirror = 336;
                    Blockname = "Blue Door";
                    Visual = "|";
                    break;
                // Cave Secret and Cheese Secret (337 and 339) use ░, while Cave Single and Cheese
                // Single (338 and 340) use █.
                case 337:
                    Number = 337;
                    Mirror = 337;
                    Blockname = "Cave Secret";
                    Visual = "░";
                    break;
                case 338:
                    Number = 338;
                    Mirror = 338;
                    Blockname = "Cave Single";
                    Visual = "█";
                    break;
                case 339:
                    Number = 339;
                    Mirror = 339;
                    Blockname = "Cheese Secret";
                    Visual = "░";
                    break;
                case 340:
                    Number = 340;
                    Mirror = 340;
                    Blockname = "Cheese Single";
                    Visual = "█";
                    break;
                // 341 to 363, plus 374, are Slime pieces named by box-drawing shape. The ╬ pieces
                // 1 to 6, the ╦ and ╩ pieces, ═, ║, the top and bottom ends and the single piece
                // all mirror to themselves.
                case 341:
                    Number = 341;
                    Mirror = 341;
                    Blockname = "Slime ╬ 1";
                    Visual = "█";
                    break;
                case 342:
                    Number = 342;
                    Mirror = 342;
                    Blockname = "Slime ╬ 2";
                    Visual = "█";
                    break;
                case 343:
                    Number = 343;
                    Mirror = 343;
                    Blockname = "Slime ╬ 3";
                    Visual = "█";
                    break;
                case 344:
                    Number = 344;
                    Mirror = 344;
                    Blockname = "Slime ╬ 4";
                    Visual = "█";
                    break;
                case 345:
                    Number = 345;
                    Mirror = 345;
                    Blockname = "Slime ╬ 5";
                    Visual = "█";
                    break;
                case 346:
                    Number = 346;
                    Mirror = 346;
                    Blockname = "Slime ╬ 6";
                    Visual = "█";
                    break;
                case 347:
                    Number = 347;
                    Mirror = 347;
                    Blockname = "Slime ╦ 1";
                    Visual = "█";
                    break;
                case 348:
                    Number = 348;
                    Mirror = 348;
                    Blockname = "Slime ╩";
                    Visual = "█";
                    break;
                // 349 ╠ pairs with 350 ╣, the same way Rock 144 and 145 do.
                case 349:
                    Number = 349;
                    Mirror = 350;
                    Blockname = "Slime ╠";
                    Visual = "█";
                    break;
                case 350:
                    Number = 350;
                    Mirror = 349;
                    Blockname = "Slime ╣";
                    Visual = "█";
                    break;
                case 351:
                    Number = 351;
                    Mirror = 351;
                    Blockname = "Slime ═";
                    Visual = "█";
                    break;
                case 352:
                    Number = 352;
                    Mirror = 352;
                    Blockname = "Slime ║";
                    Visual = "█";
                    break;
                // The Slime corners pair as mirror images: 353 ╔ with 354 ╗, and 355 ╚ with 356 ╝.
                // Example: new Block(356).Mirror is 355.
                case 353:
                    Number = 353;
                    Mirror = 354;
                    Blockname = "Slime ╔";
                    Visual = "█";
                    break;
                case 354:
                    Number = 354;
                    Mirror = 353;
                    Blockname = "Slime ╗";
                    Visual = "█";
                    break;
                case 355:
                    Number = 355;
                    Mirror = 356;
                    Blockname = "Slime ╚";
                    Visual = "█";
                    break;
                case 356:
                    Number = 356;
                    Mirror = 355;
                    Blockname = "Slime ╝";
                    Visual = "█";
                    break;
                // End left (357) and end right (358) swap. End top (359) and end bottom (360)
                // mirror to themselves, so up and down once more stay unpaired.
                case 357:
                    Number = 357;
                    Mirror = 358;
                    Blockname = "Slime end left";
                    Visual = "█";
                    break;
                case 358:
                    Number = 358;
                    Mirror = 357;
                    Blockname = "Slime end right";
                    Visual = "█";
                    break;
                case 359:
                    Number = 359;
                    Mirror = 359;
                    Blockname = "Slime end top";
                    Visual = "█";
                    break;
                case 360:
                    Number = 360;
                    Mirror = 360;
                    Blockname = "Slime end bottom";
                    Visual = "█";
                    break;
                // 361 (Slime single) mirrors to itself, and 362 adds a second ╦ piece.
                case 361:
                    Number = 361;
                    Mirror = 361;
                    Blockname = "Slime single";
                    Visual = "█";
                    break;
                case 362:
                    Number = 362;
                    Mirror = 362;
                    Blockname = "Slime ╦ 2";
                    Visual = "█";
                    break;
                case 363:
                    Number = 363;
                    Mirror = 363;
                    Blockname = "Slime ╩";
                    Visual = "█";
                    break;
                // 364 is the Fragile Brain, followed by Static FB 1 to 8 at 365 to 372. The first
                // two static entries use ▀ like 364, while 367 to 372 use a dot.
                case 364:
                    Number = 364;
                    Mirror = 364;
                    Blockname = "Fragile Brain";
                    Visual = "▀";
                    break;
                case 365:
                    Number = 365;
                    Mirror = 365;
                    Blockname = "Static FB 1";
                    Visual = "▀";
                    break;
                case 366:
                    Number = 366;
                    Mirror = 366;
                    Blockname = "Static FB 2";
                    Visual = "▀";
                    break;
                case 367:
                    Number = 367;
                    Mirror = 367;
                    Blockname = "Static FB 3";
                    Visual = ".";
                    break;
                case 368:
                    Number = 368;
                    Mirror = 368;
                    Blockname = "Static FB 4";
                    Visual = ".";
                    break;
                case 369:
                    Number = 369;
                    Mirror = 369;
                    Blockname = "Static FB 5";
                    Visual = ".";
                    break;
                case 370:
                    Number = 370;
                    Mirror = 370;
                    Blockname = "Static FB 6";
                    Visual = ".";
                    break;
                case 371:
                    Number = 371;
                    Mirror = 371;
                    Blockname = "Static FB 7";
                    Visual = ".";
                    break;
                case 372:
                    Number = 372;
                    Mirror = 372;
                    Blockname = "Static FB 8";
                    Visual = ".";
                    break;
                // 373 is the only id drawn with ▬. The Slime ╦ 3 piece right after it, at 374,
                // lies outside the main slime range.
                case 373:
                    Number = 373;
                    Mirror = 373;
                    Blockname = "Slimetrap Bottom";
                    Visual = "▬";
                    break;
                case 374:
                    Number = 374;
                    Mirror = 374;
                    Blockname = "Slime ╦ 3";
                    Visual = "█";
                    break;
                // 375 to 377 are three more Pile entries, all drawn with a dot.
                case 375:
                    Number = 375;
                    Mirror = 375;
                    Blockname = "Pile Pommes";
                    Visual = ".";
                    break;
                case 376:
                    Number = 376;
                    Mirror = 376;
                    Blockname = "Pile Spiral";
                    Visual = ".";
                    break;
                case 377:
                    Number = 377;
                    Mirror = 377;
                    Blockname = "Pile Books";
                    Visual = ".";
                    break;
                // Saw and Static Saw 1 to 5 all share ☼. Unlike Fragile Brain or Crusher, the
                // saw's static entries carry the same glyph as the saw itself.
                case 378:
                    Number = 378;
                    Mirror = 378;
                    Blockname = "Saw";
                    Visual = "☼";
                    break;
                case 379:
                    Number = 379;
                    Mirror = 379;
                    Blockname = "Static Saw 1";
                    Visual = "☼";
                    break;
                case 380:
                    Number = 380;
                    Mirror = 380;
                    Blockname = "Static Saw 2";
                    Visual = "☼";
                    break;
                case 381:
                    Number = 381;
                    Mirror = 381;
                    Blockname = "Static Saw 3";
                    Visual = "☼";
                    break;
                case 382:
                    Number = 382;
                    Mirror = 382;
                    Blockname = "Static Saw 4";
                    Visual = "☼";
                    break;
                case 383:
                    Number = 383;
                    Mirror = 383;
                    Blockname = "Static Saw 5";
                    Visual = "☼";
                    break;
                // The On and Off switches both use ♀, so Visual does not show the switch state;
                // only Number (384 or 385) and the name do.
                case 384:
                    Number = 384;
                    Mirror = 384;
                    Blockname = "Saw Switch On";
                    Visual = "♀";
                    break;
                case 385:
                    Number = 385;
                    Mirror = 385;
                    Blockname = "Saw Switch Off";
                    Visual = "♀";
                    break;
                // 386 to 397 are Palace pieces drawn with █. Apart from the two pairs below, they
                // mirror to themselves.
                case 386:
                    Number = 386;
                    Mirror = 386;
                    Blockname = "Palace ║";
                    Visual = "█";
                    break;
                case 387:
                    Number = 387;
                    Mirror = 387;
                    Blockname = "Palace Single";
                    Visual = "█";
                    break;
                case 388:
                    Number = 388;
                    Mirror = 388;
                    Blockname = "Palace Block Pile";
                    Visual = "█";
                    break;
                case 389:
                    Number = 389;
                    Mirror = 389;
                    Blockname = "Palace without Statue";
                    Visual = "█";
                    break;
                case 390:
                    Number = 390;
                    Mirror = 390;
                    Blockname = "Palace door siluette";
                    Visual = "█";
                    break;
                case 391:
                    Number = 391;
                    Mirror = 391;
                    Blockname = "Palace Windows";
                    Visual = "█";
                    break;
                // Palace left 1 and right 1 (392 and 393) swap, and so do left 2 and right 2 (394
                // and 395). Example: new Block(394).Mirror is 395.
                case 392:
                    Number = 392;
                    Mirror = 393;
                    Blockname = "Palace left 1";
                    Visual = "█";
                    break;
                case 393:
                    Number = 393;
                    Mirror = 392;
                    Blockname = "Palace right 1";
                    Visual = "█";
                    break;
                case 394:
                    Number = 394;
                    Mirror = 395;
                    Blockname = "Palace left 2";
                    Visual = "█";
                    break;
                case 395:
                    Number = 395;
                    Mirror = 394;
                    Blockname = "Palace right 2";
                    Visual = "█";
                    break;
                case 396:
                    Number = 396;
                    Mirror = 396;
                    Blockname = "Palace gray";
                    Visual = "█";
                    break;
                case 397:
                    Number = 397;
                    Mirror = 397;
                    Blockname = "Palace Top";
                    Visual = "█";
                    break;
                // Palace Reling and Pile Palace use a dot, while Pile Palace Bow at 400 uses ░.
                case 398:
                    Number = 398;
                    Mirror = 398;
                    Blockname = "Palace Reling";
                    Visual = ".";
                    break;
                case 399:
                    Number = 399;
                    Mirror = 399;
                    Blockname = "Pile Palace";
                    Visual = ".";
                    break;
                case 400:
                    Number = 400;
                    Mirror = 400;
                    Blockname = "Pile Palace Bow";
                    Visual = "░";
                    break;
                // Spider Net Left (401) and Spider Net Right (402) swap, and the plain Spider Net
                // at 403 mirrors to itself. This is the last swapped pair in the table: every id
                // above 402 mirrors to itself.
                case 401:
                    Number = 401;
                    Mirror = 402;
                    Blockname = "Spider Net Left";
                    Visual = ".";
                    break;
                case 402:
                    Number = 402;
                    Mirror = 401;
                    Blockname = "Spider Net Right";
                    Visual = ".";
                    break;
                case 403:
                    Number = 403;
                    Mirror = 403;
                    Blockname = "Spider Net";
                    Visual = ".";
                    break;
                // Slime Trap Drop (404) and Slimetrap drop 2 (410) use ÷. Static STD 1 to 5, at
                // 405 to 409 between them, are drawn with dots.
                case 404:
                    Number = 404;
                    Mirror = 404;
                    Blockname = "Slime Trap Drop";
                    Visual = "÷";
                    break;
                case 405:
                    Number = 405;
                    Mirror = 405;
                    Blockname = "Static STD 1";
                    Visual = ".";
                    break;
                case 406:
                    Number = 406;
                    Mirror = 406;
                    Blockname = "Static STD 2";
                    Visual = ".";
                    break;
                case 407:
                    Number = 407;
                    Mirror = 407;
                    Blockname = "Static STD 3";
                    Visual = ".";
                    break;
                case 408:
                    Number = 408;
                    Mirror = 408;
                    Blockname = "Static STD 4";
                    Visual = ".";
                    break;
                case 409:
                    Number = 409;
                    Mirror = 409;
                    Blockname = "Static STD 5";
                    Visual = ".";
                    break;
                case 410:
                    Number = 410;
                    Mirror = 410;
                    Blockname = "Slimetrap drop 2";
                    Visual = "÷";
                    break;
                case 411:
                    Number = 411;
                    Mirror = 411;
                    Blockname = "Start Rocks";
                    Visual = "S";
                    break;
                // 411 to 415 are a further Start set, and 416 to 420 are their Down versions. Here
                // the offset is plus 5 (Start Rocks 411, Start Rocks Down 416), unlike the plus 8
                // in the 158 to 173 run.
                case 412:
                    Number = 412;
                    Mirror = 412;
                    Blockname = "Start Techno";
                    Visual = "S";
                    break;
                case 413:
                    Number = 413;
                    Mirror = 413;
                    Blockname = "Start Bricks";
                    Visual = "S";
                    break;
                case 414:
                    Number = 414;
                    Mirror = 414;
                    Blockname = "Start Alternate 1";
                    Visual = "S";
                    break;
                case 415:
                    Number = 415;
                    Mirror = 415;
                    Blockname = "Start Alternate 2";
                    Visual = "S";
                    break;
                case 416:
                    Number = 416;
                    Mirror = 416;
                    Blockname = "Start Rocks Down";
                    Visual = "S";
                    break;
                case 417:
                    Number = 417;
                    Mirror = 417;
                    Blockname = "Start Techno Down";
                    Visual = "S";
                    break;
                case 418:
                    Number = 418;
                    Mirror = 418;
                    Blockname = "Start Bricks Down";
                    Visual = "S";
                    break;
                case 419:
                    Number = 419;
                    Mirror = 419;
                    Blockname = "Start Alternate 1 Down";
                    Visual = "S";
                    break;
                case 420:
                    Number = 420;
                    Mirror = 420;
                    Blockname = "Start Alternate 2 Down";
                    Visual = "S";
                    break;
                // 421 to 440 are Door Chest 1 to 20, and the chest number equals the id minus 420.
                // 440 is the highest id with a case, so new Block(441) and anything above it
                // return the default record.
                case 421:
                    Number = 421;
                    Mirror = 421;
                    Blockname = "Door Chest 1";
                    Visual = "|";
                    break;
                case 422:
                    Number = 422;
                    Mirror = 422;
                    Blockname = "Door Chest 2";
                    Visual = "|";
                    break;
                case 423:
                    Number = 423;
                    Mirror = 423;
                    Blockname = "Door Chest 3";
                    Visual = "|";
                    break;
                case 424:
                    Number = 424;
                    Mirror = 424;
                    Blockname = "Door Chest 4";
                    Visual = "|";
                    break;
                case 425:
                    Number = 425;
                    Mirror = 425;
                    Blockname = "Door Chest 5";
                    Visual = "|";
                    break;
                case 426:
                    Number = 426;
                    Mirror = 426;
                    Blockname = "Door Chest 6";
                    Visual = "|";
                    break;
                case 427:
                    Number = 427;
                    Mirror = 427;
                    Blockname = "Door Chest 7";
                    Visual = "|";
                    break;
                case 428:
                    Number = 428;
                    Mirror = 428;
                    Blockname = "Door Chest 8";
                    Visual = "|";
                    break;
                case 429:
                    Number = 429;
                    Mirror = 429;
                    Blockname = "Door Chest 9";
                    Visual = "|";
                    break;
                case 430:
                    Number = 430;
                    Mirror = 430;
                    Blockname = "Door Chest 10";
                    Visual = "|";
                    break;
                case 431:
                    Number = 431;
                    Mirror = 431;
                    Blockname = "Door Chest 11";
                    Visual = "|";
                    break;
                case 432:
                    Number = 432;
                    Mirror = 432;
                    Blockname = "Door Chest 12";
                    Visual = "|";
                    break;
                case 433:
                    Number = 433;
                    Mirror = 433;
                    Blockname = "Door Chest 13";
                    Visual = "|";
                    break;
                case 434:
                    Number = 434;
                    Mirror = 434;
                    Blockname = "Door Chest 14";
                    Visual = "|";
                    break;
                case 435:
                    Number = 435;
                    Mirror = 435;
                    Blockname = "Door Chest 15";
                    Visual = "|";
                    break;
                case 436:
                    Number = 436;
                    Mirror = 436;
                    Blockname = "Door Chest 16";
                    Visual = "|";
                    break;
                case 437:
                    Number = 437;
                    Mirror = 437;
                    Blockname = "Door Chest 17";
                    Visual = "|";
                    break;
                case 438:
                    Number = 438;
                    Mirror = 438;
                    Blockname = "Door Chest 18";
                    Visual = "|";
                    break;
                case 439:
                    Number = 439;
                    Mirror = 439;
                    Blockname = "Door Chest 19";
                    Visual = "|";
                    break;
                case 440:
                    Number = 440;
                    Mirror = 440;
                    Blockname = "Door Chest 20";
                    Visual = "|";
                    break;
                // Catch-all for every id without a case: the gaps between 110 and 138, id 245 and
                // everything above 440. The argument is not kept; Number and Mirror both become
                // 65535, and Blockname becomes the four-letter text "NULL", not a null reference.
                // Example: new Block(500).Number is 65535. 65535 has no case either, so building
                // from a default block's Mirror stays on default. Visual "." matches many real
                // entries, so Number or Blockname is what identifies this record.
                default:
                    Number = 65535;
                    Mirror = 65535;
                    Blockname = "NULL";
                    Visual = ".";
                    break;
            }
        }
    }
}
