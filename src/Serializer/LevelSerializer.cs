/*
 * Converts between a Level and a fixed 50468-byte file image. ladeLevel rejects any other length,
 * then decodes the header fields, two 100×100 tables of two-byte cell numbers (foreground and
 * background) and 200 object records of 48 bytes each. serialisiereLevel writes the same fields at
 * the same offsets into a zeroed buffer, and speichereLevel writes that buffer to disk. Both
 * directions walk the grid column by column, with x outer and y inner. Both rely on the Level
 * already holding four Blupis, 200 object slots and a 100×100 cell array.
 */
using System.IO;
using System.Text;
using X_Edit.Map;
using System;

namespace X_Edit.Serializer
{
    public static class LevelSerializer
    {
        /// <summary>
        /// The start index for both grid coordinates, also used as the value y is reset to.
        /// </summary>
        private const int GLOBAL_LEVEL_HEADER_POSITION = 0;
        /// <summary>
        /// The cells per grid side: 100 × 100 cells × 2 bytes gives each table 20000 bytes.
        /// </summary>
        private const int GLOBAL_LEVEL_DIMENSION = 100;
        /// <summary>
        /// 868 header bytes + 20000 foreground + 20000 background + 200 objects × 48 bytes = 50468.
        /// </summary>
        private const int FILE_SIZE = 50468;
        /// <summary>
        /// The header occupies bytes 0..867, and the foreground table begins right after it.
        /// </summary>
        private const int LEVEL_HEADER_SIZE = 868;


        public static Level ladeLevel(string pPath)
        {
            Level rueck = new Level();
            // Exceptions from File.ReadAllBytes, such as a missing file, propagate to the caller,
            // as does the size exception below.
            byte[] level = File.ReadAllBytes(pPath);

            // Every fixed offset below assumes this exact length, so checking it first keeps all
            // indexing in range.
            if (level.Length != FILE_SIZE)
            {
                throw new System.Exception("The file cannot be loaded - invalid file size!");
            }

            int x = GLOBAL_LEVEL_HEADER_POSITION;
            int y = GLOBAL_LEVEL_HEADER_POSITION;

            int foregroundOffset = LEVEL_HEADER_SIZE;
            // Runs 10000 times, once per cell, and stops when the offset reaches 20868, the end of
            // the foreground table.
            while (foregroundOffset < 20868)
            {
                // With 10000 steps, x stays at most 99 while the body runs, so this guard passes
                // on every iteration.
                if ((y <= GLOBAL_LEVEL_DIMENSION - 1) && (x <= GLOBAL_LEVEL_DIMENSION - 1))
                {
                    uint foreground = SerializerHelperMethods.getLowEndianValue(new byte[] { level[foregroundOffset], level[foregroundOffset + 1] });
                    // The background table lies exactly 20000 bytes after the foreground one. For
                    // example, cell [1,2] reads its foreground at 868 + 2×102 = 1072 and its
                    // background at 21072.
                    uint hintergrund = SerializerHelperMethods.getLowEndianValue(new byte[] { level[20000 + foregroundOffset], level[20000 + foregroundOffset + 1] });
                    rueck.Levelinhalt[x, y] = new Zelle(foreground, hintergrund);
                }
                // y advances fastest: after y = 99 it wraps to 0 and x advances, matching the i/j
                // nesting in serialisiereLevel.
                if (y == GLOBAL_LEVEL_DIMENSION - 1)
                {
                    y = GLOBAL_LEVEL_HEADER_POSITION;
                    x++;
                }
                else
                {
                    y++;
                }
                foregroundOffset += 2;
            }

            byte[] tmp = new byte[40];
            // The name occupies the 40 bytes 376..415, directly after the four facing values at
            // 360..375.
            for (int pos = 376; pos <= 415; pos++)
            {
                tmp[pos - 376] = level[pos];
            }

            // The result depends on the platform's Encoding.Default, and the zero padding is not
            // trimmed, so a short name keeps trailing '\0' characters.
            rueck.Name = Encoding.Default.GetString(tmp);

            //Dimensionen auslesen
            tmp = new byte[4];
            // Each dimension is a four-byte value, with X at 212..215 and Y at 216..219.
            tmp[0] = level[212]; tmp[1] = level[213]; tmp[2] = level[214]; tmp[3] = level[215];
            rueck.DimensionX = SerializerHelperMethods.getLowEndianValue(tmp);
            tmp[0] = level[216]; tmp[1] = level[217]; tmp[2] = level[218]; tmp[3] = level[219];
            rueck.DimensionY = SerializerHelperMethods.getLowEndianValue(tmp);

            //Mtr-Nummer auslesen
            tmp = new byte[2];
            // tmp is resized to two bytes for these two adjacent fields: music at 222..223 and
            // background at 224..225.
            tmp[0] = level[222]; tmp[1] = level[223];
            rueck.Music = SerializerHelperMethods.getLowEndianValue(tmp);
            //Hintergrounda auslesen
            tmp[0] = level[224]; tmp[1] = level[225];
            rueck.Background = SerializerHelperMethods.getLowEndianValue(tmp);

            //Blupiinformationen lesen
            //Ausrichtung
            tmp = new byte[4];
            int i = 0;
            for (; i < 4; i++)
            {
                // The facing of Blupi i sits at 360 + 4i, so i = 3 uses 372..375. Blupis must
                // already hold four entries.
                tmp[0] = level[360 + (i * 4)]; tmp[1] = level[360 + (i * 4) + 1]; tmp[2] = level[360 + (i * 4) + 2]; tmp[3] = level[360 + (i * 4) + 3];
                rueck.Blupis[i].Facing = SerializerHelperMethods.getLowEndianValue(tmp);
            }
            //Startposition
            for (i = 0; i < 4; i++)
            {
                // Start positions are interleaved X/Y pairs of eight bytes from 328, so Blupi 1
                // has X at 336..339 and Y at 340..343. They are read with the S helper variant,
                // like the object coordinates.
                tmp[0] = level[328 + (i * 8)]; tmp[1] = level[328 + (i * 8) + 1]; tmp[2] = level[328 + (i * 8) + 2]; tmp[3] = level[328 + (i * 8) + 3];
                rueck.Blupis[i].StartX = SerializerHelperMethods.getLowEndianValueS(tmp);
                tmp[0] = level[332 + (i * 8)]; tmp[1] = level[332 + (i * 8) + 1]; tmp[2] = level[332 + (i * 8) + 2]; tmp[3] = level[332 + (i * 8) + 3];
                rueck.Blupis[i].StartY = SerializerHelperMethods.getLowEndianValueS(tmp);
            }

            //Objektdaten einlesen
            int anzahl = 0;
            // 200 records of 48 bytes fill 40868..50467 exactly. anzahl counts them, so
            // Levelobjekte needs at least 200 slots.
            for (i = 40868; i < 50468; i += 48)
            {
                LevelObjekt aObj = new LevelObjekt();
                //Objectype
                tmp = new byte[2];
                tmp[0] = level[i]; tmp[1] = level[i + 1];
                aObj.ObjectType = SerializerHelperMethods.getLowEndianValue(tmp);
                // Any type that isReal rejects is replaced by type 18.
                if (!LevelObjekt.isReal(aObj.ObjectType))
                {
                    aObj.ObjectType = 18;
                }

                //Movetime
                tmp[0] = level[i + 2]; tmp[1] = level[i + 3];
                aObj.MoveTime1 = SerializerHelperMethods.getLowEndianValue(tmp);

                tmp[0] = level[i + 4]; tmp[1] = level[i + 5];
                aObj.MoveTime2 = SerializerHelperMethods.getLowEndianValue(tmp);

                //Waittime
                tmp[0] = level[i + 6]; tmp[1] = level[i + 7];
                aObj.WaitTime1 = SerializerHelperMethods.getLowEndianValue(tmp);

                tmp[0] = level[i + 8]; tmp[1] = level[i + 9];
                aObj.WaitTime2 = SerializerHelperMethods.getLowEndianValue(tmp);

                //Unknown
                tmp[0] = level[i + 10]; tmp[1] = level[i + 11];
                aObj.Unknown1 = SerializerHelperMethods.getLowEndianValue(tmp);

                //Lifetime
                tmp[0] = level[i + 40]; tmp[1] = level[i + 41];
                aObj.Lifetime = SerializerHelperMethods.getLowEndianValue(tmp);
                //Spritetype
                tmp[0] = level[i + 42]; tmp[1] = level[i + 43];
                aObj.Spritetype = SerializerHelperMethods.getLowEndianValue(tmp);

                // All two-byte fields, including Lifetime and Spritetype at +40..+43, were read
                // above, so only four-byte fields use this larger buffer.
                tmp = new byte[4];
                //Startx
                tmp[0] = level[i + 12]; tmp[1] = level[i + 13]; tmp[2] = level[i + 14]; tmp[3] = level[i + 15];
                aObj.StartX = SerializerHelperMethods.getLowEndianValueS(tmp);
                //Starty
                tmp[0] = level[i + 16]; tmp[1] = level[i + 17]; tmp[2] = level[i + 18]; tmp[3] = level[i + 19];
                aObj.StartY = SerializerHelperMethods.getLowEndianValueS(tmp);
                //tx
                tmp[0] = level[i + 20]; tmp[1] = level[i + 21]; tmp[2] = level[i + 22]; tmp[3] = level[i + 23];
                aObj.TargetX = SerializerHelperMethods.getLowEndianValueS(tmp);

                //ty
                tmp[0] = level[i + 24]; tmp[1] = level[i + 25]; tmp[2] = level[i + 26]; tmp[3] = level[i + 27];
                aObj.TargetY = SerializerHelperMethods.getLowEndianValueS(tmp);

                //cx
                tmp[0] = level[i + 28]; tmp[1] = level[i + 29]; tmp[2] = level[i + 30]; tmp[3] = level[i + 31];
                aObj.CurrentX = SerializerHelperMethods.getLowEndianValueS(tmp);

                //cy
                tmp[0] = level[i + 32]; tmp[1] = level[i + 33]; tmp[2] = level[i + 34]; tmp[3] = level[i + 35];
                aObj.CurrentY = SerializerHelperMethods.getLowEndianValueS(tmp);

                //Movestate
                tmp[0] = level[i + 36]; tmp[1] = level[i + 37]; tmp[2] = level[i + 38]; tmp[3] = level[i + 39];
                aObj.MoveState = SerializerHelperMethods.getLowEndianValue(tmp);

                //Spritenr
                tmp[0] = level[i + 44]; tmp[1] = level[i + 45]; tmp[2] = level[i + 46]; tmp[3] = level[i + 47];
                aObj.SpriteNr = SerializerHelperMethods.getLowEndianValue(tmp);


                // These overwrite the current position and move state just read, so every loaded
                // object starts at its start point with MoveState 1.
                aObj.CurrentX = aObj.StartX;
                aObj.CurrentY = aObj.StartY;
                aObj.MoveState = 1;

                rueck.Levelobjekte[anzahl] = aObj;
                anzahl++;
            }


            return rueck;
        }





        public static byte[] serialisiereLevel(Level pLevel)
        {
            // The image has a fixed size, whatever the level contains.
            byte[] rueck = new byte[FILE_SIZE];

            int i = 0;
            // Every byte not written below stays zero, including the unwritten header bytes and
            // the name's padding.
            for (; i < rueck.Length; i++)
            {
                rueck[i] = 0;
            }

            // These two header bytes are written as constants; ladeLevel only checks the length
            // and does not read them back.
            rueck[0] = 1;
            rueck[2] = 3;

            // A name shorter than 40 encoded bytes leaves the rest of its field zero, which
            // ladeLevel reads back as trailing '\0' characters.
            byte[] tmp = Encoding.Default.GetBytes(pLevel.Name);
            // The encoded name fills at most the 40 bytes of its field at 376.
            for (i = 0; i < tmp.Length && i < 40; i++)
            {
                rueck[i + 376] = tmp[i];
            }

            //Dimension
          
            tmp = SerializerHelperMethods.lowEndianToByte(pLevel.DimensionX, 4);
            // These are the same offsets ladeLevel reads. Four bytes are requested here and two
            // for music and background, matching the field widths.
            rueck[212] = tmp[0]; rueck[213] = tmp[1]; rueck[214] = tmp[2]; rueck[215] = tmp[3];
            tmp = SerializerHelperMethods.lowEndianToByte(pLevel.DimensionY, 4);
            rueck[216] = tmp[0]; rueck[217] = tmp[1]; rueck[218] = tmp[2]; rueck[219] = tmp[3];

            //Music
            tmp = SerializerHelperMethods.lowEndianToByte(pLevel.Music, 2);
            rueck[222] = tmp[0]; rueck[223] = tmp[1];

            //Backround
            tmp = SerializerHelperMethods.lowEndianToByte(pLevel.Background, 2);
            rueck[224] = tmp[0]; rueck[225] = tmp[1];

           
            //Facing

            for (i = 0; i < 4; i++)
            {
                // The four facing values go to 360 + 4i, the same layout the read loop uses.
                tmp = SerializerHelperMethods.lowEndianToByte(pLevel.Blupis[i].Facing, 4);
                rueck[360 + (i * 4)] = tmp[0]; rueck[360 + (i * 4) + 1] = tmp[1]; rueck[360 + (i * 4) + 2] = tmp[2]; rueck[360 + (i * 4) + 3] = tmp[3];
            }

            //StartX, StartY
            for (i = 0; i < 4; i++)
            {
                // Uses the signed helper variant, as ladeLevel does, with X at 328 + 8i and Y at
                // 332 + 8i.
                tmp = SerializerHelperMethods.lowEndianToByteS(pLevel.Blupis[i].StartX, 4);
                rueck[328 + (i * 8)] = tmp[0]; rueck[328 + (i * 8) + 1] = tmp[1]; rueck[328 + (i * 8) + 2] = tmp[2]; rueck[328 + (i * 8) + 3] = tmp[3];
                tmp = SerializerHelperMethods.lowEndianToByteS(pLevel.Blupis[i].StartY, 4);
                rueck[332 + (i * 8)] = tmp[0]; rueck[332 + (i * 8) + 1] = tmp[1]; rueck[332 + (i * 8) + 2] = tmp[2]; rueck[332 + (i * 8) + 3] = tmp[3];
            }
           
            //Levelinhalt
            int foregroundOffset = 0;
            // i is x and j is y, so cell [i, j] goes to index 100i + j. For example, [2, 5] lands
            // at 868 + 410 = 1278 and its background at 21278.
            for (i = 0; i < 100; i++)
            {
                for (int j = 0; j < 100; j++)
                {
                    // Every cell must be non-null and the array at least 100 × 100, or this
                    // throws.
                    tmp = SerializerHelperMethods.lowEndianToByte(pLevel.Levelinhalt[i, j].Foreground.Number, 2);
                    rueck[868 + (foregroundOffset * 2)] = tmp[0];
                    rueck[868 + (foregroundOffset * 2) + 1] = tmp[1];

                    tmp = SerializerHelperMethods.lowEndianToByte(pLevel.Levelinhalt[i, j].Hintergr.Number, 2);
                    // 20868 is the foreground start plus 20000, the same gap ladeLevel uses when
                    // reading.
                    rueck[20868 + (foregroundOffset * 2)] = tmp[0];
                    rueck[20868 + (foregroundOffset * 2) + 1] = tmp[1];
                    foregroundOffset++;
                  
                }
            }

            int startObjekt = 40868;

            // All 200 slots are written, so each must hold an object. Record i starts at 40868 +
            // 48i.
            for (i = 0; i < 200; i++)
            {
                LevelObjekt aObj = pLevel.Levelobjekte[i];

                tmp = SerializerHelperMethods.lowEndianToByte(aObj.ObjectType, 2);
                rueck[startObjekt + (i * 48)] = tmp[0];
                rueck[startObjekt + (i * 48) + 1] = tmp[1];

                tmp = SerializerHelperMethods.lowEndianToByte(aObj.MoveTime1, 2);
                rueck[startObjekt + (i * 48) + 2] = tmp[0];
                rueck[startObjekt + (i * 48) + 3] = tmp[1];

                tmp = SerializerHelperMethods.lowEndianToByte(aObj.MoveTime2, 2);
                rueck[startObjekt + (i * 48) + 4] = tmp[0];
                rueck[startObjekt + (i * 48) + 5] = tmp[1];

                tmp = SerializerHelperMethods.lowEndianToByte(aObj.WaitTime1, 2);
                rueck[startObjekt + (i * 48) + 6] = tmp[0];
                rueck[startObjekt + (i * 48) + 7] = tmp[1];

                tmp = SerializerHelperMethods.lowEndianToByte(aObj.WaitTime2, 2);
                rueck[startObjekt + (i * 48) + 8] = tmp[0];
                rueck[startObjekt + (i * 48) + 9] = tmp[1];

                tmp = SerializerHelperMethods.lowEndianToByte(aObj.Unknown1, 2);
                rueck[startObjekt + (i * 48) + 10] = tmp[0];
                rueck[startObjekt + (i * 48) + 11] = tmp[1];

                // Lifetime and Spritetype are written here but sit at +40..+43, after the
                // coordinates and MoveState.
                tmp = SerializerHelperMethods.lowEndianToByte(aObj.Lifetime, 2);
                rueck[startObjekt + (i * 48) + 40] = tmp[0];
                rueck[startObjekt + (i * 48) + 41] = tmp[1];

                tmp = SerializerHelperMethods.lowEndianToByte(aObj.Spritetype, 2);
                rueck[startObjekt + (i * 48) + 42] = tmp[0];
                rueck[startObjekt + (i * 48) + 43] = tmp[1];

                // Coordinates use the signed variant, matching getLowEndianValueS on the read
                // side.
                tmp = SerializerHelperMethods.lowEndianToByteS(aObj.StartX, 4);
                rueck[startObjekt + (i * 48) + 12] = tmp[0];
                rueck[startObjekt + (i * 48) + 13] = tmp[1];
                rueck[startObjekt + (i * 48) + 14] = tmp[2];
                rueck[startObjekt + (i * 48) + 15] = tmp[3];

                tmp = SerializerHelperMethods.lowEndianToByteS(aObj.StartY, 4);
                rueck[startObjekt + (i * 48) + 16] = tmp[0];
                rueck[startObjekt + (i * 48) + 17] = tmp[1];
                rueck[startObjekt + (i * 48) + 18] = tmp[2];
                rueck[startObjekt + (i * 48) + 19] = tmp[3];

                tmp = SerializerHelperMethods.lowEndianToByteS(aObj.TargetX, 4);
                rueck[startObjekt + (i * 48) + 20] = tmp[0];
                rueck[startObjekt + (i * 48) + 21] = tmp[1];
                rueck[startObjekt + (i * 48) + 22] = tmp[2];
                rueck[startObjekt + (i * 48) + 23] = tmp[3];

                tmp = SerializerHelperMethods.lowEndianToByteS(aObj.TargetY, 4);
                rueck[startObjekt + (i * 48) + 24] = tmp[0];
                rueck[startObjekt + (i * 48) + 25] = tmp[1];
                rueck[startObjekt + (i * 48) + 26] = tmp[2];
                rueck[startObjekt + (i * 48) + 27] = tmp[3];

                // The current position and MoveState are stored as held in memory. For a
                // just-loaded level they equal the start position and 1.
                tmp = SerializerHelperMethods.lowEndianToByteS(aObj.CurrentX, 4);
                rueck[startObjekt + (i * 48) + 28] = tmp[0];
                rueck[startObjekt + (i * 48) + 29] = tmp[1];
                rueck[startObjekt + (i * 48) + 30] = tmp[2];
                rueck[startObjekt + (i * 48) + 31] = tmp[3];

                tmp = SerializerHelperMethods.lowEndianToByteS(aObj.CurrentY, 4);
                rueck[startObjekt + (i * 48) + 32] = tmp[0];
                rueck[startObjekt + (i * 48) + 33] = tmp[1];
                rueck[startObjekt + (i * 48) + 34] = tmp[2];
                rueck[startObjekt + (i * 48) + 35] = tmp[3];

                // MoveState and SpriteNr are four-byte unsigned fields, as in ladeLevel.
                tmp = SerializerHelperMethods.lowEndianToByte(aObj.MoveState, 4);
                rueck[startObjekt + (i * 48) + 36] = tmp[0];
                rueck[startObjekt + (i * 48) + 37] = tmp[1];
                rueck[startObjekt + (i * 48) + 38] = tmp[2];
                rueck[startObjekt + (i * 48) + 39] = tmp[3];
                
                tmp = SerializerHelperMethods.lowEndianToByte(aObj.SpriteNr, 4);
                rueck[startObjekt + (i * 48) + 44] = tmp[0];
                rueck[startObjekt + (i * 48) + 45] = tmp[1];
                rueck[startObjekt + (i * 48) + 46] = tmp[2];
                rueck[startObjekt + (i * 48) + 47] = tmp[3];
              
            }
            return rueck;
        }

        /// <summary>
        /// Erzeugt und speichert das potenzielle Bytestream der Level-Datei.
        /// Letztendlich werden die gesamten Informationen des Levels in einen Bytestream geschrieben, der eine in Bytes ausgelesene Datei repräsentiet.
        /// </summary>
        /// <param name="pLevel">Das Level, welches Informationen enthält</param>
        /// <param name="pPath">Der Pfad zur Level-Datei</param>
        public static void speichereLevel(Level pLevel, string pPath)
        {
            // The whole image is built before anything is written, so an exception during
            // serialization leaves the existing file untouched.
            byte[] neuerStrom = serialisiereLevel(pLevel);
            File.WriteAllBytes(pPath, neuerStrom);
        }
    }
}
