// Stand-in for the ISO15693 tag in the field of the stand-in reader (StandInReader.cs): 8-byte UID,
// DSFID and AFI, 28 blocks of 4 bytes that can be locked, and READ SINGLE BLOCK (20) through the
// transparent command. Its memory lasts while the program runs; the field going off returns it to
// the ready state.
using System;

namespace BririZo
{
    internal sealed class StandInTag15693
    {
        private static readonly byte[] UID = { 0x78, 0x56, 0x34, 0x12, 0x50, 0x01, 0x04, 0xE0 };
        private const int BlockSize = 4;
        private const byte ICRef = 0x01;

        private readonly byte[][] Blocks = new byte[28][];
        private readonly bool[] Locked = new bool[28];
        private byte AFI, DSFID;
        private bool AFILocked, DSFIDLocked, Quiet, Selected;

        internal StandInTag15693()
        {
            for (int i = 0; i < Blocks.Length; i++)
                Blocks[i] = new byte[BlockSize];
        }

        internal void PowerOff()
        {
            Quiet = Selected = false;
        }

        internal byte[] Command(byte cmd, byte[] data, bool fieldOn)
        {
            if (!fieldOn)
                return StandInCardA.NoResponse();
            if (cmd == 0x10 || cmd == 0x11)
            {
                // data: flags (0x01 asks for the AFI byte that follows), mask length, mask
                if (Quiet || (data[0] & 0x01) != 0 && data[1] != 0 && data[1] != AFI)
                    return StandInCardA.NoResponse();
                byte[] answer = new byte[1 + UID.Length];
                answer[0] = DSFID;
                UID.CopyTo(answer, 1);
                if (cmd == 0x10)
                    return StandInReader.Ok(answer);
                // 16 slots: the tag answers in the slot of its UID's low four bits, with length 9
                byte[] record = new byte[3 + answer.Length];
                record[0] = (byte)(UID[0] & 0x0F);
                record[1] = 0x01;
                record[2] = (byte)answer.Length;
                answer.CopyTo(record, 3);
                return StandInReader.Ok(record);
            }
            if (cmd == 0xC0)
                return Transparent(data);

            // the other commands: flags (option 0x40; mode in the low four bits), the UID in
            // address mode (Stay Quiet and Select always carry it), then their parameters. In
            // select mode only a selected tag answers, whether or not a UID follows.
            bool option = (data[0] & 0x40) != 0;
            int mode = data[0] & 0x0F;
            int p = mode == (int)Setup.ISO15693.OperationMode.AddrMode || cmd == 0x12 || cmd == 0x18 ? 9 : 1;
            if (mode == (int)Setup.ISO15693.OperationMode.SelectMode ? !Selected : p == 9 ? !StandInCardA.Same(data, 1, UID) : Quiet)
                return cmd == 0x12 ? StandInReader.Ok() : StandInCardA.NoResponse();
            switch (cmd)
            {
                case 0x12:
                    Quiet = true;
                    Selected = false;
                    return StandInReader.Ok();
                case 0x18:
                    Quiet = false;
                    Selected = true;
                    return StandInReader.Ok();
                case 0x19:
                    Quiet = Selected = false;
                    return StandInReader.Ok();
                case 0x13:
                    return ReadBlocks(data[p], 1, option);
                case 0x16:
                    return ReadBlocks(data[p], data[p + 1] + 1, option);
                case 0x1F:
                    if (data[p] + data[p + 1] >= Blocks.Length)
                        return Error();
                    byte[] status = new byte[data[p + 1] + 1];
                    for (int i = 0; i < status.Length; i++)
                        status[i] = Locked[data[p] + i] ? (byte)0x01 : (byte)0x00;
                    return StandInReader.Ok(status);
                case 0x14:
                    return WriteBlocks(data[p], 1, data, p + 1);
                case 0x17:
                    if (data[p + 2] != BlockSize)
                        return Error();
                    return WriteBlocks(data[p], data[p + 1] + 1, data, p + 3);
                case 0x15:
                    if (data[p] >= Blocks.Length || Locked[data[p]])
                        return Error();
                    Locked[data[p]] = true;
                    return StandInReader.Ok();
                case 0x1A:
                    if (AFILocked)
                        return Error();
                    AFI = data[p];
                    return StandInReader.Ok();
                case 0x1B:
                    if (AFILocked)
                        return Error();
                    AFILocked = true;
                    return StandInReader.Ok();
                case 0x1C:
                    if (DSFIDLocked)
                        return Error();
                    DSFID = data[p];
                    return StandInReader.Ok();
                case 0x1D:
                    if (DSFIDLocked)
                        return Error();
                    DSFIDLocked = true;
                    return StandInReader.Ok();
                case 0x1E:
                    // info flags 0x0F: DSFID, AFI, memory size (blocks - 1, block size - 1) and IC reference follow the UID
                    byte[] info = new byte[1 + UID.Length + 5];
                    info[0] = 0x0F;
                    UID.CopyTo(info, 1);
                    info[9] = DSFID;
                    info[10] = AFI;
                    info[11] = (byte)(Blocks.Length - 1);
                    info[12] = BlockSize - 1;
                    info[13] = ICRef;
                    return StandInReader.Ok(info);
            }
            return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Unknown_command);
        }

        /// <summary>
        /// The blocks from the first, each after its security byte when the option flag is set.
        /// </summary>
        private byte[] ReadBlocks(int first, int count, bool option)
        {
            if (first + count > Blocks.Length)
                return Error();
            int each = BlockSize + (option ? 1 : 0);
            byte[] read = new byte[count * each];
            for (int i = 0; i < count; i++)
            {
                if (option)
                    read[i * each] = Locked[first + i] ? (byte)0x01 : (byte)0x00;
                Blocks[first + i].CopyTo(read, i * each + each - BlockSize);
            }
            return StandInReader.Ok(read);
        }

        /// <summary>
        /// Nothing is written when any of the blocks is locked.
        /// </summary>
        private byte[] WriteBlocks(int first, int count, byte[] data, int offset)
        {
            if (first + count > Blocks.Length || data.Length != offset + count * BlockSize)
                return Error();
            for (int i = 0; i < count; i++)
                if (Locked[first + i])
                    return Error();
            for (int i = 0; i < count; i++)
                Array.Copy(data, offset + i * BlockSize, Blocks[first + i], 0, BlockSize);
            return StandInReader.Ok();
        }

        /// <summary>
        /// A raw ISO15693 frame after the timeout byte: READ SINGLE BLOCK (flags, 20, the UID when
        /// the address flag 0x20 is set, block) answers the response flags byte and the block.
        /// </summary>
        private byte[] Transparent(byte[] data)
        {
            bool addressed = data.Length > 1 && (data[1] & 0x20) != 0;
            if (data.Length != (addressed ? 12 : 4) || data[2] != 0x20 || Quiet && !addressed
                || addressed && !StandInCardA.Same(data, 3, UID) || data[data.Length - 1] >= Blocks.Length)
                return StandInCardA.NoResponse();
            byte[] answer = new byte[1 + BlockSize];
            Blocks[data[data.Length - 1]].CopyTo(answer, 1);
            return StandInReader.Ok(answer);
        }

        private static byte[] Error()
        {
            return StandInReader.Fail(Reader.ResponseFlag.ISO15693_Error);
        }
    }
}
