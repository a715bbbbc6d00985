/*
 * Stores the editor-wide settings as plain fields behind get/set properties that only read and
 * write them, with no checks. The constructor fills in the defaults: ObjectMovingTime.LONGEST,
 * BlockSetter.CONNECTED, all four move and wait times 0, and both offsets 64. Because the setters
 * only store, any value is accepted, including negative offsets.
 */
namespace X_Edit.EditorHelper
{
    /// <summary>
    /// Diese Klasse stellt die allgemeinen Konfigurationen des Level-Editors dar.
    /// </summary>
    public class EditorConfig
    {
        private ObjectMovingTime mObjectMovingTime;
        private BlockSetter mBlockSetter;
        /// <summary>
        /// The move and wait times are unsigned, so they cannot go below zero, and the constructor
        /// starts them all at that minimum.
        /// </summary>
        private uint mWaitTime1;
        private uint mWaitTime2;
        private uint mMoveTime1;
        private uint mMoveTime2;
        private int mOffsetX;
        private int mOffsetY;

        public ObjectMovingTime aObjectMovingTime
        {
            get { return mObjectMovingTime; }
            set { mObjectMovingTime = value; }
        }
        public BlockSetter aBlockSetter
        {
            get { return mBlockSetter; }
            set { mBlockSetter = value; }
        }
        public uint aWaitTime1
        {
            get { return mWaitTime1; }
            set { mWaitTime1 = value; }
        }
        public uint aWaitTime2
        {
            get { return mWaitTime2; }
            set { mWaitTime2 = value; }
        }
        public uint aMoveTime1
        {
            get { return mMoveTime1; }
            set { mMoveTime1 = value; }
        }
        public uint aMoveTime2
        {
            get { return mMoveTime2; }
            set { mMoveTime2 = value; }
        }

        public int aOffsetX
        {
            get { return mOffsetX; }
            set { mOffsetX = value; }
        }
        public int aOffsetY
        {
            get { return mOffsetY; }
            set { mOffsetY = value; }
        }

        public EditorConfig()
        {
            //Default-Werte belegen
            aObjectMovingTime = ObjectMovingTime.LONGEST;
            aBlockSetter = BlockSetter.CONNECTED;
            aMoveTime1 = 0;
            aMoveTime2 = 0;
            aWaitTime1 = 0;
            aWaitTime2 = 0;
            aOffsetX = 64;
            aOffsetY = 64;
        }
    }
}
