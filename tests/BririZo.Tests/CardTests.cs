/*
 * Sends card commands through the library's Reader and checks the Reader's ResponseFlag. For
 * DESFire and Mifare Plus it also checks the card's own status code, which comes back in the
 * result object. xUnit builds a new CardTests for each test, so each test opens its own
 * connection, wakes the ISO14443A card in the constructor and closes the port in Dispose. Each
 * test follows one protocol in order: configure and check speed, find the card, write, read back,
 * then provoke the card's errors. TagLockTests opens its own port and leaves the tag's AFI and
 * DSFID locked.
 */
using System;
using System.Linq;
using BririZo;
using Xunit;
using Flag = BririZo.Reader.ResponseFlag;
using Tag = BririZo.Setup.ISO15693.OperationMode;

namespace BririZo.Tests
{
    /// <summary>
    /// DESFire, Mifare Plus, ISO14443B and ISO15693 calls through a Reader opened on the stand-in
    /// reader's port.
    /// </summary>
    public class CardTests : IDisposable
    {
        readonly Reader reader = Connection.Open();

        public CardTests()
        {
            // The wake-up returns the request, anticollision and select result, so the DESFire and
            // Mifare Plus calls below find the card already selected.
            Connection.WakeCardA(reader);
        }

        public void Dispose()
        {
            reader.Dev_Close();
        }

        static byte[] Random(int count)
        {
            byte[] bytes = new byte[count];
            new Random().NextBytes(bytes);
            return bytes;
        }

        [Fact]
        public void L6_DESFireApplicationWithAStandardDataFile()
        {
            byte[] aid = { 0x0A, 0x00, 0x00 };
            // The last AID byte is drawn from 1 to 250, because Next(250) gives 0 to 249. Creating
            // an AID the card already holds fails with DUPLICATE_ERROR, as the next test shows.
            aid.SetValue((byte)(1 + new Random().Next(250)), 2);
            Result.MifareDESFire.Status status = new Result.MifareDESFire.Status();
            // The AID of three zero bytes is selected before CreateApplication, both here and in
            // the status test, and the demo's D7 does the same by typing "000000".
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_SelectApplication(new byte[3], status));
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_CreateApplication(aid, 0x0F, 0x01, status));
            Result.MifareDESFire.GetApplications apps = new Result.MifareDESFire.GetApplications();
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_GetApplications(apps));
            Assert.Contains(apps.AIDs, a => a.SequenceEqual(aid));

            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_SelectApplication(aid, status));
            // File 2 holds 32 bytes. Three-byte sizes, offsets and lengths are given most
            // significant byte first, so { 0x00, 0x00, 0x20 } is 32.
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_CreateStdDataFile(2, 0x00, new byte[] { 0xEE, 0xEE }, new byte[] { 0x00, 0x00, 0x20 }, status));
            Result.MifareDESFire.GetFileIDs ids = new Result.MifareDESFire.GetFileIDs();
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_GetFileIDs(ids));
            // The new application holds exactly this one file.
            Assert.Equal(new byte[] { 2 }, ids.FIDs);

            byte[] data = Random(6);
            // Six bytes at offset 0x19 (25) fill bytes 25 to 30 of the 32-byte file.
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_WriteData(2, new byte[] { 0, 0, 0x19 }, new byte[] { 0, 0, 6 }, data, status));
            Result.MifareDESFire.ReadData read = new Result.MifareDESFire.ReadData();
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_ReadData(2, new byte[] { 0, 0, 0x19 }, new byte[] { 0, 0, 6 }, read));
            Assert.Equal(data, read.Data);
            Assert.Equal(Reader.MifareDESFireStatus.OPERATION_OK, read.Code);
            // A zero length reads to the end of the file. From offset 24 that gives 8 bytes:
            // unwritten byte 24, the six written bytes, then unwritten byte 31, and both unwritten
            // bytes read 0.
            Assert.Equal(Flag.Operation_success, reader.MifareDESFire_ReadData(2, new byte[] { 0, 0, 0x18 }, new byte[3], read));
            Assert.Equal(new byte[] { 0 }.Concat(data).Concat(new byte[] { 0 }), read.Data);
        }

        [Fact]
        public void L6_DESFireCardStatusesReachTheCaller()
        {
            Result.MifareDESFire.Status status = new Result.MifareDESFire.Status();
            // A refusal by the card comes back as MifareDESFire_Error, with the card's reason
            // carried in the status object.
            Assert.Equal(Flag.MifareDESFire_Error, reader.MifareDESFire_SelectApplication(new byte[] { 0xFF, 0xFF, 0xFF }, status));
            Assert.Equal(Reader.MifareDESFireStatus.APPLICATION_NOT_FOUND, status.Code);

            byte[] aid = { 0x0B, 0x00, (byte)(1 + new Random().Next(250)) };
            reader.MifareDESFire_SelectApplication(new byte[3], status);
            // The first create's result is not checked. The test only requires that creating the
            // same AID a second time reports DUPLICATE_ERROR.
            reader.MifareDESFire_CreateApplication(aid, 0x0F, 0x01, status);
            Assert.Equal(Flag.MifareDESFire_Error, reader.MifareDESFire_CreateApplication(aid, 0x0F, 0x01, status));
            Assert.Equal(Reader.MifareDESFireStatus.DUPLICATE_ERROR, status.Code);
            reader.MifareDESFire_SelectApplication(aid, status);
            // File 1 holds 8 bytes, which sets up the two read errors below.
            reader.MifareDESFire_CreateStdDataFile(1, 0x00, new byte[] { 0xEE, 0xEE }, new byte[] { 0, 0, 8 }, status);

            Result.MifareDESFire.ReadData read = new Result.MifareDESFire.ReadData();
            // File 5 was never created in this application.
            Assert.Equal(Flag.MifareDESFire_Error, reader.MifareDESFire_ReadData(5, new byte[3], new byte[] { 0, 0, 1 }, read));
            Assert.Equal(Reader.MifareDESFireStatus.FILE_NOT_FOUND, read.Code);
            // Offset 4 plus length 5 ends at byte 9, which is past the end of the 8-byte file.
            Assert.Equal(Flag.MifareDESFire_Error, reader.MifareDESFire_ReadData(1, new byte[] { 0, 0, 4 }, new byte[] { 0, 0, 5 }, read));
            Assert.Equal(Reader.MifareDESFireStatus.BOUNDARY_ERROR, read.Code);
        }

        [Fact]
        public void L7_MifarePlusPersoWriteAndCommit()
        {
            Result.MifarePlus.Status status = new Result.MifarePlus.Status();
            // Address bytes 40 01 take 16 bytes and the card answers OK. Address bytes 70 00 are
            // refused with the MifarePlus_Error flag and BlockNum_Error as the card's code.
            Assert.Equal(Flag.Operation_success, reader.MifarePlus_WritePerso(new byte[] { 0x40, 0x01 }, Random(16), status));
            Assert.Equal(Reader.MifarePlusStatus.OK, status.Code);
            Assert.Equal(Flag.MifarePlus_Error, reader.MifarePlus_WritePerso(new byte[] { 0x70, 0x00 }, Random(16), status));
            Assert.Equal(Reader.MifarePlusStatus.BlockNum_Error, status.Code);
            // The commit comes after the writes and is checked through both the flag and the
            // card's OK code.
            Assert.Equal(Flag.Operation_success, reader.MifarePlus_CommitPerso(Setup.MifarePlus.SecurityLevel.SL1, status));
            Assert.Equal(Reader.MifarePlusStatus.OK, status.Code);
        }

        [Fact]
        public void L8_ISO14443B_RequestAttribHaltDeselect()
        {
            // Config comes first. The speeds set next must be read back unchanged by GetSpeed.
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_Config());
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_SetSpeed(Setup.ISO14443B.SpeedTx.Spd_848Kb, Setup.ISO14443B.SpeedRx.Spd_212Kb));
            Result.ISO14443B.Get_Speed speed = new Result.ISO14443B.Get_Speed();
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_GetSpeed(speed));
            Assert.Equal(Setup.ISO14443B.SpeedTx.Spd_848Kb, speed.SpdTx);
            Assert.Equal(Setup.ISO14443B.SpeedRx.Spd_212Kb, speed.SpdRx);

            Result.ISO14443B.Request request = new Result.ISO14443B.Request();
            // The first argument is the AFI: 0x33 gets no answer, while 0x00 with four slots finds
            // the card and its level-4 protocol bit is set.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443B_Request(0x33, Setup.ISO14443B.NumOfSlot.Use1Slot, request));
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_Request(0x00, Setup.ISO14443B.NumOfSlot.Use4Slot, request));
            Assert.True(request.ProtocalTypeLevel4);

            Result.ISO14443B.ATTRIB attrib = new Result.ISO14443B.ATTRIB();
            // ATTRIB must carry the card's PUPI. Four zero bytes get no answer. request.PUPI
            // succeeds, and the CID and the four high-layer bytes come back in the result.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443B_ATTRIB(new byte[4], Setup.ISO14443B.TR0.defaultTime, Setup.ISO14443B.TR1.defaultTime, false, false,
                Setup.ISO14443B.SpeedTx.Spd_106Kb, Setup.ISO14443B.SpeedRx.Spd_106Kb, Setup.ISO14443B.MaxFrameSize.Size256bytes, true, Setup.ISO14443B.CID.ID2, new byte[0], attrib));
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_ATTRIB(request.PUPI, Setup.ISO14443B.TR0.defaultTime, Setup.ISO14443B.TR1.defaultTime, false, false,
                Setup.ISO14443B.SpeedTx.Spd_106Kb, Setup.ISO14443B.SpeedRx.Spd_106Kb, Setup.ISO14443B.MaxFrameSize.Size256bytes, true, Setup.ISO14443B.CID.ID2, new byte[] { 0x01, 0x02, 0x03, 0x04 }, attrib));
            Assert.Equal(Setup.ISO14443B.CID.ID2, attrib.CardIdentifier);
            Assert.Equal(new byte[] { 0x01, 0x02, 0x03, 0x04 }, attrib.HighLayer);
            // After one Deselect the card answers neither a second Deselect nor the Request below.
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_Deselect());
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443B_Deselect());

            // a halted card answers only the wakeup
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443B_Request(0x00, Setup.ISO14443B.NumOfSlot.Use1Slot, request));
            Result.ISO14443B.WakeUp wakeup = new Result.ISO14443B.WakeUp();
            // Wakeup reaches the halted card and returns the same PUPI as the earlier Request, and
            // Halt then uses that PUPI. After Halt, neither a Request nor a raw 0xC2 frame gets an
            // answer.
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_Wakeup(0x00, Setup.ISO14443B.NumOfSlot.Use1Slot, wakeup));
            Assert.Equal(request.PUPI, wakeup.PUPI);
            Assert.Equal(Flag.Operation_success, reader.ISO14443B_Halt(wakeup.PUPI));
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443B_Request(0x00, Setup.ISO14443B.NumOfSlot.Use1Slot, request));
            Result.ISO14443B.Transparent_Output output = new Result.ISO14443B.Transparent_Output();
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO14443B_Transparent_With_CRC(Setup.ISO14443B.TimeOutMode.Use256ms, new byte[] { 0xC2 }, output));
        }

        [Fact]
        public void L9_ISO15693_InventoryBlocksAndSystemInformation()
        {
            // This test runs in order on one tag: speed, inventory, block writes and locks, a raw
            // frame, AFI and DSFID, then quiet and ready. Each step relies on the state left by
            // the one before.
            Assert.Equal(Flag.Operation_success, reader.ISO15693_Config());
            Assert.Equal(Flag.Operation_success, reader.ISO15693_SetSpeed(Setup.ISO15693.SpeedTx.Spd_1Out4, Setup.ISO15693.SpeedRx.Spd_2SubHighRate));
            Result.ISO15693.Get_Speed speed = new Result.ISO15693.Get_Speed();
            Assert.Equal(Flag.Operation_success, reader.ISO15693_GetSpeed(speed));
            Assert.Equal(Setup.ISO15693.SpeedTx.Spd_1Out4, speed.SpdTx);
            Assert.Equal(Setup.ISO15693.SpeedRx.Spd_2SubHighRate, speed.SpdRx);

            Result.ISO15693.Inventory1Slot inventory = new Result.ISO15693.Inventory1Slot();
            // A non-addressed inventory with no AFI filter. The UID found here addresses every
            // later call.
            Assert.Equal(Flag.Operation_success, reader.ISO15693_Inventory1Slot(false, false, false, false, 0, 0, null, inventory));
            byte[] uid = inventory.UID;
            Result.ISO15693.Inventory16Slot slots = new Result.ISO15693.Inventory16Slot();
            Assert.Equal(Flag.Operation_success, reader.ISO15693_Inventory16Slot(false, false, false, false, 0, 0, null, slots));
            // Exactly one slot answered, and it holds the UID from the one-slot inventory. The
            // active slot is the low four bits of uid[0]; for a first byte of 0x3B that is slot
            // 11, so SlotActive is 1 << 11 = 2048.
            Assert.Equal(new[] { uid }, slots.Pck_Inventory16Slot.Where(s => s.SubResp == 1).Select(s => s.UID8Bytes));
            Assert.Equal(1 << (uid[0] & 0x0F), slots.SlotActive);

            // single and multiple blocks, addressed, selected and not addressed
            byte[] one = Random(4), two = Random(8);
            // Block 20 is written addressed by UID. The tag is then selected, so the SelectMode
            // write can go out without a UID.
            Assert.Equal(Flag.Operation_success, reader.ISO15693_WriteSingleBlock(false, false, false, Tag.AddrMode, uid, 20, one));
            Assert.Equal(Flag.Operation_success, reader.ISO15693_Select(false, false, false, uid));
            // The count argument is one less than the number of blocks. Count 1 writes blocks 21
            // and 22 from the 8 bytes, and count 2 reads back blocks 20 to 22, the 12 bytes of one
            // followed by two.
            Assert.Equal(Flag.Operation_success, reader.ISO15693_WriteMultipleBlocks(false, false, false, Tag.SelectMode, null, 21, 1, 4, two));
            Result.ISO15693.ReadMultipleBlocks blocks = new Result.ISO15693.ReadMultipleBlocks();
            Assert.Equal(Flag.Operation_success, reader.ISO15693_ReadMultipleBlocks(false, true, false, Tag.NonAddrMode, null, 20, 2, 4, blocks));
            Assert.Equal(one.Concat(two), blocks.BlocksData.SelectMany(b => b.BlockData));

            // With block 21 locked, both a single write to it and a two-block write from 20, which
            // covers 21, are refused. The tag is still selected, so the SelectMode read of 21
            // works and reports security status 1.
            Assert.Equal(Flag.Operation_success, reader.ISO15693_LockBlock(false, false, false, Tag.AddrMode, uid, 21));
            Assert.Equal(Flag.ISO15693_Error, reader.ISO15693_WriteSingleBlock(false, false, false, Tag.AddrMode, uid, 21, one));
            Assert.Equal(Flag.ISO15693_Error, reader.ISO15693_WriteMultipleBlocks(false, false, false, Tag.AddrMode, uid, 20, 1, 4, two));
            Result.ISO15693.ReadSingleBlock block = new Result.ISO15693.ReadSingleBlock();
            Assert.Equal(Flag.Operation_success, reader.ISO15693_ReadSingleBlock(false, true, false, Tag.SelectMode, null, 21, block));
            Assert.Equal(1, block.BlockSecurity);
            Assert.Equal(two.Take(4), block.BlockData);
            Result.ISO15693.GetMultipleBlockSecurityStatus security = new Result.ISO15693.GetMultipleBlockSecurityStatus();
            // Blocks 20 to 22 report 0, 1, 0, so only block 21 is locked.
            Assert.Equal(Flag.Operation_success, reader.ISO15693_GetMultipleBlockSecurityStatus(false, false, false, Tag.AddrMode, uid, 20, 2, security));
            Assert.Equal(new byte[] { 0, 1, 0 }, security.BlockSecurity);

            // READ SINGLE BLOCK (20) as a raw frame
            Result.ISO15693.Transparent_Output output = new Result.ISO15693.Transparent_Output();
            // The answer is a single 0 byte followed by the four data bytes written to block 20.
            Assert.Equal(Flag.Operation_success, reader.ISO15693_Transparent_With_CRC(Setup.ISO15693.TimeOutMode.Use256ms, new byte[] { 0x02, 0x20, 20 }, output));
            Assert.Equal(new byte[] { 0 }.Concat(one), output.OutputData);

            // AFI and DSFID show in the system information and in the inventory
            Assert.Equal(Flag.Operation_success, reader.ISO15693_WriteAFI(false, false, false, Tag.AddrMode, uid, 0x07));
            Assert.Equal(Flag.Operation_success, reader.ISO15693_WriteDSFID(false, false, false, Tag.SelectMode, null, 0x5A));
            Result.ISO15693.GetSystemInfomation info = new Result.ISO15693.GetSystemInfomation();
            Assert.Equal(Flag.Operation_success, reader.ISO15693_GetSystemInfomation(false, false, false, Tag.NonAddrMode, null, info));
            Assert.Equal(uid, info.UID);
            Assert.Equal(0x07, info.AFI);
            Assert.Equal(0x5A, info.DSFID);
            // By the ISO 15693 rule that each value is one less than the count, 27 and 3 mean 28
            // blocks of 4 bytes, which matches the 4-byte blocks used above.
            Assert.Equal(new byte[] { 27, 3 }, info.VICC_MemorySize);
            // The fourth flag turns on the AFI filter given in the next argument. 0x33 gets no
            // answer, while the tag's own 0x07 does and reports the DSFID 0x5A.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO15693_Inventory1Slot(false, false, false, true, 0x33, 0, null, inventory));
            Assert.Equal(Flag.Operation_success, reader.ISO15693_Inventory1Slot(false, false, false, true, 0x07, 0, null, inventory));
            Assert.Equal(0x5A, inventory.DSFID);

            // a quiet tag answers only when addressed, until it is reset to ready; Stay Quiet needs no Select
            Assert.Equal(Flag.Operation_success, reader.ISO15693_ResetToReady(false, false, false, Tag.AddrMode, uid));
            Assert.Equal(Flag.Operation_success, reader.ISO15693_StayQuiet(false, false, false, uid));
            // The quiet tag ignores both the non-addressed inventory and the non-addressed read.
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO15693_Inventory1Slot(false, false, false, false, 0, 0, null, inventory));
            Assert.Equal(Flag.RF_Communication_Error_No_Response, reader.ISO15693_ReadSingleBlock(false, false, false, Tag.NonAddrMode, null, 20, block));
            Assert.Equal(Flag.Operation_success, reader.ISO15693_ResetToReady(false, false, false, Tag.AddrMode, uid));
            Assert.Equal(Flag.Operation_success, reader.ISO15693_Inventory1Slot(false, false, false, false, 0, 0, null, inventory));
        }
    }

    /// <summary>
    /// A locked AFI or DSFID refuses every later write, and a second lock.
    /// </summary>
    public class TagLockTests
    {
        [Fact]
        public void L9_LockedAFIAndDSFIDRefuseWrites()
        {
            // Opens its own Reader on the first listed port. Turning the field off and on powers
            // the tag down and up before the locks.
            Reader reader = new Reader();
            reader.Dev_Open(reader.Dev_GetPort()[0]);
            reader.Device_TurnOffField();
            reader.Device_TurnOnField();
            // The lock results are not checked, so the test also passes on a tag that is already
            // locked. Only the refusals that follow are asserted.
            reader.ISO15693_LockAFI(false, false, false, Tag.NonAddrMode, null);
            reader.ISO15693_LockDSFID(false, false, false, Tag.NonAddrMode, null);
            Result.ISO15693.GetSystemInfomation locked = new Result.ISO15693.GetSystemInfomation();
            reader.ISO15693_GetSystemInfomation(false, false, false, Tag.NonAddrMode, null, locked);
            // ~ flips every bit, so each write asks for a value different from the current one; an
            // AFI of 0x07 would become 0xF8. System information must then still show the values
            // read before.
            Assert.Equal(Flag.ISO15693_Error, reader.ISO15693_WriteAFI(false, false, false, Tag.NonAddrMode, null, (byte)~locked.AFI));
            Assert.Equal(Flag.ISO15693_Error, reader.ISO15693_LockAFI(false, false, false, Tag.NonAddrMode, null));
            Assert.Equal(Flag.ISO15693_Error, reader.ISO15693_WriteDSFID(false, false, false, Tag.NonAddrMode, null, (byte)~locked.DSFID));
            Assert.Equal(Flag.ISO15693_Error, reader.ISO15693_LockDSFID(false, false, false, Tag.NonAddrMode, null));
            Result.ISO15693.GetSystemInfomation info = new Result.ISO15693.GetSystemInfomation();
            reader.ISO15693_GetSystemInfomation(false, false, false, Tag.NonAddrMode, null, info);
            Assert.Equal(locked.AFI, info.AFI);
            Assert.Equal(locked.DSFID, info.DSFID);
            reader.Dev_Close();
        }
    }
}
