// Stand-in for the ISO14443B card in the field of the stand-in reader (StandInReader.cs): it
// answers request and wakeup with its PUPI and ATQB, ATTRIB, halt, and DESELECT (C2) through the
// transparent command. The field going off returns it to idle.
using System;

namespace BririZo
{
    internal sealed class StandInCardB
    {
        private static readonly byte[] PUPI = { 0x8D, 0x42, 0x19, 0x6B };
        private const byte AFI = 0x00;
        // ATQB: application data (AFI, CRC_B of the AID, one application), then protocol info
        // (106 kbit/s only, 256-byte frames with ISO14443-4, FWI 7, CID supported)
        private static readonly byte[] ATQB = { AFI, 0x00, 0x00, 0x01, 0x00, 0x81, 0x71 };

        private bool Halted, Active;

        internal void PowerOff()
        {
            Halted = Active = false;
        }

        internal byte[] Command(byte cmd, byte[] data, bool fieldOn)
        {
            if (!fieldOn)
                return StandInCardA.NoResponse();
            switch (cmd)
            {
                case 0x10:
                case 0x11:
                    // data: AFI, number of slots; AFI 0 calls every family, and only wakeup reaches a halted card
                    if (data[0] != 0 && data[0] != AFI || Halted && cmd == 0x10 || data.Length != 2)
                        return StandInCardA.NoResponse();
                    Halted = Active = false;
                    byte[] reply = new byte[PUPI.Length + ATQB.Length];
                    PUPI.CopyTo(reply, 0);
                    ATQB.CopyTo(reply, PUPI.Length);
                    return StandInReader.Ok(reply);
                case 0x12:
                    // ATTRIB: PUPI, four parameter bytes, higher-layer bytes; the answer carries MBLI 0,
                    // the CID of parameter 4 and the higher-layer bytes back as the higher-layer response
                    if (Halted || !StandInCardA.Same(data, 0, PUPI))
                        return StandInCardA.NoResponse();
                    Active = true;
                    byte[] attrib = new byte[data.Length - 7];
                    attrib[0] = (byte)(data[7] & 0x0F);
                    Array.Copy(data, 8, attrib, 1, data.Length - 8);
                    return StandInReader.Ok(attrib);
                case 0x13:
                    if (!StandInCardA.Same(data, 0, PUPI))
                        return StandInCardA.NoResponse();
                    Active = false;
                    Halted = true;
                    return StandInReader.Ok();
                case 0xC0:
                    if (data.Length != 2 || data[1] != 0xC2 || !Active)
                        return StandInCardA.NoResponse();
                    Active = false;
                    Halted = true;
                    return StandInReader.Ok(0xC2);
            }
            return StandInReader.Fail(Reader.ResponseFlag.Communication_Protocol_Error_Unknown_command);
        }
    }
}
