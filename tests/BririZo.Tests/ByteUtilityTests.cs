/*
 * Checks ByteUtility's hex parsers and its big-endian ushort reader. Each string parser returns -1
 * for a bad length, 0 for a non-hex character and 1 on success. On -1 or 0 the output is left
 * untouched. An empty string succeeds, setting the count or value to 0 and leaving the buffer as
 * it was.
 */
using BririZo;
using Xunit;

namespace BririZo.Tests
{
    public class ByteUtilityTests
    {
        [Fact]
        public void HexStringRulesForOddNonHexAndEmptyInput()
        {
            byte[] buffer = { 0x55, 0x55 };
            int count = 9;
            Assert.Equal(-1, ByteUtility.ConvertHexStr2ByteArray("ABC", ref buffer, ref count));
            Assert.Equal(0, ByteUtility.ConvertHexStr2ByteArray("ZZ", ref buffer, ref count));
            Assert.Equal(1, ByteUtility.ConvertHexStr2ByteArray("", ref buffer, ref count));
            Assert.Equal(0, count);
            Assert.Equal(new byte[] { 0x55, 0x55 }, buffer);
            Assert.Equal(1, ByteUtility.ConvertHexStr2ByteArray("0aFF", ref buffer, ref count));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, buffer);
            Assert.Equal(2, count);

            byte one = 0x55;
            // For one byte the limit is length, not evenness: "ABC" is too long, while the single
            // digit "F" is accepted as 0x0F.
            Assert.Equal(-1, ByteUtility.ConvertHexStr2Byte("ABC", ref one));
            Assert.Equal(0, ByteUtility.ConvertHexStr2Byte("G1", ref one));
            Assert.Equal(0x55, one);
            Assert.Equal(1, ByteUtility.ConvertHexStr2Byte("", ref one));
            Assert.Equal(0, one);
            Assert.Equal(1, ByteUtility.ConvertHexStr2Byte("F", ref one));
            Assert.Equal(0x0F, one);

            ushort two = 7;
            Assert.Equal(-1, ByteUtility.ConvertHexStr2Ushort("12345", ref two));
            Assert.Equal(7, two);
            Assert.Equal(1, ByteUtility.ConvertHexStr2Ushort("fffe", ref two));
            Assert.Equal(0xFFFE, two);
        }

        [Fact]
        public void UshortIsReadBigEndianFromTheFirstTwoBytesOnly()
        {
            byte[] bytes = { 0x12, 0x34, 0x56 };
            // The first byte is the high byte: 0x12 × 256 + 0x34 = 0x1234. The third byte is
            // ignored and the array is left as it was.
            Assert.Equal(0x1234, ByteUtility.ConvertByteToUshort(bytes));
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56 }, bytes);
        }
    }
}
