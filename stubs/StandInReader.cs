// Stand-in for the NFC reader device behind the serial port (there is none on these machines),
// compiled into BririZo when it is not built on Windows. It reads each frame as Protocol.EncapPck
// builds it and answers in the same framing, status byte first, in the layout that the matching
// Result parser reads. The cards in its field (ISO14443A, ISO14443B and ISO15693) are in the
// StandInCard*.cs and StandInTag15693.cs files; its state and their memory last while the program
// runs.
using System;

namespace BririZo
{
    internal sealed class StandInReader
    {
        internal const string PortName = "COM1";
        internal static readonly StandInReader Instance = new StandInReader();

        private static readonly byte[] FirmwareVersion = { 1, 0, 3, 7 };
        private const byte ChipNumber = 0x01;

        private byte DeviceID = 0x00;
        private bool FieldOn = true;
        // the Tx/Rx speed byte set for each protocol category (0x0A, 0x0B, 0x0D)
        private readonly byte[] Speeds = new byte[0x0E];
        private readonly StandInCardA CardA = new StandInCardA();
        private readonly StandInCardB CardB = new StandInCardB();
        private readonly StandInTag15693 Tag15693 = new StandInTag15693();

        /// <summary>
        /// Takes one frame: 0xAA, two length bytes, sequence, device ID, two command bytes, data,
        /// and the XOR of every byte after 0xAA. Returns the reply frame.
        /// </summary>
        internal byte[] Answer(byte[] buffer, int offset, int count)
        {
            byte[] frame = new byte[count];
            Array.Copy(buffer, offset, frame, 0, count);
            lock (this)
            {
                if (count < 8 || frame[0] != 0xAA || ((frame[1] << 8) | frame[2]) != count - 4)
                    return Frame(frame, Fail(Reader.ResponseFlag.UART_Error_Incomplete_packet));
                byte xor = 0;
                for (int i = 1; i < count; i++)
                    xor ^= frame[i];
                if (xor != 0)
                    return Frame(frame, Fail(Reader.ResponseFlag.UART_Error_LRC_error));

                byte[] data = new byte[count - 8];
                Array.Copy(frame, 7, data, 0, data.Length);
                try
                {
                    return Frame(frame, Command(frame[5], frame[6], data));
                }
                catch (IndexOutOfRangeException)
                {
                    // the data is shorter than the command needs
                    return Frame(frame, Fail(Reader.ResponseFlag.Communication_Protocol_Error_Incorrect_parameter));
                }
            }
        }

        private byte[] Command(byte category, byte cmd, byte[] data)
        {
            switch (category)
            {
                case 0x00:
                    switch (cmd)
                    {
                        case 0x00: return Ok(DeviceID);
                        case 0x01: DeviceID = data[0]; return Ok();
                        case 0x04: return Ok(FirmwareVersion);
                    }
                    break;
                case 0x01:
                    switch (cmd)
                    {
                        case 0x20: SetField(false); SetField(true); Array.Clear(Speeds, 0, Speeds.Length); return Ok();
                        case 0x30: SetField(true); return Ok();
                        case 0x31: SetField(false); return Ok();
                        case 0xF4: return Ok(ChipNumber);
                    }
                    break;
                case 0x0A:
                    // ISO14443A with its Mifare Classic and Ultralight commands
                    return ProtocolCommand(category, cmd, data) ?? CardA.Command(cmd, data, FieldOn);
                case 0x0B:
                    return ProtocolCommand(category, cmd, data) ?? CardB.Command(cmd, data, FieldOn);
                case 0x0D:
                    return ProtocolCommand(category, cmd, data) ?? Tag15693.Command(cmd, data, FieldOn);
                case 0x1A:
                    return CardA.DESFire(cmd, data, FieldOn);
                case 0x2A:
                    return CardA.MifarePlus(cmd, data, FieldOn);
                default:
                    return Fail(Reader.ResponseFlag.Communication_Protocol_Error_Unknown_command_category);
            }
            return Fail(Reader.ResponseFlag.Communication_Protocol_Error_Unknown_command);
        }

        /// <summary>
        /// Config, set speed and get speed, alike for every protocol; null for the card commands.
        /// </summary>
        private byte[] ProtocolCommand(byte category, byte cmd, byte[] data)
        {
            switch (cmd)
            {
                case 0x00: SetField(true); return Ok();
                case 0x01: Speeds[category] = data[0]; return Ok();
                case 0x02: return Ok(Speeds[category]);
            }
            return null;
        }

        /// <summary>
        /// Cards lose their state while the field is off.
        /// </summary>
        private void SetField(bool on)
        {
            FieldOn = on;
            if (!on)
            {
                CardA.PowerOff();
                CardB.PowerOff();
                Tag15693.PowerOff();
            }
        }

        private static byte[] Frame(byte[] request, byte[] payload)
        {
            int len = 4 + payload.Length;
            byte[] reply = new byte[len + 4];
            reply[0] = 0xAA;
            reply[1] = (byte)(len >> 8);
            reply[2] = (byte)len;
            reply[3] = request.Length > 3 ? request[3] : (byte)0;
            reply[4] = request.Length > 4 ? request[4] : (byte)0;
            reply[5] = request.Length > 5 ? request[5] : (byte)0;
            reply[6] = request.Length > 6 ? request[6] : (byte)0;
            Array.Copy(payload, 0, reply, 7, payload.Length);
            for (int i = 1; i < reply.Length - 1; i++)
                reply[reply.Length - 1] ^= reply[i];
            return reply;
        }

        internal static byte[] Ok(params byte[] data)
        {
            byte[] payload = new byte[1 + data.Length];
            payload[0] = (byte)Reader.ResponseFlag.Operation_success;
            Array.Copy(data, 0, payload, 1, data.Length);
            return payload;
        }

        internal static byte[] Fail(Reader.ResponseFlag status)
        {
            return new byte[] { (byte)status };
        }
    }
}
