using System.Collections.Generic;
using System.Linq;
using System.Text;
using BririZo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BririZo.Tests
{
    public class NdefTests
    {
        static NDEF_Tool.NDEF Decode(byte[] memory)
        {
            NDEF_Tool.TLV tlv = new NDEF_Tool.TLV();
            tlv.Setting();
            for (int i = 0; i < memory.Length && !tlv.EOF; i += 4)
                tlv.BlockToTlv(memory.Skip(i).Take(4).ToArray());
            NDEF_Tool.NDEF ndef = new NDEF_Tool.NDEF();
            ndef.Setting(tlv);
            return ndef;
        }

        [Theory]
        [InlineData(NDEF_Tool.NDEF.NDEFTypes.URL, "https://www.example.org/a", "U", 0x02, "example.org/a")]
        [InlineData(NDEF_Tool.NDEF.NDEFTypes.Text, "Hello tag", "T", 0x02, "enHello tag")]
        [InlineData(NDEF_Tool.NDEF.NDEFTypes.Text, "Grüße", "T", 0x02, "enGrüße")]
        public void RecordBuiltForATagDecodesBackFromItsMemoryBlocks(NDEF_Tool.NDEF.NDEFTypes type, string text, string recordType, byte firstPayloadByte, string payloadRest)
        {
            NDEF_Tool.NDEF ndef = new NDEF_Tool.NDEF();
            ndef.Setting(type, text);
            byte[] bytes = ndef.MessageByte;

            // 03, length, header (MB ME SR, well-known type), type length, payload length, type, payload, FE
            List<byte> payload = new List<byte> { firstPayloadByte };
            payload.AddRange(Encoding.UTF8.GetBytes(payloadRest));
            List<byte> expected = new List<byte> { 0x03, (byte)(3 + 1 + payload.Count), 0xD1, 0x01, (byte)payload.Count };
            expected.AddRange(Encoding.ASCII.GetBytes(recordType));
            expected.AddRange(payload);
            expected.Add(0xFE);
            Assert.Equal(expected.ToArray(), bytes);

            NDEF_Tool.NDEF decoded = Decode(bytes.Concat(new byte[3]).ToArray());
            Assert.Equal(type, decoded.Type);
            Assert.Equal(text, decoded.MessageData);
        }

        [Fact]
        public void TlvStopsAtTheTerminatorAndSkipsControlEntries()
        {
            // a lock control entry, then the NDEF entry, then the terminator and rubbish after it
            byte[] memory = { 0x01, 0x03, 0xA0, 0x10, 0x44, 0x03, 0x08, 0xD1, 0x01, 0x04, 0x55, 0x03, 0x61, 0x2E, 0x62, 0xFE, 0x77, 0x77, 0x77 };
            NDEF_Tool.TLV tlv = new NDEF_Tool.TLV();
            tlv.Setting();
            tlv.BlockToTlv(memory);
            Assert.True(tlv.EOF);
            Assert.True(tlv.Has_NDEF);
            Assert.Equal(new byte[] { 0x01, 0x03 }, tlv.TlvList.Select(t => t.Tag).ToArray());

            NDEF_Tool.NDEF ndef = new NDEF_Tool.NDEF();
            ndef.Setting(tlv);
            Assert.Equal("http://a.b", ndef.MessageData);

            // a NULL entry is one byte, and a blank tag's NDEF entry of length 0 ends at its length byte
            Assert.Equal("http://www.example.com", Decode(new byte[] { 0x00, 0x03, 0x10, 0xD1, 0x01, 0x0C, 0x55, 0x01, 0x65, 0x78, 0x61, 0x6D, 0x70, 0x6C, 0x65, 0x2E, 0x63, 0x6F, 0x6D, 0xFE }).MessageData);
            Assert.Equal(NDEF_Tool.NDEF.NDEFTypes.UNKNOWN, Decode(new byte[] { 0x03, 0x00, 0xFE, 0x00 }).Type);

            // a Text record's status byte gives its language code's length and, in its top bit, UTF-16
            Assert.Equal("Hi", Decode(new byte[] { 0x03, 0x0E, 0xD1, 0x01, 0x0A, 0x54, 0x85, 0x65, 0x6E, 0x2D, 0x55, 0x53, 0x00, 0x48, 0x00, 0x69, 0xFE }).MessageData);
        }
    }
}
