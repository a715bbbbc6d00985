/*
 * Holds one level object: a type code, a start, target and current point, wait and move durations
 * in ticks, a sprite selection, and the state of a back-and-forth animation. move advances that
 * animation by one call through four states (wait at start, travel to target, wait at target,
 * travel back), using Lifetime as the tick counter inside the state. reset puts the object at the
 * first state and must run before move on a fresh object, whose MoveState 0 only pins the current
 * point to 0,0. Editing helpers mirror, reverse and offset the points or rescale the timings in
 * place, and several methods turn the type code into display text.
 */
using System;
using X_Edit.Serializer;
using System.Windows.Forms;

namespace X_Edit.Map
{
    public class LevelObjekt
    {
        /// <summary>
        /// Timings and Lifetime are counted in calls to move. Lifetime counts ticks within the
        /// current state and is compared against that state's wait or move time.
        /// </summary>
        private uint aObjectType, aMoveTime1, aMoveTime2, aWaitTime1, aWaitTime2, aUnknown1;
        /// <summary>
        /// Start and Target are the two ends of the path. Current is the animated position that
        /// move, reset, reverse, mirror and the offset methods write.
        /// </summary>
        private int aStartX, aStartY, aTargetX, aTargetY, aCurrentX, aCurrentY;
        /// <summary>
        /// MoveState values 1 to 4 select the steps in move. When Spritetype is 1, types 1 and 18
        /// pass SpriteNr to Block to obtain a block name.
        /// </summary>
        private uint aMoveState, aLifetime, aSpritetype, aSpriteNr;

        public uint ObjectType { get { return aObjectType; } set { aObjectType = value; } }
        public uint MoveTime1 { get { return aMoveTime1; } set { aMoveTime1 = value; } }
        public uint MoveTime2 { get { return aMoveTime2; } set { aMoveTime2 = value; } }
        public uint WaitTime1 { get { return aWaitTime1; } set { aWaitTime1 = value; } }
        public uint WaitTime2 { get { return aWaitTime2; } set { aWaitTime2 = value; } }
        public uint Unknown1 { get { return aUnknown1; } set { aUnknown1 = value; } }
        public int StartX { get { return aStartX; } set { aStartX = value; } }
        public int StartY { get { return aStartY; } set { aStartY = value; } }
        public int TargetX { get { return aTargetX; } set { aTargetX = value; } }
        public int TargetY { get { return aTargetY; } set { aTargetY = value; } }
        public int CurrentX { get { return aCurrentX; } set { aCurrentX = value; } }
        public int CurrentY { get { return aCurrentY; } set { aCurrentY = value; } }
        public uint MoveState { get { return aMoveState; } set { aMoveState = value; } }
        public uint Lifetime { get { return aLifetime; } set { aLifetime = value; } }
        public uint Spritetype { get { return aSpritetype; } set { aSpritetype = value; } }
        public uint SpriteNr { get { return aSpriteNr; } set { aSpriteNr = value; } }

        /// <summary>
        /// Creates an empty object. Type 0 makes exists false, and MoveState 0 makes move pin it to
        /// 0,0 until reset runs. Spritetype starts at 1, the value the block-name lookups check
        /// for.
        /// </summary>
        public LevelObjekt()
        {
            this.ObjectType = 0;
            this.MoveTime1 = 0;
            this.MoveTime2 = 0;
            this.WaitTime1 = 0;
            this.WaitTime2 = 0;
            this.Unknown1 = 0;
            this.StartX = 0;
            this.StartY = 0;
            this.TargetX = 0;
            this.TargetY = 0;
            this.CurrentX = 0;
            this.CurrentY = 0;
            this.MoveState = 0;
            this.Lifetime = 0;
            this.Spritetype = 1;
            this.SpriteNr = 0;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor except for the given type; reset is still
        /// needed before move animates it.
        /// </summary>
        public LevelObjekt(uint pObjectType)
        {
            this.ObjectType = pObjectType;
            this.MoveTime1 = 0;
            this.MoveTime2 = 0;
            this.WaitTime1 = 0;
            this.WaitTime2 = 0;
            this.Unknown1 = 0;
            this.StartX = 0;
            this.StartY = 0;
            this.TargetX = 0;
            this.TargetY = 0;
            this.CurrentX = 0;
            this.CurrentY = 0;
            this.MoveState = 0;
            this.Lifetime = 0;
            this.Spritetype = 1;
            this.SpriteNr = 0;
        }

        /// <summary>
        /// Short summary with type, start, target and sprite number only; timings and animation
        /// state are left out.
        /// </summary>
        public override string ToString()
        {
            return "Typ: " + ObjectType + " X: " + StartX + " Y: " + StartY + " EX: " + TargetX + " EY: " + TargetY + " ST: " + SpriteNr;
        }

        /// <summary>
        /// Builds the multi-line text shown for editing. Move-Cycle is the plain sum of the four
        /// timings, e.g. waits 10 and 5 with moves 20 and 20 show 55, while move itself needs four
        /// more calls per cycle, one for each state change.
        /// </summary>
        public string getAll2Edit()
        {
            string lGesamt = "Human readable name: " + getObjectName(ObjectType) + "\n" + "Type: " + ObjectType + "\n" + "X1: " + StartX + "\n" + "Y1: " + StartY + "\n" + "X2: " + TargetX + "\n" + "Y2: " + TargetY + "\n" + "SpriteType: " + Spritetype + "\n" + "Spritenr: " + SpriteNr + "\n" + "WaitTime1: " + WaitTime1 + "\n" + "WaitTime2: " + WaitTime2 + "\n" + "MoveTime1: " + MoveTime1 + "\n" + "MoveTime2: " + MoveTime2 + "\n" + "Move-Cycle: " + (WaitTime1 + WaitTime2 + MoveTime1 + MoveTime2);
            // Only types 1 and 18 with Spritetype 1 get the extra block line; mirror also treats
            // type 12 as block-showing, but this text does not.
            if ((ObjectType == 1 || ObjectType == 18) && Spritetype == 1)
            {
                lGesamt = lGesamt + "\nShowing Block: " + new Block(SpriteNr).Blockname;
            }
            return lGesamt;
        }

        /// <summary>
        /// One-line variant for lists. Unlike getAll2Edit, it shows MoveState and Lifetime but not
        /// the block name.
        /// </summary>
        public string getAllForList()
        {
            string lGesamt = getObjectName(ObjectType) + " Start: " + StartX + " / " + StartY + " Target: " + TargetX + " / " + TargetY + " SpriteType: " + Spritetype + " - " + SpriteNr + " WaitTimes: " + WaitTime1 + " / " + WaitTime2 + " MoveTimes: " + MoveTime1 + " / " + MoveTime2 + " Move-Cycle: " + (WaitTime1 + WaitTime2 + MoveTime1 + MoveTime2) + " Move-State: " + MoveState + " Lifetime: " + Lifetime;
            return lGesamt;
        }

        /// <summary>
        /// Flips the object horizontally in place: the X values are transformed first, then
        /// type-specific sprite and type swaps follow, and a final shift is applied depending on
        /// type and motion.
        /// </summary>
        public void mirror()
        {
            // Only the three X values go through mirrorPosition; mirror never changes any Y value.
            StartX = CalculationMethods.mirrorPosition(StartX);
            TargetX = CalculationMethods.mirrorPosition(TargetX);
            CurrentX = CalculationMethods.mirrorPosition(CurrentX);
            {
                // For types 1, 12 and 18 showing a block (Spritetype 1), SpriteNr is replaced by
                // the Mirror value of the Block built from it. Types 47 and 48 trade places,
                // which, by the name lookups, turns a belt pushing right into one pushing left and
                // back.
                if ((ObjectType == 1 || ObjectType == 12 || ObjectType == 18) && Spritetype == 1)
                {
                    SpriteNr = new Block(SpriteNr).Mirror;
                }
                else if (ObjectType == 47)
                {
                    ObjectType = 48;
                }
                else if (ObjectType == 48)
                {
                    ObjectType = 47;
                }

                // The condition reduces to "moving, or type 1, 12 or 18", and isMoving is asked on
                // the already mirrored values. Such objects get all three X values lowered by 4,
                // while a standing object of another type, e.g. type 5 with Start equal to Target,
                // keeps its mirrored X unchanged.
                if (this.isMoving() || !this.isMoving() && (ObjectType == 1 || ObjectType == 12 || ObjectType == 18))
                {
                    StartX = StartX - 4;
                    TargetX = TargetX - 4;
                    CurrentX = CurrentX - 4;
                }
            }
        }

        /// <summary>
        /// Swaps start and target on both axes and puts Current on the new start. MoveState,
        /// Lifetime and all four timings are left untouched. Example: Start 10,0 and Target 50,0
        /// with MoveTime1 20 and MoveTime2 40 become Start 50,0 and Target 10,0, and the leg from
        /// 50 to 10 now takes MoveTime1, 20 ticks, instead of 40.
        /// </summary>
        public void reverse()
        {
            int temp = 0;

            temp = TargetX;
            TargetX = StartX;
            StartX = temp;
            // Current follows the new start so the drawn position matches it without a reset.
            CurrentX = StartX;
            temp = TargetY;
            TargetY = StartY;
            StartY = temp;
            CurrentY = StartY;

        }

        /// <summary>
        /// Like reverse, but it also swaps MoveTime1 with MoveTime2 and WaitTime1 with WaitTime2.
        /// Each physical leg therefore keeps its own duration and each wait stays at its point, and
        /// only the point the cycle begins from changes: in the reverse example the leg from 50 to
        /// 10 keeps its 40 ticks.
        /// </summary>
        public void fullreverse()
        {
            int temp = 0;
            uint temp2 = 0;
            temp = TargetX;
            TargetX = StartX;
            StartX = temp;
            CurrentX = StartX;
            temp = TargetY;
            TargetY = StartY;
            StartY = temp;
            CurrentY = StartY;
            temp2 = this.MoveTime2;
            this.MoveTime2 = this.MoveTime1;
            this.MoveTime1 = temp2;
            temp2 = this.WaitTime2;
            this.WaitTime2 = this.WaitTime1;
            this.WaitTime1 = temp2;
        }

        /// <summary>
        /// Shifts start, current and target together, so the path keeps its shape and length.
        /// Lifetime and MoveState are kept, so a running animation continues from the same phase.
        /// </summary>
        public void fulloffset(int iX, int iY)
        {
            StartX += iX;
            StartY += iY;
            CurrentX += iX;
            CurrentY += iY;
            TargetX += iX;
            TargetY += iY;
        }

        /// <summary>
        /// Moves only the start and the current point, so the target stays put and the path
        /// changes: Start 10 and Target 50 with iX 20 give Start 30 and a leg of 20 instead of 40.
        /// </summary>
        public void startoffset(int iX, int iY)
        {
            StartX += iX;
            StartY += iY;
            CurrentX += iX;
            CurrentY += iY;
        }

        /// <summary>
        /// Moves only the target. Current is left where it is until move next computes or snaps it.
        /// </summary>
        public void targetoffset(int iX, int iY)
        {
            TargetX += iX;
            TargetY += iY;
        }

        /// <summary>
        /// Scales every phase by the same factor, so the object takes longer: MoveTime1 20 with
        /// multiplier 2 becomes 40 ticks for the same distance. The products are uint and wrap
        /// around in an unchecked context instead of failing.
        /// </summary>
        public void multiplyspeed(uint multiplier)
        {
            MoveTime1 = MoveTime1 * multiplier;
            MoveTime2 = MoveTime2 * multiplier;
            WaitTime1 = WaitTime1 * multiplier;
            WaitTime2 = WaitTime2 * multiplier;
        }

        /// <summary>
        /// Shortens every phase with integer division, so remainders are dropped: 5 divided by 2
        /// gives 2, and multiplying back by 2 gives 4, not 5. A divisor of 0 throws
        /// DivideByZeroException on the first line, before any field changes.
        /// </summary>
        public void dividespeed(uint divisor)
        {
            MoveTime1 = MoveTime1 / divisor;
            MoveTime2 = MoveTime2 / divisor;
            WaitTime1 = WaitTime1 / divisor;
            WaitTime2 = WaitTime2 / divisor;
        }

        /// <summary>
        /// An object counts as moving only if start and target differ on at least one axis; move
        /// does nothing for one that does not.
        /// </summary>
        public bool isMoving()
        {
            if (this.StartX == this.TargetX && this.StartY == this.TargetY)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Type 0 is the only value for which this is false. move skips such objects, and the
        /// parameterless constructor produces one.
        /// </summary>
        public bool exists()
        {
            if (this.ObjectType != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the type code to a display label. Codes not listed, 0 among them, give the literal
        /// text "NULL", not a null reference. Its labels for types 15, 17, 19, 26 and 46 differ
        /// from those of getObjectName and getObjectNameInstance, which share one list.
        /// </summary>
        public string objectName()
        {
            string name = "";
            switch (this.ObjectType)
            {
                case 1:
                    {
                        name = "Lift";
                        break;
                    };
                case 2:
                    {
                        name = "Bomb on ground";
                        break;
                    };

                case 3:
                    {
                        name = "Bomb on Ceiling";
                        break;
                    };
                case 4:
                    {
                        name = "Dozer";
                        break;
                    };
                case 5:
                    {
                        name = "Treasure";
                        break;
                    };
                case 6:
                    {
                        name = "Egg";
                        break;
                    };
                case 7:
                    {
                        name = "Goal Arrow";
                        break;
                    };
                case 12:
                    {
                        name = "Box or secret box";
                        break;
                    };
                case 13:
                    {
                        name = "Helicopter JetPack";
                        break;
                    };
                case 15:
                    {
                        name = "Underwaterbubbles (do not move)";
                        break;
                    };
                case 16:
                    {
                        name = "Mobile Bomb";
                        break;
                    };
                case 17:
                    {
                        name = "Fish Shark";
                        break;
                    };
                case 18:
                    {
                        name = "Fake Lift (ghost element)";
                        break;
                    };
                case 19:
                    {
                        name = "Subaru 4x4";
                        break;
                    };
                case 20:
                    {
                        name = "Bird";
                        break;
                    };
                case 21:
                    {
                        name = "Goal Key";
                        break;
                    };
                case 24:
                    {
                        name = "Skateboard";
                        break;
                    };
                case 25:
                    {
                        name = "Shield";
                        break;
                    };
                case 26:
                    {
                        name = "Quicklollypop";
                        break;
                    };
                case 28:
                    {
                        name = "Glue Tank";
                        break;
                    };
                case 29:
                    {
                        name = "Birdlime";
                        break;
                    }
                case 30:
                    {
                        name = "Hidedrink";
                        break;
                    };
                case 31:
                    {
                        name = "Powercharge-Station";
                        break;
                    };
                case 32:
                    {
                        name = "Pilot-Enemy";
                        break;
                    };
                case 33:
                    {
                        name = "Tank-Enemy";
                        break;
                    };
                case 34:
                    {
                        name = "Glue Blupi facing right";
                        break;
                    };
                case 40:
                    {
                        name = "Leftright-Swapper";
                        break;
                    };
                case 44:
                    {
                        name = "WASP";
                        break;
                    };
                case 46:
                    {
                        name = "IOVERCRAFT Hovercraft";
                        break;
                    };
                case 47:
                    {
                        name = "Belt Lift, pushes right";
                        break;
                    };
                case 48:
                    {
                        name = "Belt Lift, pushes left";
                        break;
                    };
                case 49:
                    {
                        name = "Red Key";
                        break;
                    };
                case 50:
                    {
                        name = "Green Key";
                        break;
                    };
                case 51:
                    {
                        name = "Blue Key";
                        break;
                    };
                case 54:
                    {
                        name = "Slime monster";
                        break;
                    };
                case 55:
                    {
                        name = "Dynamite";
                        break;
                    };
                case 96:
                    {
                        name = "Homing Bomb";
                        break;
                    };
                case 97:
                    {
                        name = "Homing Bomb activated";
                        break;
                    };
                case 200:
                    {
                        name = "Personal Bomb 1 yellow";
                        break;
                    };
                case 201:
                    {
                        name = "Personal Bomb 2 orange";
                        break;
                    };
                case 202:
                    {
                        name = "Personal Bomb 3 blue";
                        break;
                    };
                case 203:
                    {
                        name = "Personal Bomb 4 green";
                        break;
                    };
                default:
                    {
                        name = "NULL";
                        break;
                    };
            }
            return name;
        }

        /// <summary>
        /// Static form of the type-to-label lookup, usable without an instance; getAll2Edit and
        /// getAllForList call it with the object's own type.
        /// </summary>
        public static string getObjectName(uint pObjectName)
        {
            string name = "";
            switch (pObjectName)
            {
                case 1:
                    {
                        name = "Lift";
                        break;
                    };
                case 2:
                    {
                        name = "Bomb on ground";
                        break;
                    };

                case 3:
                    {
                        name = "Bomb on Ceiling";
                        break;
                    };
                case 4:
                    {
                        name = "Dozer";
                        break;
                    };
                case 5:
                    {
                        name = "Treasure";
                        break;
                    };
                case 6:
                    {
                        name = "Egg";
                        break;
                    };
                case 7:
                    {
                        name = "Goal Arrow";
                        break;
                    };
                case 12:
                    {
                        name = "Box or secret box";
                        break;
                    };
                case 13:
                    {
                        name = "Helicopter JetPack";
                        break;
                    };
                case 15:
                    {
                        name = "Underwaterbubbles [do not move]";
                        break;
                    };
                case 16:
                    {
                        name = "Mobile Bomb";
                        break;
                    };
                case 17:
                    {
                        name = "Fish";
                        break;
                    };
                case 18:
                    {
                        name = "Fake Lift (ghost element)";
                        break;
                    };
                case 19:
                    {
                        name = "4x4";
                        break;
                    };
                case 20:
                    {
                        name = "Bird";
                        break;
                    };
                case 21:
                    {
                        name = "Goal Key";
                        break;
                    };
                case 24:
                    {
                        name = "Skateboard";
                        break;
                    };
                case 25:
                    {
                        name = "Shield";
                        break;
                    };
                case 26:
                    {
                        name = "Lollypop";
                        break;
                    };
                case 28:
                    {
                        name = "Glue Tank";
                        break;
                    };
                case 29:
                    {
                        name = "Birdlime";
                        break;
                    }
                case 30:
                    {
                        name = "Hidedrink";
                        break;
                    };
                case 31:
                    {
                        name = "Powercharge-Station";
                        break;
                    };
                case 32:
                    {
                        name = "Pilot-Enemy";
                        break;
                    };
                case 33:
                    {
                        name = "Tank-Enemy";
                        break;
                    };
                case 34:
                    {
                        name = "Glue Blupi facing right";
                        break;
                    };
                case 40:
                    {
                        name = "Leftright-Swapper";
                        break;
                    };
                case 44:
                    {
                        name = "WASP";
                        break;
                    };
                case 46:
                    {
                        name = "Hovercraft";
                        break;
                    };
                case 47:
                    {
                        name = "Belt Lift, pushes right";
                        break;
                    };
                case 48:
                    {
                        name = "Belt Lift, pushes left";
                        break;
                    };
                case 49:
                    {
                        name = "Red Key";
                        break;
                    };
                case 50:
                    {
                        name = "Green Key";
                        break;
                    };
                case 51:
                    {
                        name = "Blue Key";
                        break;
                    };
                case 54:
                    {
                        name = "Slime monster";
                        break;
                    };
                case 55:
                    {
                        name = "Dynamite";
                        break;
                    };
                case 96:
                    {
                        name = "Homing Bomb";
                        break;
                    };
                case 97:
                    {
                        name = "Homing Bomb activated";
                        break;
                    };
                case 200:
                    {
                        name = "Personal Bomb 1 yellow";
                        break;
                    };
                case 201:
                    {
                        name = "Personal Bomb 2 orange";
                        break;
                    };
                case 202:
                    {
                        name = "Personal Bomb 3 blue";
                        break;
                    };
                case 203:
                    {
                        name = "Personal Bomb 4 green";
                        break;
                    };
                default:
                    {
                        name = "NULL";
                        break;
                    };
            }
            return name;
        }

        /// <summary>
        /// Instance label lookup with the same texts as getObjectName, extended after the switch
        /// for lifts that show a block.
        /// </summary>
        public string getObjectNameInstance()
        {
            string name = "";
            switch (this.ObjectType)
            {
                case 1:
                    {
                        name = "Lift";
                        break;
                    };
                case 2:
                    {
                        name = "Bomb on ground";
                        break;
                    };

                case 3:
                    {
                        name = "Bomb on Ceiling";
                        break;
                    };
                case 4:
                    {
                        name = "Dozer";
                        break;
                    };
                case 5:
                    {
                        name = "Treasure";
                        break;
                    };
                case 6:
                    {
                        name = "Egg";
                        break;
                    };
                case 7:
                    {
                        name = "Goal Arrow";
                        break;
                    };
                case 12:
                    {
                        name = "Box or secret box";
                        break;
                    };
                case 13:
                    {
                        name = "Helicopter JetPack";
                        break;
                    };
                case 15:
                    {
                        name = "Underwaterbubbles [do not move]";
                        break;
                    };
                case 16:
                    {
                        name = "Mobile Bomb";
                        break;
                    };
                case 17:
                    {
                        name = "Fish";
                        break;
                    };
                case 18:
                    {
                        name = "Fake Lift (ghost element)";
                        break;
                    };
                case 19:
                    {
                        name = "4x4";
                        break;
                    };
                case 20:
                    {
                        name = "Bird";
                        break;
                    };
                case 21:
                    {
                        name = "Goal Key";
                        break;
                    };
                case 24:
                    {
                        name = "Skateboard";
                        break;
                    };
                case 25:
                    {
                        name = "Shield";
                        break;
                    };
                case 26:
                    {
                        name = "Lollypop";
                        break;
                    };
                case 28:
                    {
                        name = "Glue Tank";
                        break;
                    };
                case 29:
                    {
                        name = "Birdlime";
                        break;
                    }
                case 30:
                    {
                        name = "Hidedrink";
                        break;
                    };
                case 31:
                    {
                        name = "Powercharge-Station";
                        break;
                    };
                case 32:
                    {
                        name = "Pilot-Enemy";
                        break;
                    };
                case 33:
                    {
                        name = "Tank-Enemy";
                        break;
                    };
                case 34:
                    {
                        name = "Glue Blupi facing right";
                        break;
                    };
                case 40:
                    {
                        name = "Leftright-Swapper";
                        break;
                    };
                case 44:
                    {
                        name = "WASP";
                        break;
                    };
                case 46:
                    {
                        name = "Hovercraft";
                        break;
                    };
                case 47:
                    {
                        name = "Belt Lift, pushes right";
                        break;
                    };
                case 48:
                    {
                        name = "Belt Lift, pushes left";
                        break;
                    };
                case 49:
                    {
                        name = "Red Key";
                        break;
                    };
                case 50:
                    {
                        name = "Green Key";
                        break;
                    };
                case 51:
                    {
                        name = "Blue Key";
                        break;
                    };
                case 54:
                    {
                        name = "Slime monster";
                        break;
                    };
                case 55:
                    {
                        name = "Dynamite";
                        break;
                    };
                case 96:
                    {
                        name = "Homing Bomb";
                        break;
                    };
                case 97:
                    {
                        name = "Homing Bomb activated";
                        break;
                    };
                case 200:
                    {
                        name = "Personal Bomb 1 yellow";
                        break;
                    };
                case 201:
                    {
                        name = "Personal Bomb 2 orange";
                        break;
                    };
                case 202:
                    {
                        name = "Personal Bomb 3 blue";
                        break;
                    };
                case 203:
                    {
                        name = "Personal Bomb 4 green";
                        break;
                    };
                default:
                    {
                        name = "NULL";
                        break;
                    };
            }
            // Types 1 and 18 with Spritetype 1 get the shown block's name appended after " -> ",
            // taken from Block(SpriteNr).Blockname, matching the extra line in getAll2Edit.
            if ((ObjectType == 1 || ObjectType == 18) && Spritetype == 1)
            {
                name = name + " -> " + new Block(SpriteNr).Blockname;
            }
            return name;
        }

        /// <summary>
        /// Every field is an int or uint, so the memberwise copy shares nothing with the original,
        /// and either one can be edited without affecting the other.
        /// </summary>
        public LevelObjekt Clone()
        {
            return (LevelObjekt)this.MemberwiseClone();
        }

        /// <summary>
        /// True exactly for 0 and for the codes for which getObjectName returns something other
        /// than "NULL". Codes listed with an empty case, e.g. 8 or 14, and every unlisted code,
        /// e.g. 100, keep the initial false.
        /// </summary>
        public static bool isReal(uint pType)
        {
            bool bReal = false;
            switch (pType)
            {
                // Unlike exists, which treats 0 as no object, this accepts 0.
                case 0:
                    {
                        bReal = true;
                        break;
                    }
                case 1:
                    {
                        bReal = true;
                        break;
                    }
                case 2:
                    {
                        bReal = true;
                        break;
                    }
                case 3:
                    {
                        bReal = true;
                        break;
                    }
                case 4:
                    {
                        bReal = true;
                        break;
                    }
                case 5:
                    {
                        bReal = true;
                        break;
                    }
                case 6:
                    {
                        bReal = true;
                        break;
                    }
                case 7:
                    {
                        bReal = true;
                        break;
                    }
                case 8:
                    {
                        break;
                    }
                case 9:
                    {
                        break;
                    }
                case 10:
                    {
                        break;
                    }
                case 11:
                    {
                        break;
                    }
                case 12:
                    {
                        bReal = true;
                        break;
                    }
                case 13:
                    {
                        bReal = true;
                        break;
                    }
                case 14:
                    {
                        break;
                    }
                case 15:
                    {
                        bReal = true;
                        break;
                    }
                case 16:
                    {
                        bReal = true;
                        break;
                    }
                case 17:
                    {
                        bReal = true;
                        break;
                    }
                case 18:
                    {
                        bReal = true;
                        break;
                    }
                case 19:
                    {
                        bReal = true;
                        break;
                    }
                case 20:
                    {
                        bReal = true;
                        break;
                    }
                case 21:
                    {
                        bReal = true;
                        break;
                    }
                case 22:
                    {
                        break;
                    }
                case 23:
                    {
                        break;
                    }
                case 24:
                    {
                        bReal = true;
                        break;
                    }
                case 25:
                    {
                        bReal = true;
                        break;
                    }
                case 26:
                    {
                        bReal = true;
                        break;
                    }
                case 27:
                    {
                        break;
                    }
                case 28:
                    {
                        bReal = true;
                        break;
                    }
                case 29:
                    {
                        bReal = true;
                        break;
                    }
                case 30:
                    {
                        bReal = true;
                        break;
                    }
                case 31:
                    {
                        bReal = true;
                        break;
                    }
                case 32:
                    {
                        bReal = true;
                        break;
                    }
                case 33:
                    {
                        bReal = true;
                        break;
                    }
                case 34:
                    {
                        bReal = true;
                        break;
                    }
                case 35:
                    {
                        break;
                    }
                case 36:
                    {
                        break;
                    }
                case 37:
                    {
                        break;
                    }
                case 38:
                    {
                        break;
                    }
                case 39:
                    {
                        break;
                    }
                case 40:
                    {
                        bReal = true;
                        break;
                    }
                case 41:
                    {
                        break;
                    }
                case 42:
                    {
                        break;
                    }
                case 43:
                    {
                        break;
                    }
                case 44:
                    {
                        bReal = true;
                        break;
                    }
                case 45:
                    {
                        break;
                    }
                case 46:
                    {
                        bReal = true;
                        break;
                    }
                case 47:
                    {
                        bReal = true;
                        break;
                    }
                case 48:
                    {
                        bReal = true;
                        break;
                    }
                case 49:
                    {
                        bReal = true;
                        break;
                    }
                case 50:
                    {
                        bReal = true;
                        break;
                    }
                case 51:
                    {
                        bReal = true;
                        break;
                    }
                case 52:
                    {
                        break;
                    }
                case 53:
                    {
                        break;
                    }
                case 54:
                    {
                        bReal = true;
                        break;
                    }
                case 55:
                    {
                        bReal = true;
                        break;
                    }
                case 96:
                    {
                        bReal = true;
                        break;
                    }
                case 97:
                    {
                        bReal = true;
                        break;
                    }
                case 200:
                    {
                        bReal = true;
                        break;
                    }
                case 201:
                    {
                        bReal = true;
                        break;
                    }
                case 202:
                    {
                        bReal = true;
                        break;
                    }
                case 203:
                    {
                        bReal = true;
                        break;
                    }
            }
            return bReal;
        }

        /// <summary>
        /// Returns a per-type flag. It is false for types 1, 3, 4, 12, 16, 17, 18, 20, 32, 33, 44,
        /// 47, 48 and 54, and true for every other code.
        /// </summary>
        public bool hasYOffsetWhenMoving()
        {
            bool bYOffset;
            switch (ObjectType)
            {
                case 1:
                    {
                        bYOffset = false;
                        break;
                    }
                case 2:
                    {
                        bYOffset = true;
                        break;
                    }
                case 3:
                    {
                        bYOffset = false;
                        break;
                    }
                case 4:
                    {
                        bYOffset = false;
                        break;
                    }

                case 12:
                    {
                        bYOffset = false;
                        break;
                    }
                case 13:
                    {
                        bYOffset = true;
                        break;
                    }
                case 14:
                    {
                        bYOffset = true;
                        break;
                    }
                case 15:
                    {
                        bYOffset = true;
                        break;
                    }
                case 16:
                    {
                        bYOffset = false;
                        break;
                    }
                case 17:
                    {
                        bYOffset = false;
                        break;
                    }
                case 18:
                    {
                        bYOffset = false;
                        break;
                    }
                case 19:
                    {
                        bYOffset = true;
                        break;
                    }
                case 20:
                    {
                        bYOffset = false;
                        break;
                    }
                case 21:
                    {
                        bYOffset = true;
                        break;
                    }
                case 22:
                    {
                        bYOffset = true;
                        break;
                    }
                case 23:
                    {
                        bYOffset = true;
                        break;
                    }
                case 24:
                    {
                        bYOffset = true;
                        break;
                    }
                case 25:
                    {
                        bYOffset = true;
                        break;
                    }
                case 26:
                    {
                        bYOffset = true;
                        break;
                    }
                case 30:
                    {
                        bYOffset = true;
                        break;
                    }
                case 31:
                    {
                        bYOffset = true;
                        break;
                    }
                case 32:
                    {
                        bYOffset = false;
                        break;
                    }
                case 33:
                    {
                        bYOffset = false;
                        break;
                    }
                case 34:
                    {
                        bYOffset = true;
                        break;
                    }
                case 40:
                    {
                        bYOffset = true;
                        break;
                    }
                case 44:
                    {
                        bYOffset = false;
                        break;
                    }
                case 45:
                    {
                        bYOffset = true;
                        break;
                    }
                case 46:
                    {
                        bYOffset = true;
                        break;
                    }
                case 47:
                    {
                        bYOffset = false;
                        break;
                    }
                case 48:
                    {
                        bYOffset = false;
                        break;
                    }
                case 49:
                    {
                        bYOffset = true;
                        break;
                    }
                case 50:
                    {
                        bYOffset = true;
                        break;
                    }
                case 51:
                    {
                        bYOffset = true;
                        break;
                    }
                case 54:
                    {
                        bYOffset = false;
                        break;
                    }
                case 55:
                    {
                        bYOffset = true;
                        break;
                    }
                // Unlisted types, e.g. 5 or 100, fall through to here and get true.
                default:
                    {
                        bYOffset = true;
                        break;
                    }
            };
            return bYOffset;
        }

        /// <summary>
        /// Advances the animation by one call; an object that stands still or has type 0 is left
        /// unchanged. Without outside changes, a full cycle takes WaitTime1 + MoveTime1 + WaitTime2
        /// + MoveTime2 + 4 calls, because in each state one extra call only ends the phase: timings
        /// 2, 4, 2 and 4 give 16 calls.
        /// </summary>
        public void move()
        {
            if (this.isMoving() && this.exists())
            {
                int diffX, diffY;
                // Convert.ToInt32 throws OverflowException for a uint above int.MaxValue, so
                // MoveState, Lifetime and the timings must stay within int range for move to run.
                switch (Convert.ToInt32(this.MoveState))
                {
                    case 1: //am Startpunkt anschließend zum Zielpunkt fahren
                        {
                            // With WaitTime1 of 0, the wait is skipped in one call that also snaps
                            // Current to Start. Otherwise Current is not touched, and Lifetime
                            // counts up to WaitTime1: WaitTime1 3 takes calls at Lifetime 0, 1 and
                            // 2 to count, and a fourth to switch to state 2.
                            if (this.WaitTime1 == 0) { this.CurrentX = this.StartX; this.CurrentY = this.StartY; this.Lifetime = 0; this.MoveState = 2; }
                            else if (Convert.ToInt32(this.Lifetime) < Convert.ToInt32(this.WaitTime1)) { this.Lifetime++; }
                            else { this.Lifetime = 0; this.MoveState = 2; }
                            break;
                        }
                    case 2: //Startpunkt -> Zielpunkt
                        {
                            // Lifetime is raised before use, so the ratio runs from 1/MoveTime1 up
                            // to exactly 1 and the last moving call already reaches the target.
                            // With MoveTime1 of 0 this branch is skipped, the division is never
                            // reached, and the object jumps straight to the target.
                            if (Convert.ToInt32(this.Lifetime) < Convert.ToInt32(this.MoveTime1)) //Zielpunkt nach deren Zeit erreicht? nein: fahren
                            {
                                this.Lifetime++;
                                // The side is chosen by comparing Start with Target, so diffX is
                                // always positive and the direction is applied in the assignment.
                                if (this.StartX < this.TargetX) //richtung nach rechts X
                                {
                                    diffX = this.TargetX - this.StartX;
                                    // The cast truncates, so Current advances in whole steps:
                                    // StartX 10, TargetX 50 and MoveTime1 3 give 23, then 36, then
                                    // 50 at Lifetime 3.
                                    int newdiffX = (int)(diffX * (((float)(this.Lifetime)) / ((float)(this.MoveTime1))));
                                    this.CurrentX = this.StartX + newdiffX;
                                }
                                else if (this.StartX > this.TargetX) //richtung nach links X
                                {
                                    diffX = this.StartX - this.TargetX;
                                    int newdiffX = (int)(diffX * (((float)(this.Lifetime)) / ((float)(this.MoveTime1))));
                                    this.CurrentX = this.StartX - newdiffX;
                                }
                                // An axis whose start and target coincide takes neither branch, so
                                // that coordinate of Current keeps its earlier value, normally the
                                // one set by reset or by the last arrival.
                                if (this.StartY < this.TargetY) //richtung nach unten Y
                                {
                                    diffY = this.TargetY - this.StartY;
                                    int newdiffY = (int)(diffY * (((float)(this.Lifetime)) / ((float)(this.MoveTime1))));
                                    this.CurrentY = this.StartY + newdiffY;
                                }
                                else if (this.StartY > this.TargetY) //richtung nach oben Y
                                {
                                    diffY = this.StartY - this.TargetY;
                                    int newdiffY = (int)(diffY * (((float)(this.Lifetime)) / ((float)(this.MoveTime1))));
                                    this.CurrentY = this.StartY - newdiffY;
                                }
                            }
                            else //Ziel erreicht: warten am Ziel
                            {
                                // Snapping to the exact target removes any rounding left by the
                                // truncated steps before the wait in state 3 begins.
                                this.Lifetime = 0;
                                this.MoveState = 3;
                                this.CurrentX = this.TargetX;
                                this.CurrentY = this.TargetY;
                            }
                            break;
                        }
                    case 3: //am Zielpunkt anschließend zum Startpunkt fahren
                        {
                            // Same as state 1 but using WaitTime2 at the target; a zero wait snaps
                            // Current to Target and starts the return leg at once.
                            if (this.WaitTime2 == 0) { this.CurrentX = this.TargetX; this.CurrentY = this.TargetY; this.Lifetime = 0; this.MoveState = 4; }
                            else if (Convert.ToInt32(this.Lifetime) < Convert.ToInt32(this.WaitTime2)) { this.Lifetime++; }
                            else { this.Lifetime = 0; this.MoveState = 4; }
                            break;
                        }
                    case 4: //Zielpunkt -> Startpunkt
                        {
                            // Return leg timed by MoveTime2, with the same zero-time shortcut as
                            // the outbound leg.
                            if (Convert.ToInt32(this.Lifetime) < Convert.ToInt32(this.MoveTime2)) //Startpunkt nach deren Zeit erreicht? nein: fahren
                            {
                                this.Lifetime++;
                                // Same side test as the outbound leg, but the offset is now taken
                                // from Target back toward Start.
                                if (this.StartX < this.TargetX) //richtung nach rechts X
                                {
                                    diffX = this.TargetX - this.StartX;
                                    int newdiffX = (int)(diffX * (((float)(this.Lifetime)) / ((float)(this.MoveTime2))));
                                    // With StartX 10, TargetX 50 and MoveTime2 2, Current goes 30
                                    // and then 10.
                                    this.CurrentX = this.TargetX - newdiffX;
                                }
                                else if (this.StartX > this.TargetX) //richtung nach links X
                                {
                                    diffX = this.StartX - this.TargetX;
                                    int newdiffX = (int)(diffX * (((float)(this.Lifetime)) / ((float)(this.MoveTime2))));
                                    this.CurrentX = this.TargetX + newdiffX;
                                }
                                if (this.StartY < this.TargetY) //richtung nach unten Y
                                {
                                    diffY = this.TargetY - this.StartY;
                                    int newdiffY = (int)(diffY * (((float)(this.Lifetime)) / ((float)(this.MoveTime2))));
                                    this.CurrentY = this.TargetY - newdiffY;
                                }
                                else if (this.StartY > this.TargetY) //richtung nach oben Y
                                {
                                    diffY = this.StartY - this.TargetY;
                                    int newdiffY = (int)(diffY * (((float)(this.Lifetime)) / ((float)(this.MoveTime2))));
                                    this.CurrentY = this.TargetY + newdiffY;
                                }
                            }
                            else //Ziel erreicht: warten am Startpunkt
                            {
                                // Arriving back at the start closes the cycle: state 1 begins
                                // again with Lifetime 0, and the next cycle repeats the same
                                // timings.
                                this.Lifetime = 0;
                                this.MoveState = 1;
                                this.CurrentX = this.StartX;
                                this.CurrentY = this.StartY;
                            }
                            break;
                        }
                    // Any MoveState outside 1 to 4, including the constructors' 0, only pins
                    // Current to 0,0 and never changes the state, so the object stays there until
                    // reset sets state 1.
                    default:
                        {
                            this.CurrentX = 0;
                            this.CurrentY = 0;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Puts the animation at the beginning of the wait at Start with Lifetime 0. Call it before
        /// the first move on a new object, and whenever the cycle should restart from the
        /// beginning.
        /// </summary>
        public void reset()
        {
            this.Lifetime = 0;
            this.MoveState = 1;
            this.CurrentX = this.StartX;
            this.CurrentY = this.StartY;
        }
    }
}
