/*
 * Exercises the library's Reader call by call. Each test runs on its own instance, opened on the
 * first listed port with the RF field on, and closed on dispose. Tests check the status flag every
 * call returns. They cover success and the specific error flags for a closed or absent port, a
 * halted card, a wrong key or UID, a block outside the authenticated sector, a non-value block and
 * a page past the end of memory. Cards are selected through Connection.WakeCardA, whose UID then
 * feeds Mifare authentication and the Ultralight checks.
 */
using System;
using System.Windows.Forms;
using BririZo;
using Xunit;
using Flag = BririZo.Reader.ResponseFlag;

namespace BririZo.Tests
{
    /// <summary>
    /// The library's calls through a Reader opened on the stand-in reader's port, as a program
    /// opens it.
    /// </summary>
    public class ReaderTests : IDisposable
    {
        readonly Reader reader = new Reader();

        public ReaderTests()
        {
            // xUnit builds a new instance for each test, so every test starts with its own open
            // port and the field on.
            Assert.Equal(Flag.Operation_success, reader.Dev_Open(reader.Dev_GetPort()[0]));
            reader.Device_TurnOnField();
        }

        public void Dispose()
        {
            reader.Dev_Close();
        }

        byte[] SelectCardA()
        {
            // Selects a card through this test's already-open Reader, not a new connection, and
            // returns the UID that authentication and the page checks compare against.
            return Connection.WakeCardA(reader).UID;
        }

        static byte[] Key(byte b)
        {
            // A six-byte Mifare key with every byte equal to b.
            return new byte[] { b, b, b, b, b, b };
        }

        [Fact]
        public void L1_PortsAreListedScannedOpenedAndClosedWithALog()
        {
            RichTextBox log = new RichTextBox();
            reader.Dev_SetLog(log);
            string port = reader.Dev_GetPort()[0];
            // Scanning finds exactly the one port that Dev_GetPort lists.
            Assert.Equal(new[] { port }, reader.Dev_Scan());
            // Opening again with an explicit baud rate while already open still succeeds.
            Assert.Equal(Flag.Operation_success, reader.Dev_OpenWithBR(port, 38400));
            Assert.Equal(Flag.Operation_success, reader.Dev_Close());
            // After Dev_Close any command reports Port_Not_Open, which is the entry the log is
            // checked for below.
            Assert.Equal(Flag.Port_Not_Open, reader.ISO14443A_Config());
            Assert.Equal(Flag.Operation_success, reader.Dev_Open(port));
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Config());
            Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", reader.Get_LibVersion());
            Assert.Contains("Function Name : Dev_Scan", log.Text);
            Assert.Contains("Function Name : ISO14443A_Config\r\nFunction Status : Port_Not_Open", log.Text);
            // Each logged call ends with a separator row, and the last entry must be the
            // successful config after reopening.
            Assert.EndsWith("Function Name : ISO14443A_Config\r\nFunction Status : Operation_success\r\n= = = = = = = = = = = = = = = = = = = = =\r\n", log.Text);
        }

        [Fact]
        public void L1_OpeningAPortThatIsNotThereFails()
        {
            Reader other = new Reader();
            // A fresh Reader stays unopened after a failed open, so a later device call reports
            // the same flag.
            Assert.Equal(Flag.Port_Not_Open, other.Dev_Open("COM99"));
            Assert.Equal(Flag.Port_Not_Open, other.Device_ResetIC());
        }

        [Fact]
        public void L2_ReaderSettings()
        {
            Result.General.Get_Firmware_Version firmware = new Result.General.Get_Firmware_Version();
            Assert.Equal(Flag.Operation_success, reader.Device_GetFirmwareVersion(firmware));
            Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", firmware.FirmwareVersion);

            Result.General.Get_Device_ID id = new Result.General.Get_Device_ID();
            Assert.Equal(Flag.Operation_success, reader.Device_SetDeviceID(7));
            Assert.Equal(Flag.Operation_success, reader.Device_GetDeviceID(id));
            // The ID reads back as a two-character string, and it is set back to 0 afterwards.
            Assert.Equal("07", id.DeviceID);
            reader.Device_SetDeviceID(0);

            Result.ReaderIC.Get_Chip_Number chip = new Result.ReaderIC.Get_Chip_Number();
            Assert.Equal(Flag.Operation_success, reader.Device_GetChipNumber(chip));
            Assert.Equal("SIC9310", chip.ChipNumber);

            Result.ISO14443A.Request request = new Result.ISO14443A.Request();
            Assert.Equal(Flag.Operation_success, reader.Device_TurnOffField());
            // With the field off the card gets no energy, so a request finds no response. Turning
            // the field on brings the card back.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443A_Request(request));
            Assert.Equal(Flag.Operation_success, reader.Device_TurnOnField());
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Request(request));
            Assert.Equal(Flag.Operation_success, reader.Device_ResetIC());
        }

        [Fact]
        public void L3_ISO14443A_CardIsFoundSelectedAndTalkedTo()
        {
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Config());
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_SetSpeed(Setup.ISO14443A.SpeedTx.Spd_212Kb, Setup.ISO14443A.SpeedRx.Spd_424Kb));
            Result.ISO14443A.Get_Speed speed = new Result.ISO14443A.Get_Speed();
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_GetSpeed(speed));
            Assert.Equal(Setup.ISO14443A.SpeedTx.Spd_212Kb, speed.SpdTx);
            Assert.Equal(Setup.ISO14443A.SpeedRx.Spd_424Kb, speed.SpdRx);

            Result.ISO14443A.WakeUp wakeup = new Result.ISO14443A.WakeUp();
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Wakeup(wakeup));
            Result.ISO14443A.Anticoll anticoll = new Result.ISO14443A.Anticoll();
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Anticoll(Setup.ISO14443A.CascadeLevel.CascadeL1, Setup.ISO14443A.CollisionMarkValue.MaskZero, anticoll));
            Assert.True(anticoll.UIDComplete);
            Result.ISO14443A.Select select = new Result.ISO14443A.Select();
            // Selecting with an all-zero UID matches no card and gets no answer. Only the UID from
            // anticollision selects it.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443A_Select(Setup.ISO14443A.CascadeLevel.CascadeL1, new byte[4], select));
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Select(Setup.ISO14443A.CascadeLevel.CascadeL1, anticoll.UID4Byte, select));

            Result.ISO14443A.RATS rats = new Result.ISO14443A.RATS();
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_RATS(Setup.ISO14443A.FSD.Size256Bytes, Setup.ISO14443A.CID.ID0, rats));
            // The first byte of the ATS holds the ATS's own length.
            Assert.Equal(rats.ATS.Length, rats.ATS[0]);
            Result.ISO14443A.PPS pps = new Result.ISO14443A.PPS();
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_PPS(Setup.ISO14443A.CID.ID3, true, Setup.ISO14443A.DSI.DIV1, Setup.ISO14443A.DRI.DIV1, pps));
            Assert.Equal(0xD3, pps.PPSS);
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Deselect());

            // deselected, the card is halted: a request finds nothing, a wakeup finds it again
            Result.ISO14443A.Request request = new Result.ISO14443A.Request();
            // A plain request only wakes idle cards, so the deselected card stays silent. Only the
            // wakeup command reaches it again.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443A_Request(request));
            Result.ISO14443A.Req_Anti_Select card = new Result.ISO14443A.Req_Anti_Select();
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443A_Req_Anti_Select(Setup.ISO14443A.ReqMode.RequestCmd, Setup.ISO14443A.CollisionMarkValue.MaskZero, card));
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Req_Anti_Select(Setup.ISO14443A.ReqMode.WakeupCmd, Setup.ISO14443A.CollisionMarkValue.MaskZero, card));
            // The UID found again after the wakeup is the one anticollision returned earlier.
            Assert.Equal(anticoll.UID4Byte, card.UID);
            Assert.True(card.Compliant4);
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Halt());
            // Halt leaves the card silent to plain requests in the same way a deselect does.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443A_Request(request));

            // READ (30) through the transparent frame gives the same four pages as the Ultralight read
            SelectCardA();
            Result.ISO14443A.Transparent_Output output = new Result.ISO14443A.Transparent_Output();
            Assert.Equal(Flag.Operation_success, reader.ISO14443A_Transparent_With_CRC(Setup.ISO14443A.TimeOutMode.Use256ms, new byte[] { 0x30, 0x02 }, output));
            Result.MifareUltralight.ReadBlock pages = new Result.MifareUltralight.ReadBlock();
            Assert.Equal(Flag.Operation_success, reader.MifareUltralight_ReadBlock(2, pages));
            Assert.Equal(pages.Block16Bytes, output.OutputData);
            // A frame the card does not answer comes back as no response, not as an error from the
            // reader itself.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443A_Transparent_With_CRC(Setup.ISO14443A.TimeOutMode.Use256ms, new byte[] { 0x60, 0x00 }, output));
        }

        [Fact]
        public void L4_MifareClassicBlockAndValue()
        {
            byte[] uid = SelectCardA();
            Assert.Equal(Flag.Operation_success, reader.Mifare_Loadkey(Key(0xFF)));
            // The key and this UID authenticate block 8. Blocks 9 and 10 used below are accepted
            // under the same authentication.
            Assert.Equal(Flag.Operation_success, reader.Mifare_Authentication(Setup.Mifare.SelectKey.KeyA, 8, uid));

            byte[] data = new byte[16];
            new Random().NextBytes(data);
            Assert.Equal(Flag.Operation_success, reader.Mifare_WriteBlock(9, data));
            Result.Mifare.ReadBlock block = new Result.Mifare.ReadBlock();
            Assert.Equal(Flag.Operation_success, reader.Mifare_ReadBlock(9, block));
            Assert.Equal(data, block.Block16Bytes);

            Result.Mifare.ReadValue value = new Result.Mifare.ReadValue();
            Assert.Equal(Flag.Operation_success, reader.Mifare_InitialValue(8, 100));
            // BitConverter gives the four bytes of the int value, which the increment takes as its
            // operand.
            Assert.Equal(Flag.Operation_success, reader.Mifare_Increment(8, BitConverter.GetBytes(25)));
            Assert.Equal(Flag.Operation_success, reader.Mifare_Transfer(8));
            Assert.Equal(Flag.Operation_success, reader.Mifare_ReadValue(8, value));
            Assert.Equal(125, value.Value);
            // 125 - 30 + 5 = 100, each step transferred back into block 8.
            Assert.Equal(Flag.Operation_success, reader.Mifare_Decrement_Transfer(8, BitConverter.GetBytes(30), 8));
            Assert.Equal(Flag.Operation_success, reader.Mifare_Increment_Transfer(8, BitConverter.GetBytes(5), 8));
            Assert.Equal(Flag.Operation_success, reader.Mifare_ReadValue(8, value));
            Assert.Equal(100, value.Value);

            // restore copies a value to another block of the sector; decrement alone changes nothing until a transfer
            Assert.Equal(Flag.Operation_success, reader.Mifare_Restore_Transfer(8, 10));
            Assert.Equal(Flag.Operation_success, reader.Mifare_Decrement(8, BitConverter.GetBytes(1)));
            // The pending decrement of 8 by 1 is replaced by block 10's value, 100. Transferring
            // it to 8 leaves 100, not 99, so both blocks end with identical bytes.
            Assert.Equal(Flag.Operation_success, reader.Mifare_Restore(10));
            Assert.Equal(Flag.Operation_success, reader.Mifare_Transfer(8));
            Assert.Equal(Flag.Operation_success, reader.Mifare_ReadBlock(10, block));
            Result.Mifare.ReadBlock copy = new Result.Mifare.ReadBlock();
            Assert.Equal(Flag.Operation_success, reader.Mifare_ReadBlock(8, copy));
            Assert.Equal(block.Block16Bytes, copy.Block16Bytes);
        }

        [Fact]
        public void L4_KeysSectorsAndValueBlocksAreEnforced()
        {
            byte[] uid = SelectCardA();
            reader.Mifare_Loadkey(Key(0x12));
            // Key 0x12 is wrong, so authentication fails. The read that follows has no
            // authenticated sector and gets an access error.
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_authentication_error, reader.Mifare_Authentication(Setup.Mifare.SelectKey.KeyB, 4, uid));
            Result.Mifare.ReadBlock block = new Result.Mifare.ReadBlock();
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_access_error, reader.Mifare_ReadBlock(4, block));

            reader.Mifare_Loadkey(Key(0xFF));
            // Even the right key fails when the UID does not belong to the selected card.
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_authentication_error, reader.Mifare_Authentication(Setup.Mifare.SelectKey.KeyB, 4, new byte[] { 1, 2, 3, 4 }));
            Assert.Equal(Flag.Operation_success, reader.Mifare_Authentication(Setup.Mifare.SelectKey.KeyB, 4, uid));
            // Authenticating block 4 opens only blocks 4 to 7. Block 8 and block 3 * 4 = 12 lie in
            // later groups of four and are refused.
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_access_error, reader.Mifare_ReadBlock(8, block));
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_access_error, reader.Mifare_WriteBlock(3 * 4, new byte[16]));

            // A plain write inside the authenticated group still works.
            Assert.Equal(Flag.Operation_success, reader.Mifare_WriteBlock(5, new byte[16]));
            Result.Mifare.ReadValue value = new Result.Mifare.ReadValue();
            // Sixteen zero bytes are not a value block, so a value read reports a data format
            // error and an increment is refused by the card.
            Assert.Equal(Flag.Command_DataFormat_Error, reader.Mifare_ReadValue(5, value));
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_response_error, reader.Mifare_Increment(5, BitConverter.GetBytes(1)));
        }

        [Fact]
        public void L5_UltralightPagesAreWrittenOneAtATimeAndReadFourAtATime()
        {
            SelectCardA();
            byte[] page = new byte[4];
            new Random().NextBytes(page);
            // Writes take one 4-byte page. The read from page 0x20 returns pages 0x20 to 0x23, so
            // page 0x21 sits at bytes 4 to 7.
            Assert.Equal(Flag.Operation_success, reader.MifareUltralight_WriteBlock(0x21, page));
            Result.MifareUltralight.ReadBlock read = new Result.MifareUltralight.ReadBlock();
            Assert.Equal(Flag.Operation_success, reader.MifareUltralight_ReadBlock(0x20, read));
            Assert.Equal(page, new ArraySegment<byte>(read.Block16Bytes, 4, 4));

            // the last pages roll over to the first, which hold the UID and are read-only
            Assert.Equal(Flag.Operation_success, reader.MifareUltralight_ReadBlock(0x2F, read));
            Assert.Equal(SelectCardA(), new ArraySegment<byte>(read.Block16Bytes, 4, 4));
            // A write to page 1 is refused, and reading from 0x30, past the last page, is refused
            // too.
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_response_error, reader.MifareUltralight_WriteBlock(0x01, page));
            Assert.Equal(Flag.ISO14443A_Error_MIFARE_response_error, reader.MifareUltralight_ReadBlock(0x30, read));
        }
    }
}
