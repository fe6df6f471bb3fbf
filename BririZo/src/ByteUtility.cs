using System;
using System.Linq;

namespace BririZo
{
    /// <summary>
    /// Byte,Hex String, Ushort between Convert class
    /// </summary>
    public class ByteUtility
    {
        public static byte[] GetByteArrayByLength(byte[] RawData, int byteLength)
        {
            byte[] returnByte = new byte[byteLength];
            for (int i = 0; i < byteLength; i++)
            {
                // RawData must hold at least byteLength bytes.
                returnByte[i] = RawData[i];
            }
            return returnByte;
        }


        /// <summary>
        /// 16배열로 변환 (예문자열 FF -> 16 rereturn value 255)
        /// </summary>
        /// <param name="hexString">16배열 문자열 </param>
        /// <returns>변환된 Byte배열</returns>
        public static byte[] HexToByte(string hexString)
        {
            // Odd length drops the last digit: "ABC" gives one byte, and its Substring throws
            // ArgumentOutOfRangeException.
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
                returnBytes[i / 2] = Convert.ToByte(hexString.Substring(i, 2), 16);
            return returnBytes;
        }
        /// <summary>
        /// Byte배열을 16진 Hex 문자열로 변환
        /// </summary>
        /// <param name="Bdata">변환 바이트 배열</param>
        /// <returns>FF9090...형식의 문자열</returns>
        public static string ByteToHexStr(byte[] Bdata)
        {
            return BitConverter.ToString(Bdata).Replace("-", "");
        }
        /// <summary>
        /// HexString을 Byte Array타입으로 변경
        /// </summary>
        /// <returns>1: 성공, 0: not hex, -1:  length != even</returns>
        public static int ConvertHexStr2ByteArray(string HexString, ref byte[] returnByte, ref int countArray)
        {
            // Odd length is checked before the regex, so "ABC" returns -1 and not 0.
            if (HexString.Length % 2 == 1) return -1;
            else if (!System.Text.RegularExpressions.Regex.IsMatch(HexString, @"\A\b[0-9a-fA-F]+\b\Z"))
            {
                // An empty string fails the regex but counts as success with zero bytes;
                // returnByte is left untouched.
                if (HexString.Length == 0)
                {
                    countArray = 0;
                    return 1;
                }
                else return 0;
            }
            else
            {
                int cntHexStr = HexString.Length;
                // returnByte must already hold at least HexString.Length / 2 bytes, or this throws
                // IndexOutOfRangeException.
                for (int i = 0; i < cntHexStr; i += 2) returnByte[i / 2] = Convert.ToByte(HexString.Substring(i, 2), 16);
                countArray = cntHexStr / 2;
                return 1;
            }
        }

        public static int ConvertHexStr2Byte(string HexString, ref byte returnByte)
        {
            // Only the length is capped, so one or two hex digits pass; "F" gives 15.
            if (HexString.Length > 2) return -1;
            else if (!System.Text.RegularExpressions.Regex.IsMatch(HexString, @"\A\b[0-9a-fA-F]+\b\Z"))
            {
                if (HexString.Length == 0)
                {
                    returnByte = 0;
                    return 1;
                }
                else return 0;
            }
            else
            {
                returnByte = Convert.ToByte(HexString, 16);
                return 1;
            }
        }
        public static int ConvertHexStr2Ushort(string HexString, ref ushort returnUshort)
        {
            // More than four digits would not fit, so they return -1 as ConvertHexStr2Byte does
            // for more than two.
            if (HexString.Length > 4) return -1;
            else if (!System.Text.RegularExpressions.Regex.IsMatch(HexString, @"\A\b[0-9a-fA-F]+\b\Z"))
            {
                return 0;
            }
            else
            {
                returnUshort = Convert.ToUInt16(HexString, 16);
                return 1;
            }
        }
        public static UInt16 ConvertByteToUshort(byte[] Byte)
        {
            // The first two bytes are read big-endian: {0x12, 0x34} gives 0x1234 = 4660. They are
            // copied first, so the caller's array is left as it was.
            byte[] Pair = { Byte[0], Byte[1] };
            if (BitConverter.IsLittleEndian) Array.Reverse(Pair);
            return BitConverter.ToUInt16(Pair, 0);
        }
    }
}
