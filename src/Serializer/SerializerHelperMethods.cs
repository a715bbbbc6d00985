/*
 * Converts integers to and from their 2- or 4-byte low-byte-first forms for the serializer.
 * Readers pick the width from the array length and writers from pLength; any other width yields 0
 * or null. The methods whose names end in old use arithmetic on powers of 256, while the rest rely
 * on BitConverter, which follows the host byte order.
 */
using System;
using System.Text;

namespace X_Edit
{
    namespace Serializer
    {
        public static class SerializerHelperMethods
        {
            public static uint getLowEndianValueold(byte[] pBytes)
            {
                uint value = 0;
                switch (pBytes.Length)
                {
                    case 2:
                        {
                            // Low byte first: {52,18} gives 52 + 18*256 = 4660.
                            value = Convert.ToUInt32(pBytes[0] + pBytes[1] * 256);
                            return value;
                        }
                    case 4:
                        {
                            value = Convert.ToUInt32(pBytes[0] + pBytes[1] * 256 + pBytes[2] * 65536 + pBytes[3] * 16777216u);
                            return value;
                        }
                    default:
                        {
                            return value;
                        }
                }
            }
            /// <summary>
            /// Gives the same results as getLowEndianValueold where BitConverter.IsLittleEndian is
            /// true; it reads from index 0.
            /// </summary>
            public static uint getLowEndianValue(byte[] pBytes)
            {
                switch (pBytes.Length)
                {
                    case 2:
                        {
                            return BitConverter.ToUInt16(pBytes, 0);
                        }
                    case 4:
                        {
                            return BitConverter.ToUInt32(pBytes, 0);
                        }
                    default:
                        {
                            return 0;
                        }
                }
            }

            public static byte[] lowEndianToByteold(uint pValue)
            {
                // Always four bytes, least significant first; 4660 gives {52,18,0,0}.
                byte[] returnArray = new byte[4];
                returnArray[0] = Convert.ToByte(pValue % 256);
                // Strips the low byte and then divides: for 4660, (4660 - 52)/256 = 18.
                UInt64 val = Convert.ToUInt64(((pValue % 65536) - (uint)(pValue % 256))/256);
                returnArray[1] = Convert.ToByte(val);
                // Removing byte 1 from the low 24 bits leaves byte 2 times 65536 plus byte 0, and
                // the integer division drops byte 0.
                val = Convert.ToUInt64((pValue % 16777216 - (pValue % 65536 - pValue % 256)) / 65536);
                returnArray[2] = Convert.ToByte(val);
                val = Convert.ToUInt64((pValue - pValue % 16777216) / 16777216);
                returnArray[3] = Convert.ToByte(val);
                return returnArray;
            }
            public static byte[] lowEndianToByte(uint pValue, int pLength)
            {
                switch (pLength)
                {
                    case 2:
                        // Convert.ToUInt16 throws OverflowException for values above 65535 rather
                        // than truncating them.
                        return BitConverter.GetBytes(Convert.ToUInt16(pValue));
                    case 4:
                        return BitConverter.GetBytes(pValue);
                    default:
                        // Any width other than 2 or 4 yields null, so callers must pass one of
                        // those two widths.
                        return null;
                }
            }



            public static int getLowEndianValueS(byte[] pBytes)
            {
                switch (pBytes.Length)
                {
                    case 2:
                        {
                            // Sign-extends the 16-bit value, so {255,255} gives -1 rather than
                            // 65535.
                            return BitConverter.ToInt16(pBytes, 0);
                        }
                    case 4:
                        {
                            return BitConverter.ToInt32(pBytes, 0);
                        }
                    default:
                        {
                            return 0;
                        }
                }
            }

            public static byte[] lowEndianToByteS(int pValue, int pLength)
            {
                switch (pLength)
                {
                    case 2:
                        // Values outside -32768..32767 make Convert.ToInt16 throw
                        // OverflowException.
                        return BitConverter.GetBytes(Convert.ToInt16(pValue));
                    case 4:
                        return BitConverter.GetBytes(pValue);
                    default:
                        return null;
                }
            }
        }
    }
}
