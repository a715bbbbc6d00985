/*
 * Round-trip tests of LevelSerializer against a temporary file. Each test saves or reads one path
 * of its own, which Dispose deletes afterwards. They pin the saved size, check that signed and
 * wide values survive a save and load, and check the refusal of a wrongly sized file, the old
 * four-byte reader and how object types come back.
 */
using System;
using System.IO;
using X_Edit.Map;
using X_Edit.Serializer;
using Xunit;

namespace X_Edit.Tests
{
    public class SerializerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own uniquely named
        /// file in the temp folder.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "xedit-" + Guid.NewGuid() + ".xch");

        public void Dispose()
        {
            // File.Delete does not throw when the file was never written, as in
            // OldFourByteReaderTakesTheTopBitAsAValue.
            File.Delete(path);
        }

        [Fact]
        public void SavedLevelLoadsBackEqual()
        {
            LevelInterface aEditor = new LevelInterface();
            Level aLevel = aEditor.aLevel;
            aLevel.Name = "Cave";
            aLevel.Background = 65535;
            aLevel.Music = 7;
            aLevel.setDimension(2);
            aLevel.Levelinhalt[1, 2].Foreground = new Block(440);
            aLevel.Levelinhalt[2, 1].Hintergr = new Dekor(203);
            aLevel.Blupis[3].StartX = -70;
            aLevel.Blupis[3].StartY = 6400;
            aLevel.Blupis[3].Facing = (uint)Blupi.Direction.EAST;
            // Negative positions, 65535 and a SpriteNr above 65535 check that signs and values
            // wider than 16 bits come back intact.
            aLevel.Levelobjekte[199] = new LevelObjekt(32) { StartX = -64, StartY = 128, TargetX = 640, TargetY = -4, MoveTime1 = 65535, MoveTime2 = 2, WaitTime1 = 3, WaitTime2 = 4, Spritetype = 11, SpriteNr = 70000 };

            LevelSerializer.speichereLevel(aLevel, path);
            // The saved size is pinned; FileOfTheWrongSizeIsRefused checks that one byte less is
            // refused.
            Assert.Equal(50468, new FileInfo(path).Length);
            Level aLoaded = LevelSerializer.ladeLevel(path);

            // The name comes back padded with NUL characters, which are trimmed before comparing.
            Assert.Equal("Cave", aLoaded.Name.TrimEnd('\0'));
            Assert.Equal(new uint[] { 65535, 7 }, new[] { aLoaded.Background, aLoaded.Music });
            Assert.Equal(2, aLoaded.getDimension());
            Assert.Equal(440u, aLoaded.Levelinhalt[1, 2].Foreground.Number);
            // Cell (2, 1) got only decor, so its block still reads 65535.
            Assert.Equal(65535u, aLoaded.Levelinhalt[2, 1].Foreground.Number);
            Assert.Equal(203u, aLoaded.Levelinhalt[2, 1].Hintergr.Number);
            Assert.Equal(new[] { -70, 6400 }, new[] { aLoaded.Blupis[3].StartX, aLoaded.Blupis[3].StartY });
            Assert.Equal(2u, aLoaded.Blupis[3].Facing);
            LevelObjekt aObj = aLoaded.Levelobjekte[199];
            Assert.Equal(aLevel.Levelobjekte[199].getAll2Edit(), aObj.getAll2Edit());
            // CurrentX and CurrentY were never set and load equal to the start position.
            Assert.Equal(new[] { -64, 128 }, new[] { aObj.CurrentX, aObj.CurrentY });
            Assert.False(aLoaded.Levelobjekte[0].exists());
        }

        [Fact]
        public void FileOfTheWrongSizeIsRefused()
        {
            // 50467 zero bytes is one byte short of the saved size.
            File.WriteAllBytes(path, new byte[50467]);
            Exception aError = Assert.Throws<Exception>(() => LevelSerializer.ladeLevel(path));
            Assert.Equal("The file cannot be loaded - invalid file size!", aError.Message);
        }

        [Fact]
        public void OldFourByteReaderTakesTheTopBitAsAValue()
        {
            // The low byte comes first, so 1, 0, 0, 0x80 gives 0x80000001, with the top bit kept
            // as part of the unsigned value.
            Assert.Equal(0x80000001u, SerializerHelperMethods.getLowEndianValueold(new byte[] { 1, 0, 0, 0x80 }));
        }

        [Fact]
        public void UnknownObjectTypesLoadAsFakeLifts()
        {
            Level aLevel = new Level();
            aLevel.Levelobjekte[0] = new LevelObjekt(8);
            aLevel.Levelobjekte[1] = new LevelObjekt(203);
            LevelSerializer.speichereLevel(aLevel, path);
            Level aLoaded = LevelSerializer.ladeLevel(path);
            // Type 8 is expected back as 18, while 203 loads unchanged.
            Assert.Equal(18u, aLoaded.Levelobjekte[0].ObjectType);
            Assert.Equal(203u, aLoaded.Levelobjekte[1].ObjectType);
        }
    }
}
