// Stand-in for the ISO14443A card in the field of the stand-in reader (StandInReader.cs): a 4-byte
// UID card, ISO14443-4 compliant, with Mifare Classic sectors, Ultralight/NTag pages, DESFire
// applications with standard data files, and Mifare Plus perso writes. Its memory lasts while the
// program runs; the field going off returns it to idle.
using System;
using System.Collections.Generic;
using DESFireStatus = BririZo.Reader.MifareDESFireStatus;

namespace BririZo
{
    internal sealed class StandInCardA
    {
        private static readonly byte[] UID = { 0x3A, 0x7C, 0x51, 0x9E };
        private static readonly byte[] ATQA = { 0x04, 0x00 };
        // Mifare Classic 1K with the ISO14443-4 bit (0x20)
        private const byte SAK = 0x28;
        private static readonly byte[] ATS = { 0x06, 0x75, 0x77, 0x81, 0x02, 0x80 };
        private const int Pages = 48;

        private readonly byte[][] Blocks = new byte[64][];
        private readonly byte[][] PageData = new byte[Pages][];

        private bool Halted, Selected, Layer4;
        private byte[] LoadedKey = new byte[6];
        private int AuthSector = -1;
        // the Mifare value register: filled by increment, decrement and restore, stored by transfer
        private int? Register;
        private byte RegisterAddress;
        // DESFire applications by AID (0 is the card level, which holds no files) and their files
        private readonly Dictionary<int, Dictionary<byte, byte[]>> Applications = new Dictionary<int, Dictionary<byte, byte[]>>();
        private int SelectedAID;
        private readonly Dictionary<int, byte[]> PersoData = new Dictionary<int, byte[]>();

        internal StandInCardA()
        {
            for (int i = 0; i < Blocks.Length; i++)
            {
                Blocks[i] = new byte[16];
                if (i % 4 == 3)
                    Blocks[i] = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            }
            Array.Copy(UID, Blocks[0], 4);
            Blocks[0][4] = (byte)(UID[0] ^ UID[1] ^ UID[2] ^ UID[3]);
            Blocks[0][5] = SAK;

            for (int i = 0; i < Pages; i++)
                PageData[i] = new byte[4];
            Array.Copy(UID, PageData[0], 4);
            PageData[1][0] = Blocks[0][4];
            // capability container: NDEF 1.0, 176 data bytes, read and write; then an empty NDEF message
            PageData[3] = new byte[] { 0xE1, 0x10, 0x16, 0x00 };
            PageData[4] = new byte[] { 0x03, 0x00, 0xFE, 0x00 };
        }

        internal void PowerOff()
        {
            Halted = Selected = Layer4 = false;
            AuthSector = -1;
            Register = null;
            SelectedAID = 0;
        }

        internal byte[] Command(byte cmd, byte[] data, bool fieldOn)
        {
            if (cmd == 0x30)
            {
                // Loadkey goes to the reader's key buffer, not to the card
                if (data.Length != 6)
                    return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Incorrect_parameter);
                LoadedKey = data;
                return StandInReader.Ok();
            }
            if (!fieldOn)
                return NoResponse();
            switch (cmd)
            {
                case 0x10:
                    // a halted card answers only the wakeup
                    return Halted ? NoResponse() : StandInReader.Ok(ATQA);
                case 0x11:
                    Halted = false;
                    return StandInReader.Ok(ATQA);
                case 0x12:
                    return Halted || data[0] > (byte)Setup.ISO14443A.CascadeLevel.CascadeL1 ? NoResponse() : StandInReader.Ok(UID);
                case 0x13:
                    if (Halted || !Same(data, 1, UID))
                        return NoResponse();
                    Selected = true;
                    return StandInReader.Ok(SAK);
                case 0x14:
                    PowerOff();
                    Halted = true;
                    return StandInReader.Ok();
                case 0x15:
                    if (!Selected)
                        return NoResponse();
                    Layer4 = true;
                    return StandInReader.Ok(ATS);
                case 0x16:
                    return Layer4 ? StandInReader.Ok(data[0]) : NoResponse();
                case 0xB0:
                    if (Halted && data[0] == (byte)Setup.ISO14443A.ReqMode.RequestCmd)
                        return NoResponse();
                    PowerOff();
                    Selected = true;
                    byte[] reply = new byte[2 + UID.Length];
                    reply[0] = (byte)Setup.ISO14443A.CascadeLevel.CascadeL1;
                    reply[1] = SAK;
                    Array.Copy(UID, 0, reply, 2, UID.Length);
                    return StandInReader.Ok(reply);
                case 0xC0:
                    return Transparent(data);
            }
            if (cmd >= 0x32 && cmd <= 0x38 || cmd >= 0xA3 && cmd <= 0xA5)
                return Selected ? Classic(cmd, data) : NoResponse();
            if (cmd >= 0x40 && cmd <= 0x42)
                return Selected ? Ultralight(cmd, data) : NoResponse();
            return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Unknown_command);
        }

        /// <summary>
        /// A frame after the timeout byte: the card answers DESELECT (C2) in layer 4 and READ (30).
        /// </summary>
        private byte[] Transparent(byte[] data)
        {
            if (data.Length == 2 && data[1] == 0xC2 && Layer4)
            {
                PowerOff();
                Halted = true;
                return StandInReader.Ok(0xC2);
            }
            if (data.Length == 3 && data[1] == 0x30 && Selected && data[2] < Pages)
                return StandInReader.Ok(ReadPages(data[2]));
            return NoResponse();
        }

        private byte[] Classic(byte cmd, byte[] data)
        {
            // authentication sends the key choice before the block
            int block = cmd == 0x32 ? data[1] : data[0];
            if (block >= Blocks.Length || cmd >= 0xA3 && data[cmd == 0xA5 ? 1 : 5] >= Blocks.Length)
                return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Incorrect_parameter);
            if (cmd == 0x32)
            {
                // data: key A or B, block, the 4 UID bytes
                byte[] trailer = Blocks[block / 4 * 4 + 3];
                AuthSector = -1;
                if (!Same(data, 2, UID) || !Same(LoadedKey, 0, Sub(trailer, data[0] == 0 ? 0 : 10, 6)))
                    return StandInReader.Fail(Reader.ResponseFlag.ISO14443A_Error_MIFARE_authentication_error);
                AuthSector = block / 4;
                return StandInReader.Ok();
            }
            if (block / 4 != AuthSector)
                return StandInReader.Fail(Reader.ResponseFlag.ISO14443A_Error_MIFARE_access_error);
            switch (cmd)
            {
                case 0x33:
                    return StandInReader.Ok(Blocks[block]);
                case 0x34:
                    if (data.Length != 17)
                        return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Incorrect_parameter);
                    Blocks[block] = Sub(data, 1, 16);
                    return StandInReader.Ok();
                case 0x38:
                    return Transfer(block);
            }
            // increment, decrement and restore, alone or with their transfer
            int? value = Value(Blocks[block]);
            if (value == null)
                return StandInReader.Fail(Reader.ResponseFlag.ISO14443A_Error_MIFARE_response_error);
            int operand = cmd == 0x37 || cmd == 0xA5 ? 0 : BitConverter.ToInt32(data, 1);
            Register = cmd == 0x36 || cmd == 0xA4 ? value - operand : value + operand;
            RegisterAddress = Blocks[block][12];
            if (cmd < 0xA3)
                return StandInReader.Ok();
            return Transfer(data[cmd == 0xA5 ? 1 : 5]);
        }

        private byte[] Transfer(int block)
        {
            if (Register == null || block / 4 != AuthSector)
                return StandInReader.Fail(Reader.ResponseFlag.ISO14443A_Error_MIFARE_access_error);
            byte[] value = BitConverter.GetBytes(Register.Value);
            byte[] stored = new byte[16];
            for (int i = 0; i < 4; i++)
            {
                stored[i] = stored[8 + i] = value[i];
                stored[4 + i] = (byte)~value[i];
            }
            stored[12] = stored[14] = RegisterAddress;
            stored[13] = stored[15] = (byte)~RegisterAddress;
            Blocks[block] = stored;
            Register = null;
            return StandInReader.Ok();
        }

        /// <summary>
        /// The value of a value block (value, its inverse, value again, then the address byte
        /// twice with its inverse), or null for any other block.
        /// </summary>
        private static int? Value(byte[] b)
        {
            for (int i = 0; i < 4; i++)
                if (b[i] != b[8 + i] || b[i] != (byte)~b[4 + i])
                    return null;
            if (b[12] != b[14] || b[12] != (byte)~b[13] || b[12] != (byte)~b[15])
                return null;
            return BitConverter.ToInt32(b, 0);
        }

        private byte[] Ultralight(byte cmd, byte[] data)
        {
            int page = data[0];
            if (page >= Pages)
                return StandInReader.Fail(Reader.ResponseFlag.ISO14443A_Error_MIFARE_response_error);
            if (cmd == 0x40)
                return StandInReader.Ok(ReadPages(page));
            // write (4 bytes) and write compat (16 bytes) store one page; the UID pages are read-only
            if (data.Length != (cmd == 0x42 ? 5 : 17))
                return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Incorrect_parameter);
            if (page < 2)
                return StandInReader.Fail(Reader.ResponseFlag.ISO14443A_Error_MIFARE_response_error);
            PageData[page] = Sub(data, 1, 4);
            return StandInReader.Ok();
        }

        /// <summary>
        /// Four pages from the given one, rolling over past the last page.
        /// </summary>
        private byte[] ReadPages(int page)
        {
            byte[] read = new byte[16];
            for (int i = 0; i < 4; i++)
                Array.Copy(PageData[(page + i) % Pages], 0, read, 4 * i, 4);
            return read;
        }

        /// <summary>
        /// DESFire commands; the reply is the card's status, then its data.
        /// </summary>
        internal byte[] DESFire(byte cmd, byte[] data, bool fieldOn)
        {
            if (!fieldOn || !Selected)
                return NoResponse();
            Dictionary<byte, byte[]> files;
            Applications.TryGetValue(SelectedAID, out files);
            List<byte> reply = new List<byte> { (byte)DESFireStatus.OPERATION_OK };
            switch (cmd)
            {
                case 0x10:
                    // AID (3 bytes, least significant first), two key settings
                    int aid = Int24(data, 0);
                    if (SelectedAID != 0 || aid == 0)
                        return CardStatus(DESFireStatus.PERMISSION_DENIED);
                    if (Applications.ContainsKey(aid))
                        return CardStatus(DESFireStatus.DUPLICATE_ERROR);
                    Applications[aid] = new Dictionary<byte, byte[]>();
                    break;
                case 0x12:
                    foreach (int each in Applications.Keys)
                        reply.AddRange(new byte[] { (byte)each, (byte)(each >> 8), (byte)(each >> 16) });
                    break;
                case 0x16:
                    if (Int24(data, 0) != 0 && !Applications.ContainsKey(Int24(data, 0)))
                        return CardStatus(DESFireStatus.APPLICATION_NOT_FOUND);
                    SelectedAID = Int24(data, 0);
                    break;
                case 0x20:
                    if (files == null)
                        return CardStatus(DESFireStatus.PERMISSION_DENIED);
                    reply.AddRange(files.Keys);
                    break;
                case 0x23:
                    // file number, communication setting, access rights (2 bytes), size (3 bytes)
                    if (files == null)
                        return CardStatus(DESFireStatus.PERMISSION_DENIED);
                    if (files.ContainsKey(data[0]))
                        return CardStatus(DESFireStatus.DUPLICATE_ERROR);
                    files[data[0]] = new byte[Int24(data, 4)];
                    break;
                case 0x30:
                case 0x31:
                    // file number, offset (3 bytes), length (3 bytes; 0 reads to the end), data to write
                    byte[] file;
                    if (files == null || !files.TryGetValue(data[0], out file))
                        return CardStatus(DESFireStatus.FILE_NOT_FOUND);
                    int offset = Int24(data, 1), length = Int24(data, 4);
                    if (cmd == 0x30 && length == 0)
                        length = file.Length - offset;
                    if (length < 0 || offset + length > file.Length)
                        return CardStatus(DESFireStatus.BOUNDARY_ERROR);
                    if (cmd == 0x30)
                        reply.AddRange(Sub(file, offset, length));
                    else if (data.Length - 7 != length)
                        return CardStatus(DESFireStatus.LENGTH_ERROR);
                    else
                        Array.Copy(data, 7, file, offset, length);
                    break;
                default:
                    return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Unknown_command);
            }
            return StandInReader.Ok(reply.ToArray());
        }

        /// <summary>
        /// Mifare Plus perso writes (block number least significant byte first, 16 bytes) to the
        /// data blocks and to the key and configuration addresses, and the commit.
        /// </summary>
        internal byte[] MifarePlus(byte cmd, byte[] data, bool fieldOn)
        {
            if (!fieldOn || !Selected)
                return NoResponse();
            if (cmd == 0x02)
                return StandInReader.Ok((byte)Reader.MifarePlusStatus.OK);
            if (cmd != 0x01)
                return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Unknown_command);
            int address = data[0] | data[1] << 8;
            if (!(address <= 0x00FF || address >= 0x4000 && address <= 0x403F || address >= 0x9000 && address <= 0x9003 || address >= 0xB000 && address <= 0xB003))
                return StandInReader.Ok((byte)Reader.MifarePlusStatus.BlockNum_Error);
            if (data.Length != 18)
                return StandInReader.Ok((byte)Reader.MifarePlusStatus.Format_Error);
            PersoData[address] = Sub(data, 2, 16);
            return StandInReader.Ok((byte)Reader.MifarePlusStatus.OK);
        }

        private static byte[] CardStatus(DESFireStatus status)
        {
            return StandInReader.Ok((byte)status);
        }

        private static int Int24(byte[] data, int offset)
        {
            return data[offset] | data[offset + 1] << 8 | data[offset + 2] << 16;
        }

        internal static byte[] NoResponse()
        {
            return StandInReader.Fail(Reader.ResponseFlag.RF_Communication_Error_No_Response);
        }

        private static byte[] Sub(byte[] data, int offset, int count)
        {
            byte[] part = new byte[count];
            Array.Copy(data, offset, part, 0, count);
            return part;
        }

        /// <summary>
        /// Whether the data holds the expected bytes at the offset.
        /// </summary>
        internal static bool Same(byte[] data, int offset, byte[] expected)
        {
            if (data.Length - offset < expected.Length)
                return false;
            for (int i = 0; i < expected.Length; i++)
                if (data[offset + i] != expected[i])
                    return false;
            return true;
        }
    }
}
