/*
 * Turns the raw reply of a contactless card reader command into typed values. Result holds the
 * reply bytes, their count, a command word and a response flag, and each nested class overrides
 * ParsePck to pick its own fields out of those bytes. A caller fills RxDataPck, CountRxData and
 * RespFlag, calls ParsePck, and then reads the subclass properties. Many parsers first compare
 * CountRxData with the lengths they accept and set Command_DataLength_Error on a mismatch. Any
 * exception while copying becomes Command_DataFormat_Error and is logged with the raw packet
 * through LogUtility.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririZo
{
        /// <summary>
        /// Base of every reply parser below. The parsers are nested inside Result, so they can read
        /// and write its private fields directly. Byte 0 of the reply is skipped by all parsers but
        /// ReadValue, and their fields start at index 1. A successful parse leaves RespFlag as the
        /// caller set it; only the two Status parsers change it on a reply that otherwise parses.
        /// </summary>
        public class Result
        {
                public Result()
                {
                        // Starts as an empty reply: command word 0, no counted bytes and
                        // ResponseFlag.None. A parser run on a fresh object therefore sees a count
                        // of 0 and fails its length check, where it has one.
                        _RxCmd = 0;
                        // Fixed capacity of 256 bytes. Any index from 0 to 255 is readable, so
                        // fixed-index reads past CountRxData do not throw; they return whatever
                        // the buffer holds there. They throw only when the array has been swapped
                        // for a shorter one through RxDataPck.
                        _RxDataPck = new byte[256];
                        _CountRxData = 0;
                        _resp = Reader.ResponseFlag.None;
                }

                /// <summary>
                /// Command word of the reply. No parser in this file reads it; it is carried only
                /// for the caller.
                /// </summary>
                private ushort _RxCmd;
                /// <summary>
                /// Raw reply bytes. Each parser reads its fields out of this buffer at fixed
                /// offsets or at offsets worked out from CountRxData.
                /// </summary>
                private byte[] _RxDataPck;
                /// <summary>
                /// Number of valid bytes in _RxDataPck, counting byte 0. For example, a count of 5
                /// leaves 4 data bytes, at indexes 1 to 4.
                /// </summary>
                private int _CountRxData;
                /// <summary>
                /// Outcome flag. The caller sets it before parsing, and ParsePck overwrites it only
                /// on a length error, on a format error or, in the Status parsers, on a non-OK card
                /// status.
                /// </summary>
                private Reader.ResponseFlag _resp;

                public ushort RxCmd
                {
                        get { return _RxCmd; }
                        set { _RxCmd = value; }
                }

                /// <summary>
                /// The setter replaces the whole buffer, so a caller may hand in an array of any
                /// length. With a shorter array, the fixed-index reads throw, and the parsers turn
                /// that into Command_DataFormat_Error.
                /// </summary>
                public byte[] RxDataPck
                {
                        get { return _RxDataPck; }
                        set { _RxDataPck = value; }
                }

                /// <summary>
                /// Set this together with RxDataPck before ParsePck runs. Most parsers size or
                /// validate their fields from this count; the Status parsers read only index 1.
                /// </summary>
                public int CountRxData
                {
                        get { return _CountRxData; }
                        set { _CountRxData = value; }
                }

                /// <summary>
                /// Read this after ParsePck to learn whether the typed properties hold good data. A
                /// successful parse does not write it, so a caller who leaves it at None still sees
                /// None afterwards.
                /// </summary>
                public Reader.ResponseFlag RespFlag
                {
                        get { return _resp; }
                        set { _resp = value; }
                }

                /// <summary>
                /// Does nothing in the base class. Each override reads the fields it needs. Calling
                /// it again re-reads the current buffer and replaces those fields.
                /// </summary>
                public virtual void ParsePck()
                { }

                #region General

                /// <summary>
                /// Container only: it holds no members of its own besides the nested parsers.
                /// </summary>
                public class General
                {

                        /// <summary>
                        /// Reply with four version bytes. It accepts only CountRxData 5: byte 0
                        /// plus the bytes at indexes 1 to 4.
                        /// </summary>
                        public class Get_Firmware_Version : Result
                        {

                                /// <summary>
                                /// Stays null until a parse with the right length gets as far as
                                /// allocating it.
                                /// </summary>
                                private byte[] ReturnVersion4Bytes;

                                public override void ParsePck()
                                {
                                        // Any other count sets the length error and leaves
                                        // ReturnVersion4Bytes unchanged, which is null on a fresh
                                        // object.
                                        if (_CountRxData != 5)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                // With the default 256-byte buffer these reads stay
                                                // in range. The catch fires only when RxDataPck was
                                                // replaced by a shorter array or by null.
                                                try
                                                {
                                                        ReturnVersion4Bytes = new byte[4];
                                                        for (int i = 0; i < 4; i++)
                                                                ReturnVersion4Bytes[i] = _RxDataPck[1 + i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        // Logs the exception, then the raw packet under the
                                                        // key "RxDataPck", then writes the error log. Each
                                                        // catch block in this file repeats these three calls
                                                        // in this order.
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public string FirmwareVersion
                                {
                                        get
                                        {
                                                return ReturnVersion4Bytes[0].ToString() + "." + ReturnVersion4Bytes[1].ToString() + "."
                                                        + ReturnVersion4Bytes[2].ToString() + "." + ReturnVersion4Bytes[3].ToString();
                                        }
                                }
                        }

                        /// <summary>
                        /// Reply carrying a one-byte device ID. It accepts only CountRxData 2 and
                        /// reads the byte at index 1.
                        /// </summary>
                        public class Get_Device_ID : Result
                        {

                                /// <summary>
                                /// Stays 0 on a fresh object whose length check fails.
                                /// </summary>
                                private byte ReturnDeviceID;

                                public override void ParsePck()
                                {
                                        // A count other than 2 sets the length error, and
                                        // ReturnDeviceID keeps its old value.
                                        if (_CountRxData != 2)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // Reading one byte from the default buffer only
                                                        // throws if RxDataPck was swapped for an empty array
                                                        // or for null.
                                                        ReturnDeviceID = _RxDataPck[1];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public string DeviceID
                                {
                                        get
                                        {
                                                // Decimal text, padded with zeros to at least two
                                                // digits: ID 7 gives "07", 42 stays "42", and 200
                                                // gives "200".
                                                return ReturnDeviceID.ToString().PadLeft(2, '0');
                                        }
                                }
                        }
                }

                #endregion

                #region RC-500

                /// <summary>
                /// Container for the chip-number parser; it has no state of its own.
                /// </summary>
                public class ReaderIC
                {

                        /// <summary>
                        /// Accepts CountRxData 2 and maps the byte at index 1 onto the private
                        /// ChipType enum.
                        /// </summary>
                        public class Get_Chip_Number : Result
                        {
                                /// <summary>
                                /// Private, so callers see only the ChipNumber string and never the
                                /// enum itself.
                                /// </summary>
                                private enum ChipType
                                {
                                        SIC9310 = 0x01,
                                        SIC9100 = 0x02,
                                        SIC9410 = 0x03,
                                        SIC9311 = 0x04,
                                        SIC9101 = 0x05,
                                        SIC_S9 = 0x06,
                                        Unknown = 0xFF
                                }

                                /// <summary>
                                /// Defaults to 0, which matches no ChipType member.
                                /// </summary>
                                private ChipType ReturnChipNumber;

                                public override void ParsePck()
                                {
                                        if (_CountRxData != 2)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // Casting a byte to an enum never throws, so a value
                                                        // outside the listed members is stored as its
                                                        // number.
                                                        ReturnChipNumber = (ChipType)_RxDataPck[1];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public string ChipNumber
                                {
                                        get
                                        {
                                                // Enum.ToString gives the member name for a listed
                                                // value, so 0x03 gives "SIC9410". An unlisted value
                                                // gives the plain number, so 0x07 gives "7". An
                                                // object that was never parsed gives "0".
                                                return ReturnChipNumber.ToString();
                                        }
                                }
                        }
                }

                #endregion

                #region ISO14443-A

                /// <summary>
                /// Container for the ISO14443-A reply parsers; it holds no state.
                /// </summary>
                public class ISO14443A
                {
                        /// <summary>
                        /// Reads one speed byte at index 1 and splits it into two nibbles. It
                        /// requires CountRxData 2.
                        /// </summary>
                        public class Get_Speed : Result
                        {
                                private Setup.ISO14443A.SpeedTx ReturnSpdTx;
                                private Setup.ISO14443A.SpeedRx ReturnSpdRx;

                                public override void ParsePck()
                                {
                                        // The length error leaves both speeds at their earlier
                                        // values, which is enum value 0 on a fresh object.
                                        if (_CountRxData != 2)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // The high nibble is the transmit speed: a byte of
                                                        // 0x21 gives SpeedTx value 2. The shift leaves only
                                                        // four bits, so the value is always 0 to 15.
                                                        ReturnSpdTx = (Setup.ISO14443A.SpeedTx)(_RxDataPck[1] >> 4);
                                                        // The low nibble is the receive speed: 0x21 gives
                                                        // SpeedRx value 1. Neither cast checks that the
                                                        // value names a defined enum member.
                                                        ReturnSpdRx = (Setup.ISO14443A.SpeedRx)(_RxDataPck[1] & 0x0F);
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                /// <summary>
                                /// Returns enum value 0 until a parse succeeds.
                                /// </summary>
                                public Setup.ISO14443A.SpeedTx SpdTx
                                {
                                        get
                                        {
                                                return ReturnSpdTx;
                                        }

                                }

                                public Setup.ISO14443A.SpeedRx SpdRx
                                {
                                        get
                                        {
                                                return ReturnSpdRx;
                                        }

                                }
                        }

                        /// <summary>
                        /// Accepts CountRxData 3 and keeps the two reply bytes at indexes 1 and 2.
                        /// BitFrameAnti and UID_Size both decode the first of these.
                        /// </summary>
                        public class Request : Result
                        {

                                /// <summary>
                                /// Null until a successful parse; the derived properties below test
                                /// for this.
                                /// </summary>
                                private byte[] ReturnATQA2Bytes;

                                public override void ParsePck()
                                {
                                        if (_CountRxData != 3)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // A new array is made on each parse, so an ATQA
                                                        // reference a caller kept from an earlier parse is
                                                        // left as it was.
                                                        ReturnATQA2Bytes = new byte[2];
                                                        for (int i = 0; i < 2; i++)
                                                                ReturnATQA2Bytes[i] = _RxDataPck[1 + i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                /// <summary>
                                /// Returns the stored array itself, not a copy. Changes a caller
                                /// makes to it show up in BitFrameAnti and UID_Size.
                                /// </summary>
                                public byte[] ATQA
                                {
                                        get
                                        {
                                                return ReturnATQA2Bytes;
                                        }
                                }

                                /// <summary>
                                /// Low five bits of the first byte: 0x44 gives 4, and 0x01 gives 1.
                                /// Before a successful parse it returns 0.
                                /// </summary>
                                public byte BitFrameAnti
                                {
                                        get
                                        {
                                                if (ReturnATQA2Bytes != null)
                                                        return (byte)(ReturnATQA2Bytes[0] & 0x1F);
                                                else
                                                        return 0;
                                        }
                                }

                                /// <summary>
                                /// Top two bits of the first byte: 0x44 (binary 01000100) gives 1,
                                /// and 0x04 gives 0. Before a successful parse it falls back to
                                /// SingleLvl.
                                /// </summary>
                                public Setup.ISO14443A.UIDSize UID_Size
                                {
                                        get
                                        {
                                                if (ReturnATQA2Bytes != null)
                                                        return (Setup.ISO14443A.UIDSize)(ReturnATQA2Bytes[0] >> 6);
                                                else
                                                        return Setup.ISO14443A.UIDSize.SingleLvl;
                                        }
                                }
                        }

                        /// <summary>
                        /// Parses exactly as Request does: the same length of 3, the same two bytes
                        /// and the same derived properties. It is a separate copy, so an edit to
                        /// one class does not reach the other.
                        /// </summary>
                        public class WakeUp : Result
                        {

                                private byte[] ReturnATQA2Bytes;

                                public override void ParsePck()
                                {
                                        // Same fixed length of three counted bytes as Request.
                                        if (_CountRxData != 3)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // A fresh array on each parse, as in Request.
                                                        ReturnATQA2Bytes = new byte[2];
                                                        for (int i = 0; i < 2; i++)
                                                                ReturnATQA2Bytes[i] = _RxDataPck[1 + i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte[] ATQA
                                {
                                        get
                                        {
                                                return ReturnATQA2Bytes;
                                        }
                                }

                                public byte BitFrameAnti
                                {
                                        get
                                        {
                                                // Same five-bit mask as Request.BitFrameAnti, giving
                                                // 0 before a parse.
                                                if (ReturnATQA2Bytes != null)
                                                        return (byte)(ReturnATQA2Bytes[0] & 0x1F);
                                                else
                                                        return 0;
                                        }
                                }

                                public Setup.ISO14443A.UIDSize UID_Size
                                {
                                        get
                                        {
                                                // Same two-bit shift as Request.UID_Size, falling
                                                // back to SingleLvl.
                                                if (ReturnATQA2Bytes != null)
                                                        return (Setup.ISO14443A.UIDSize)(ReturnATQA2Bytes[0] >> 6);
                                                else
                                                        return Setup.ISO14443A.UIDSize.SingleLvl;
                                        }
                                }
                        }

                        /// <summary>
                        /// Accepts CountRxData 5 and keeps the four UID bytes at indexes 1 to 4.
                        /// </summary>
                        public class Anticoll : Result
                        {

                                private byte[] ReturnUID4Bytes;

                                public override void ParsePck()
                                {
                                        // Any count other than 5 sets the length error, and
                                        // UID4Byte stays null on a fresh object.
                                        if (_CountRxData != 5)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        ReturnUID4Bytes = new byte[4];
                                                        for (int i = 0; i < 4; i++)
                                                                ReturnUID4Bytes[i] = _RxDataPck[1 + i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                /// <summary>
                                /// Returns the stored array itself, or null before a successful
                                /// parse.
                                /// </summary>
                                public byte[] UID4Byte
                                {
                                        get
                                        {
                                                return ReturnUID4Bytes;
                                        }
                                }

                                public bool UIDComplete
                                {
                                        get
                                        {
                                                // True only when a UID was parsed and its first byte
                                                // is not 0x88. Bytes 04 A1 B2 C3 give true, 88 04 A1
                                                // B2 give false, and an unparsed object gives false.
                                                if (ReturnUID4Bytes != null && ReturnUID4Bytes[0] != 0x88)
                                                        return true;
                                                else
                                                        return false;
                                        }
                                }
                        }

                        /// <summary>
                        /// Accepts CountRxData 2 and keeps the byte at index 1 as SAK. The two
                        /// flags below test single bits of it.
                        /// </summary>
                        public class Select : Result
                        {

                                private byte ReturnSAK;


                                public override void ParsePck()
                                {
                                        if (_CountRxData != 2)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // A length error leaves SAK at 0, and then both
                                                        // flags below read as on an unparsed object.
                                                        ReturnSAK = _RxDataPck[1];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte SAK
                                {
                                        get
                                        {
                                                return ReturnSAK;
                                        }
                                }

                                public bool UIDComplete
                                {
                                        get
                                        {
                                                // False when bit 0x04 of SAK is set: 0x04 and 0x24
                                                // give false, while 0x08 and 0x20 give true. It
                                                // reads true on an unparsed object, since SAK is
                                                // then 0.
                                                if ((ReturnSAK & 0x04) != 0)
                                                        return false;
                                                else
                                                        return true;
                                        }
                                }

                                public bool Compliant4
                                {
                                        get
                                        {
                                                // True when bit 0x20 of SAK is set: 0x20 and 0x28
                                                // give true, and 0x08 gives false.
                                                if ((ReturnSAK & 0x20) != 0)
                                                        return true;
                                                else
                                                        return false;
                                        }
                                }
                        }

                        /// <summary>
                        /// Keeps every counted byte after index 0 as the ATS. There is no length
                        /// check; the array length is CountRxData - 1.
                        /// </summary>
                        public class RATS : Result
                        {

                                private byte[] ReturnATSBytes;


                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // CountRxData 1 gives an empty array. CountRxData 0
                                                // gives -1, and new byte[-1] throws
                                                // OverflowException, which ends in
                                                // Command_DataFormat_Error.
                                                int Len = _CountRxData - 1;
                                                ReturnATSBytes = new byte[Len];
                                                for (int i = 0; i < Len; i++)
                                                        ReturnATSBytes[i] = _RxDataPck[1 + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] ATS
                                {
                                        get
                                        {
                                                return ReturnATSBytes;
                                        }
                                }
                        }

                        /// <summary>
                        /// Accepts CountRxData 2 and stores the single byte at index 1.
                        /// </summary>
                        public class PPS : Result
                        {

                                private byte ReturnPPSS;

                                public override void ParsePck()
                                {
                                        if (_CountRxData != 2)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // The byte is stored unchanged; this class decodes
                                                        // no bits of it.
                                                        ReturnPPSS = _RxDataPck[1];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte PPSS
                                {
                                        get
                                        {
                                                return ReturnPPSS;
                                        }
                                }
                        }

                        /// <summary>
                        /// Parses a combined reply: byte 1 is the cascade level, byte 2 is SAK, and
                        /// the UID runs from index 3 to the end of the counted bytes.
                        /// </summary>
                        public class Req_Anti_Select : Result
                        {

                                private byte[] ReturnUID;
                                private Setup.ISO14443A.CascadeLevel ReturnCascadeLevel;
                                private byte ReturnSAK;

                                public override void ParsePck()
                                {
                                        // The accepted totals of 7, 10 and 13 leave UID lengths of
                                        // 4, 7 and 10 after the three leading bytes.
                                        if ((_CountRxData != 7) && (_CountRxData != 10) && (_CountRxData != 13))
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // Unchecked cast: a byte with no CascadeLevel member
                                                        // is stored as its number.
                                                        ReturnCascadeLevel = (Setup.ISO14443A.CascadeLevel)_RxDataPck[1];
                                                        ReturnSAK = _RxDataPck[2];
                                                        // For example, with CountRxData 10 the UID gets 7
                                                        // bytes from indexes 3 to 9, and ReturnUID[0] comes
                                                        // from index 3.
                                                        ReturnUID = new byte[_CountRxData - 3];
                                                        for (int i = 3; i < _CountRxData; i++)
                                                                ReturnUID[i - 3] = _RxDataPck[i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte[] UID
                                {
                                        get
                                        {
                                                return ReturnUID;
                                        }
                                }

                                public Setup.ISO14443A.CascadeLevel CascadeLevel
                                {
                                        get
                                        {
                                                return ReturnCascadeLevel;
                                        }
                                }

                                public byte SAK
                                {
                                        get
                                        {
                                                return ReturnSAK;
                                        }
                                }

                                public bool UIDComplete
                                {
                                        get
                                        {
                                                // Same bit 0x04 test as Select.UIDComplete, applied
                                                // to the SAK from index 2; it reads true before a
                                                // parse.
                                                if ((ReturnSAK & 0x04) != 0)
                                                        return false;
                                                else
                                                        return true;
                                        }
                                }

                                public bool Compliant4
                                {
                                        get
                                        {
                                                // Same bit 0x20 test as Select.Compliant4.
                                                if ((ReturnSAK & 0x20) != 0)
                                                        return true;
                                                else
                                                        return false;
                                        }
                                }
                        }

                        /// <summary>
                        /// Passes the counted bytes after index 0 through unchanged, without
                        /// reading any fields in them.
                        /// </summary>
                        public class Transparent_Output : Result
                        {

                                private byte[] ReturnOutputData;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // There is no length check. Count 1 gives an empty
                                                // array, and count 0 gives a negative size, which
                                                // throws and ends in Command_DataFormat_Error.
                                                int Len = _CountRxData - 1;
                                                ReturnOutputData = new byte[Len];
                                                for (int i = 0; i < Len; i++)
                                                        ReturnOutputData[i] = _RxDataPck[1 + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] OutputData
                                {
                                        get
                                        {
                                                return ReturnOutputData;
                                        }
                                }
                        }
                }

                #endregion

                #region ISO14443-B

                /// <summary>
                /// Container for the ISO14443-B reply parsers; it holds no state.
                /// </summary>
                public class ISO14443B
                {
                        /// <summary>
                        /// One speed byte at index 1, split like the ISO14443-A speed reply. It
                        /// requires CountRxData 2.
                        /// </summary>
                        public class Get_Speed : Result
                        {
                                private Setup.ISO14443B.SpeedTx ReturnSpdTx;
                                private Setup.ISO14443B.SpeedRx ReturnSpdRx;

                                public override void ParsePck()
                                {
                                        if (_CountRxData != 2)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // High nibble to SpeedTx and low nibble to SpeedRx,
                                                        // using the ISO14443B enums: 0x12 gives Tx 1 and Rx
                                                        // 2.
                                                        ReturnSpdTx = (Setup.ISO14443B.SpeedTx)(_RxDataPck[1] >> 4);
                                                        ReturnSpdRx = (Setup.ISO14443B.SpeedRx)(_RxDataPck[1] & 0x0F);
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public Setup.ISO14443B.SpeedTx SpdTx
                                {
                                        get
                                        {
                                                return ReturnSpdTx;
                                        }

                                }

                                public Setup.ISO14443B.SpeedRx SpdRx
                                {
                                        get
                                        {
                                                return ReturnSpdRx;
                                        }

                                }
                        }

                        /// <summary>
                        /// Splits the reply into three fixed fields: PUPI at indexes 1 to 4,
                        /// application data at 5 to 8, and protocol info at 9 to 11. That makes
                        /// twelve bytes in all, counting byte 0. CountRxData is not checked.
                        /// </summary>
                        public class Request : Result
                        {
                                private byte[] ReturnPUPI4Bytes;
                                private byte[] ReturnAppData4Bytes;
                                private byte[] ReturnProtoInfo3Bytes;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // Each field gets a new array, and all three are
                                                // replaced on any parse that gets this far.
                                                ReturnPUPI4Bytes = new byte[4];
                                                for (int i = 0; i < 4; i++)
                                                        ReturnPUPI4Bytes[i] = _RxDataPck[1 + i];
                                                ReturnAppData4Bytes = new byte[4];
                                                for (int i = 0; i < 4; i++)
                                                        ReturnAppData4Bytes[i] = _RxDataPck[5 + i];
                                                ReturnProtoInfo3Bytes = new byte[3];
                                                for (int i = 0; i < 3; i++)
                                                        ReturnProtoInfo3Bytes[i] = _RxDataPck[9 + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] PUPI
                                {
                                        get
                                        {
                                                return ReturnPUPI4Bytes;
                                        }
                                }

                                public byte[] AppData
                                {
                                        get
                                        {
                                                return ReturnAppData4Bytes;
                                        }
                                }

                                public byte[] ProtoInfo
                                {
                                        get
                                        {
                                                return ReturnProtoInfo3Bytes;
                                        }
                                }

                                /// <summary>
                                /// First byte of the application data. Like the other derived
                                /// properties here, it throws NullReferenceException before a
                                /// successful parse, because the source array is still null.
                                /// </summary>
                                public byte AFI
                                {
                                        get
                                        {
                                                return ReturnAppData4Bytes[0];
                                        }
                                }
                                public byte[] CRC_B
                                {
                                        get
                                        {
                                                // Copies application-data bytes 1 and 2 into a new
                                                // two-byte array on each read, so editing the result
                                                // does not change AppData.
                                                byte[] tmp = new byte[2];
                                                tmp[0] = ReturnAppData4Bytes[1];
                                                tmp[1] = ReturnAppData4Bytes[2];
                                                return tmp;
                                        }
                                }
                                public byte Numbers_Of_App
                                {
                                        get
                                        {
                                                // Last of the four application-data bytes.
                                                return ReturnAppData4Bytes[3];
                                        }
                                }

                                public byte Bit_Rate_Capability
                                {
                                        get
                                        {
                                                // First protocol-info byte, returned whole without
                                                // any bit split.
                                                return ReturnProtoInfo3Bytes[0];
                                        }
                                }

                                public Setup.ISO14443B.MaxFrameSize MaxFrameSize
                                {
                                        get
                                        {
                                                // High nibble of protocol-info byte 1: 0x81 gives
                                                // MaxFrameSize value 8. The mask after the shift
                                                // keeps the value within 0 to 15.
                                                return (Setup.ISO14443B.MaxFrameSize)((ReturnProtoInfo3Bytes[1] >> 4) & 0x0F);
                                        }
                                }

                                public bool ProtocalTypeLevel4
                                {
                                        get
                                        {
                                                // True only when the low nibble of protocol-info
                                                // byte 1 equals 1: 0x81 gives true, while 0x80 and
                                                // 0x83 give false.
                                                if ((ReturnProtoInfo3Bytes[1] & 0x0F) == 1)
                                                        return true;
                                                else
                                                        return false;
                                        }
                                }

                                public Setup.ISO14443B.FWT FWT
                                {
                                        get
                                        {
                                                // High nibble of protocol-info byte 2: 0x85 (binary
                                                // 10000101) gives FWT value 8.
                                                return (Setup.ISO14443B.FWT)((ReturnProtoInfo3Bytes[2] >> 4) & 0x0F);
                                        }
                                }

                                public Setup.ISO14443B.ADC ADC
                                {
                                        get
                                        {
                                                // Bits 3 and 2 of protocol-info byte 2: 0x85 gives
                                                // (0x85 >> 2) & 3 = 1.
                                                return (Setup.ISO14443B.ADC)((ReturnProtoInfo3Bytes[2] >> 2) & 0x03);
                                        }
                                }

                                public byte FO
                                {
                                        get
                                        {
                                                // Bits 1 and 0 of protocol-info byte 2: 0x85 gives
                                                // 1.
                                                return (byte)(ReturnProtoInfo3Bytes[2] & 0x03);
                                        }
                                }
                        }

                        /// <summary>
                        /// Same twelve-byte layout and the same accessors as ISO14443B.Request,
                        /// kept as a separate copy with no length check.
                        /// </summary>
                        public class WakeUp : Result
                        {
                                private byte[] ReturnPUPI4Bytes;
                                private byte[] ReturnAppData4Bytes;
                                private byte[] ReturnProtoInfo3Bytes;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // The offsets 1, 5 and 9 match Request, so both
                                                // classes read the same positions.
                                                ReturnPUPI4Bytes = new byte[4];
                                                for (int i = 0; i < 4; i++)
                                                        ReturnPUPI4Bytes[i] = _RxDataPck[1 + i];
                                                ReturnAppData4Bytes = new byte[4];
                                                for (int i = 0; i < 4; i++)
                                                        ReturnAppData4Bytes[i] = _RxDataPck[5 + i];
                                                ReturnProtoInfo3Bytes = new byte[3];
                                                for (int i = 0; i < 3; i++)
                                                        ReturnProtoInfo3Bytes[i] = _RxDataPck[9 + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] PUPI
                                {
                                        get
                                        {
                                                return ReturnPUPI4Bytes;
                                        }
                                }

                                public byte[] AppData
                                {
                                        get
                                        {
                                                return ReturnAppData4Bytes;
                                        }
                                }

                                public byte[] ProtoInfo
                                {
                                        get
                                        {
                                                return ReturnProtoInfo3Bytes;
                                        }
                                }

                                public byte AFI
                                {
                                        get
                                        {
                                                return ReturnAppData4Bytes[0];
                                        }
                                }
                                public byte[] CRC_B
                                {
                                        get
                                        {
                                                byte[] tmp = new byte[2];
                                                tmp[0] = ReturnAppData4Bytes[1];
                                                tmp[1] = ReturnAppData4Bytes[2];
                                                return tmp;
                                        }
                                }
                                public byte Numbers_Of_App
                                {
                                        get
                                        {
                                                return ReturnAppData4Bytes[3];
                                        }
                                }

                                public byte Bit_Rate_Capability
                                {
                                        get
                                        {
                                                return ReturnProtoInfo3Bytes[0];
                                        }
                                }

                                public Setup.ISO14443B.MaxFrameSize MaxFrameSize
                                {
                                        get
                                        {
                                                // Same nibble split as Request.MaxFrameSize: 0x81
                                                // gives 8.
                                                return (Setup.ISO14443B.MaxFrameSize)((ReturnProtoInfo3Bytes[1] >> 4) & 0x0F);
                                        }
                                }

                                public bool ProtocalTypeLevel4
                                {
                                        get
                                        {
                                                if ((ReturnProtoInfo3Bytes[1] & 0x0F) == 1)
                                                        return true;
                                                else
                                                        return false;
                                        }
                                }

                                public Setup.ISO14443B.FWT FWT
                                {
                                        get
                                        {
                                                return (Setup.ISO14443B.FWT)((ReturnProtoInfo3Bytes[2] >> 4) & 0x0F);
                                        }
                                }

                                public Setup.ISO14443B.ADC ADC
                                {
                                        get
                                        {
                                                return (Setup.ISO14443B.ADC)((ReturnProtoInfo3Bytes[2] >> 2) & 0x03);
                                        }
                                }

                                public byte FO
                                {
                                        get
                                        {
                                                return (byte)(ReturnProtoInfo3Bytes[2] & 0x03);
                                        }
                                }
                        }

                        /// <summary>
                        /// Byte 1 holds two nibbles, read by MaxBufferLength and CardIdentifier;
                        /// bytes 2 onward are kept as HighLayer.
                        /// </summary>
                        public class ATTRIB : Result
                        {
                                private byte ReturnMBLI_CID;
                                private byte[] ReturnHighLayer;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                ReturnMBLI_CID = _RxDataPck[1];
                                                // CountRxData 2 gives an empty HighLayer. A count of
                                                // 1 or 0 gives a negative size, which throws and
                                                // sets Command_DataFormat_Error after byte 1 has
                                                // already been stored.
                                                int Len = _CountRxData - 2;
                                                ReturnHighLayer = new byte[Len];
                                                for (int i = 0; i < Len; i++)
                                                {
                                                        ReturnHighLayer[i] = _RxDataPck[2 + i];
                                                }
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte MBLI_CID
                                {
                                        get
                                        {
                                                return ReturnMBLI_CID;
                                        }
                                }

                                public byte[] HighLayer
                                {
                                        get
                                        {
                                                return ReturnHighLayer;
                                        }
                                }

                                public Setup.ISO14443B.MBL MaxBufferLength
                                {
                                        get
                                        {
                                                // High nibble of byte 1: 0x51 gives MBL value 5.
                                                return (Setup.ISO14443B.MBL)(ReturnMBLI_CID >> 4);
                                        }
                                }

                                public Setup.ISO14443B.CID CardIdentifier
                                {
                                        get
                                        {
                                                // Low nibble of byte 1: 0x51 gives CID value 1.
                                                return (Setup.ISO14443B.CID)(ReturnMBLI_CID & 0x0F);
                                        }
                                }
                        }

                        /// <summary>
                        /// Passes the counted bytes after index 0 through unchanged, like the
                        /// ISO14443-A Transparent_Output.
                        /// </summary>
                        public class Transparent_Output : Result
                        {

                                private byte[] ReturnOutputData;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                int Len = _CountRxData - 1;
                                                ReturnOutputData = new byte[Len];
                                                for (int i = 0; i < Len; i++)
                                                        ReturnOutputData[i] = _RxDataPck[1 + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] OutputData
                                {
                                        get
                                        {
                                                return ReturnOutputData;
                                        }
                                }
                        }
                }

                #endregion

                #region ISO15693

                /// <summary>
                /// Container for the ISO15693 reply parsers; it holds no state.
                /// </summary>
                public class ISO15693
                {
                        /// <summary>
                        /// One speed byte at index 1, split into nibbles as in the other protocols.
                        /// It requires CountRxData 2.
                        /// </summary>
                        public class Get_Speed : Result
                        {
                                private Setup.ISO15693.SpeedTx ReturnSpdTx;
                                private Setup.ISO15693.SpeedRx ReturnSpdRx;

                                public override void ParsePck()
                                {
                                        if (_CountRxData != 2)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // 0x34 gives SpeedTx 3 and SpeedRx 4, cast unchecked
                                                        // into the ISO15693 enums.
                                                        ReturnSpdTx = (Setup.ISO15693.SpeedTx)(_RxDataPck[1] >> 4);
                                                        ReturnSpdRx = (Setup.ISO15693.SpeedRx)(_RxDataPck[1] & 0x0F);
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public Setup.ISO15693.SpeedTx SpdTx
                                {
                                        get
                                        {
                                                return ReturnSpdTx;
                                        }

                                }

                                public Setup.ISO15693.SpeedRx SpdRx
                                {
                                        get
                                        {
                                                return ReturnSpdRx;
                                        }

                                }
                        }

                        /// <summary>
                        /// Accepts CountRxData 10: DSFID at index 1 and an eight-byte UID at
                        /// indexes 2 to 9.
                        /// </summary>
                        public class Inventory1Slot : Result
                        {
                                private byte ReturnDSFID;
                                private byte[] ReturnUID8Bytes;

                                public override void ParsePck()
                                {
                                        // Any other count sets the length error, and UID stays
                                        // null on a fresh object.
                                        if (_CountRxData != 10)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        ReturnDSFID = _RxDataPck[1];
                                                        ReturnUID8Bytes = new byte[8];
                                                        for (int i = 0; i < 8; i++)
                                                                ReturnUID8Bytes[i] = _RxDataPck[2 + i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte DSFID
                                {
                                        get
                                        {
                                                return ReturnDSFID;
                                        }
                                }

                                public byte[] UID
                                {
                                        get
                                        {
                                                return ReturnUID8Bytes;
                                        }
                                }
                        }

                        /// <summary>
                        /// Walks a variable-length list of per-slot records and files each one into
                        /// a sixteen-entry array indexed by slot number. It also marks each slot it
                        /// sees in a bit mask.
                        /// </summary>
                        public class Inventory16Slot : Result
                        {
                                /// <summary>
                                /// Index equals slot number. A slot with no record keeps a fresh
                                /// SlotPcks with SubResp 0 and all-zero buffers.
                                /// </summary>
                                private SlotPcks[] _SubPck;
                                /// <summary>
                                /// Bit n is set when a record for slot n was seen.
                                /// </summary>
                                private short ReturnSlotActive;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // Rebuilt on every parse, so records from an earlier
                                                // reply do not carry over.
                                                _SubPck = new SlotPcks[16]{ new SlotPcks(),
                                                        new SlotPcks(), new SlotPcks(),
                                                        new SlotPcks(), new SlotPcks(),
                                                        new SlotPcks(), new SlotPcks(),
                                                        new SlotPcks(), new SlotPcks(),
                                                        new SlotPcks(), new SlotPcks(),
                                                        new SlotPcks(), new SlotPcks(),
                                                        new SlotPcks(), new SlotPcks(),
                                                        new SlotPcks()};

                                                byte slot = 0, err_Len = 0;
                                                int pcknum = 0, i = 0, chk = 0;

                                                // pcknum is the read index and chk counts the bytes
                                                // consumed. Both start at 1, past byte 0, and move
                                                // together; the loop stops once chk reaches
                                                // CountRxData.
                                                ReturnSlotActive = 0;
                                                chk = 1;
                                                pcknum = 1;
                                                // Example: CountRxData 13 with bytes 1 to 12 = 03,
                                                // 01, 09, DSFID and then eight UID bytes. This reads
                                                // slot 3, status 1, length 9, the DSFID and the UID,
                                                // and chk ends at 13, so the loop exits after one
                                                // record.
                                                while (chk < _CountRxData)
                                                {
                                                        // A slot value of 16 or more indexes past _SubPck
                                                        // and throws, which turns the whole reply into
                                                        // Command_DataFormat_Error.
                                                        slot = _RxDataPck[pcknum++];

                                                        chk++;
                                                        _SubPck[slot].SubResp = _RxDataPck[pcknum++];
                                                        chk++;
                                                        // Slot 15 sets 0x8000, which the unchecked short
                                                        // cast stores as -32768, so SlotActive is negative
                                                        // whenever slot 15 is present.
                                                        ReturnSlotActive |= (short)(0x01 << slot);
                                                        // A record status of 1 reads as length byte, DSFID,
                                                        // then UID. Any other status reads as length byte
                                                        // plus that many error bytes.
                                                        if (_SubPck[slot].SubResp == 1)
                                                        {
                                                                err_Len = _RxDataPck[pcknum++];
                                                                chk++;
                                                                // The length byte also counts the DSFID, so one is
                                                                // taken off before the UID bytes are copied: a
                                                                // length of 9 leaves 8. A length of 0 wraps this
                                                                // byte to 255, and the copy below then throws at UID
                                                                // index 8.
                                                                err_Len--; /*DSFID*/
                                                                _SubPck[slot].DSFID = _RxDataPck[pcknum++];
                                                                chk++;
                                                                // UID8Bytes holds 8 bytes, so a length byte above 9
                                                                // throws during this copy.
                                                                for (i = 0; i < err_Len; i++)
                                                                        _SubPck[slot].UID8Bytes[i] = _RxDataPck[pcknum + i];
                                                                chk += err_Len;
                                                                // After the loop, i equals err_Len, so this moves
                                                                // pcknum past the copied bytes onto the next
                                                                // record's slot byte.
                                                                pcknum += i;
                                                        }
                                                        else
                                                        {
                                                                // ErrData holds 20 bytes, so an error length above
                                                                // 20 throws during the copy below.
                                                                err_Len = _RxDataPck[pcknum++];
                                                                chk++;
                                                                for (i = 0; i < err_Len; i++)
                                                                        _SubPck[slot].ErrData[i] = _RxDataPck[pcknum + i];
                                                                chk += err_Len;
                                                                pcknum += i;
                                                        }
                                                }
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                /// <summary>
                                /// Null before the first parse. After a parse that threw, it holds
                                /// the records filled before the exception.
                                /// </summary>
                                public SlotPcks[] Pck_Inventory16Slot
                                {
                                        get { return _SubPck; }
                                }

                                public short SlotActive
                                {
                                        get
                                        {
                                                return ReturnSlotActive;
                                        }
                                }

                                /// <summary>
                                /// One slot's record. The buffers are sized for the largest copies
                                /// the parse accepts without throwing: 8 UID bytes and 20 error
                                /// bytes.
                                /// </summary>
                                public class SlotPcks
                                {
                                        public byte SubResp, DSFID;
                                        public byte[] UID8Bytes, ErrData;
                                        public byte ErrDatalen;
                                        public byte SlotNumber = 0;

                                        public SlotPcks()
                                        {
                                                SubResp = 0;
                                                DSFID = 0;
                                                UID8Bytes = new byte[8];
                                                ErrData = new byte[20];
                                                ErrDatalen = 0;
                                                SlotNumber = 0;
                                        }
                                }
                        }

                        /// <summary>
                        /// Set UseBlockSecurity before ParsePck; it decides whether byte 1 is a
                        /// security byte or the first data byte.
                        /// </summary>
                        public class ReadSingleBlock : Result
                        {
                                private bool _UseBlockSecurity;
                                private byte[] ReturnBlockData;
                                private byte ReturnBlockSecurity;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                int pnum = 1, i = 0, pLen = 0;

                                                // Example with CountRxData 5: without security,
                                                // BlockData is indexes 1 to 4. With security,
                                                // BlockSecurity is index 1 and BlockData is indexes
                                                // 2 to 4.
                                                pLen = _CountRxData - 1;
                                                if (_UseBlockSecurity)
                                                {
                                                        ReturnBlockSecurity = _RxDataPck[pnum++];
                                                        pLen--;
                                                }

                                                // A count of 0, or a count of 1 with security on,
                                                // gives a negative size, which throws and ends in
                                                // Command_DataFormat_Error.
                                                ReturnBlockData = new byte[pLen];
                                                for (i = 0; i < pLen; i++)
                                                        ReturnBlockData[i] = _RxDataPck[pnum + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] BlockData
                                {
                                        get
                                        {
                                                return ReturnBlockData;
                                        }
                                }

                                public byte BlockSecurity
                                {
                                        get
                                        {
                                                return ReturnBlockSecurity;
                                        }
                                }

                                public bool UseBlockSecurity
                                {
                                        // Write-only. Its default of false means no security byte
                                        // is expected.
                                        set { _UseBlockSecurity = value; }
                                }
                        }

                        /// <summary>
                        /// Cuts the counted bytes after index 0 into equal blocks of BlockSize data
                        /// bytes, each optionally led by a security byte. Set BlockSize and
                        /// UseBlockSecurity before calling ParsePck.
                        /// </summary>
                        public class ReadMultipleBlocks : Result
                        {
                                /// <summary>
                                /// One block. Its eight-byte BlockData is replaced during the parse
                                /// by an array of exactly BlockSize bytes.
                                /// </summary>
                                public class MultiBlocks
                                {
                                        public byte BlockSecurity;
                                        public byte[] BlockData;
                                        public byte BlockDataLen;
                                        public MultiBlocks()
                                        {
                                                BlockSecurity = 0;
                                                BlockData = new byte[8];
                                                BlockDataLen = 0;
                                        }
                                }

                                private bool _UseBlockSecurity;
                                private byte _BlockSize;
                                private MultiBlocks[] _BlocksData;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // Each block takes BlockSize bytes, plus one when a
                                                // security byte leads it.
                                                int byteperblock = _BlockSize;
                                                int pnum = 1, i = 0, block = 0;

                                                if (_UseBlockSecurity)
                                                        byteperblock++;

                                                // Integer division drops trailing bytes too few for
                                                // a full block: BlockSize 4 with security and
                                                // CountRxData 11 gives 10 / 5 = 2 blocks, and 12
                                                // still gives 2. BlockSize 0 without security
                                                // divides by zero, which is caught. The byte cast
                                                // wraps block counts above 255.
                                                byte blocks = (byte)((_CountRxData - 1) / byteperblock);
                                                _BlocksData = new MultiBlocks[blocks];
                                                pnum = 1;
                                                block = 0;
                                                // Continuing the example above, block 0 reads its
                                                // security byte at 1 and data at 2 to 5, and block 1
                                                // reads security at 6 and data at 7 to 10.
                                                while (block < blocks)
                                                {
                                                        _BlocksData[block] = new MultiBlocks();

                                                        if (_UseBlockSecurity)
                                                                _BlocksData[block].BlockSecurity = _RxDataPck[pnum++];

                                                        _BlocksData[block].BlockData = new byte[_BlockSize];
                                                        for (i = 0; i < _BlockSize; i++)
                                                                _BlocksData[block].BlockData[i] = _RxDataPck[pnum + i];

                                                        _BlocksData[block].BlockDataLen = _BlockSize;

                                                        // After the copy, i equals _BlockSize, so pnum lands
                                                        // on the next block's first byte.
                                                        pnum += i;
                                                        block++;
                                                }
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public MultiBlocks[] BlocksData
                                {
                                        get { return _BlocksData; }
                                }

                                public bool UseBlockSecurity
                                {
                                        set { _UseBlockSecurity = value; }
                                }

                                public byte BlockSize
                                {
                                        // Write-only; the default is 0.
                                        set { _BlockSize = value; }
                                }
                        }

                        /// <summary>
                        /// Reads a flags byte at index 1 and an eight-byte UID at indexes 2 to 9.
                        /// It then reads only the optional fields whose flag bits are set, in a
                        /// fixed order, so each field present shifts the position of the next.
                        /// </summary>
                        public class GetSystemInfomation : Result
                        {
                                private byte ReturnInfoFlag;
                                private byte[] ReturnUID8Bytes;
                                private byte ReturnDSFID;
                                private byte ReturnAFI;
                                private byte[] ReturnVICC_MemorySize2Bytes;
                                private byte ReturnICRef;

                                /// <summary>
                                /// Fields whose bit is clear are not written. On a reused object
                                /// they keep values from an earlier reply, and on a fresh one
                                /// VICC_MemorySize stays null.
                                /// </summary>
                                public override void ParsePck()
                                {
                                        try
                                        {
                                                int pnum = 1, i = 0;
                                                ReturnInfoFlag = _RxDataPck[pnum++];
                                                ReturnUID8Bytes = new byte[8];
                                                for (i = 0; i < 8; i++)
                                                        ReturnUID8Bytes[i] = _RxDataPck[pnum + i];
                                                pnum += i;

                                                // Bit 0x01 means a DSFID follows. For example, flags
                                                // 0x05 put the DSFID at index 10 and the two
                                                // memory-size bytes at 11 and 12, with no AFI.
                                                if ((ReturnInfoFlag & 0x01) != 0)
                                                        ReturnDSFID = _RxDataPck[pnum++];

                                                // Bit 0x02 means an AFI byte, read at the current
                                                // position.
                                                if ((ReturnInfoFlag & 0x02) != 0)
                                                        ReturnAFI = _RxDataPck[pnum++];

                                                // Bit 0x04 means two memory-size bytes, kept in the
                                                // order they were received.
                                                if ((ReturnInfoFlag & 0x04) != 0)
                                                {
                                                        ReturnVICC_MemorySize2Bytes = new byte[2];
                                                        ReturnVICC_MemorySize2Bytes[0] = _RxDataPck[pnum++];
                                                        ReturnVICC_MemorySize2Bytes[1] = _RxDataPck[pnum++];
                                                }

                                                // Bit 0x08 means an IC reference byte. Flags 0x0F
                                                // need CountRxData 15 (1 + 1 + 8 + 1 + 1 + 2 + 1).
                                                // CountRxData is not consulted, so the reads follow
                                                // the flags alone.
                                                if ((ReturnInfoFlag & 0x08) != 0)
                                                        ReturnICRef = _RxDataPck[pnum++];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte InfoFlag
                                {
                                        get
                                        {
                                                return ReturnInfoFlag;
                                        }
                                }

                                public byte[] UID
                                {
                                        get
                                        {
                                                return ReturnUID8Bytes;
                                        }
                                }

                                public byte DSFID
                                {
                                        get
                                        {
                                                return ReturnDSFID;
                                        }
                                }

                                public byte AFI
                                {
                                        get
                                        {
                                                return ReturnAFI;
                                        }
                                }

                                public byte[] VICC_MemorySize
                                {
                                        get
                                        {
                                                return ReturnVICC_MemorySize2Bytes;
                                        }
                                }

                                public byte ICRef
                                {
                                        get
                                        {
                                                return ReturnICRef;
                                        }
                                }
                        }

                        /// <summary>
                        /// Keeps all counted bytes after index 0, one security byte per block.
                        /// </summary>
                        public class GetMultipleBlockSecurityStatus : Result
                        {
                                private byte[] ReturnBlockSecurity;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // The byte cast caps the size: CountRxData 0 gives
                                                // 255 rather than -1, and 257 gives 0.
                                                byte Len = (byte)(_CountRxData - 1);
                                                ReturnBlockSecurity = new byte[Len];
                                                for (int i = 0; i < Len; i++)
                                                        ReturnBlockSecurity[i] = _RxDataPck[1 + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] BlockSecurity
                                {
                                        get
                                        {
                                                return ReturnBlockSecurity;
                                        }
                                }
                        }

                        /// <summary>
                        /// Passes the counted bytes after index 0 through unchanged, like the other
                        /// Transparent_Output classes.
                        /// </summary>
                        public class Transparent_Output : Result
                        {

                                private byte[] ReturnOutputData;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                int Len = _CountRxData - 1;
                                                ReturnOutputData = new byte[Len];
                                                for (int i = 0; i < Len; i++)
                                                        ReturnOutputData[i] = _RxDataPck[1 + i];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] OutputData
                                {
                                        get
                                        {
                                                return ReturnOutputData;
                                        }
                                }
                        }
                }

                #endregion

                #region MIFARE

                /// <summary>
                /// Container for the MIFARE reply parsers; it holds no state.
                /// </summary>
                public class Mifare
                {
                        /// <summary>
                        /// Accepts CountRxData 17: sixteen block bytes at indexes 1 to 16.
                        /// </summary>
                        public class ReadBlock : Result
                        {

                                private byte[] ReturnBlock16Bytes;

                                public override void ParsePck()
                                {
                                        // Any other count sets the length error and leaves
                                        // Block16Bytes unchanged.
                                        if (_CountRxData != 17)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        ReturnBlock16Bytes = new byte[16];
                                                        for (int i = 0; i < 16; i++)
                                                                ReturnBlock16Bytes[i] = _RxDataPck[1 + i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte[] Block16Bytes
                                {
                                        get
                                        {
                                                return ReturnBlock16Bytes;
                                        }
                                }
                        }

                        /// <summary>
                        /// The UID length follows CountRxData: 5 gives four bytes and 8 gives
                        /// seven, both starting at index 1.
                        /// </summary>
                        public class Req_Anti_Sel_LoadKey_Authent : Result
                        {

                                private byte[] ReturnUID;

                                public override void ParsePck()
                                {
                                        if ((_CountRxData != 5) && (_CountRxData != 8))
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // Reset before the branch. The length check above
                                                        // already ensures that one of the two branches runs.
                                                        ReturnUID = null;
                                                        if (_CountRxData == 5)
                                                        {
                                                                ReturnUID = new byte[4];
                                                                for (int i = 0; i < 4; i++)
                                                                        ReturnUID[i] = _RxDataPck[1 + i];
                                                        }
                                                        else if (_CountRxData == 8)
                                                        {
                                                                ReturnUID = new byte[7];
                                                                for (int i = 0; i < 7; i++)
                                                                        ReturnUID[i] = _RxDataPck[1 + i];
                                                        }
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte[] UID
                                {
                                        get
                                        {
                                                return ReturnUID;
                                        }

                                }
                        }

                        /// <summary>
                        /// CountRxData 21 gives a four-byte UID at indexes 1 to 4 and the block at
                        /// 5 to 20. CountRxData 24 gives a seven-byte UID at 1 to 7 and the block
                        /// at 8 to 23.
                        /// </summary>
                        public class Req_Anti_Sel_LoadKey_Authent_Read : Result
                        {

                                private byte[] ReturnUID;
                                private byte[] ReturnBlock16Bytes;

                                public override void ParsePck()
                                {
                                        if ((_CountRxData != 21) && (_CountRxData != 24))
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        ReturnUID = null;
                                                        // Allocated before the branch, so both lengths share
                                                        // one sixteen-byte block array.
                                                        ReturnBlock16Bytes = new byte[16];
                                                        if (_CountRxData == 21)
                                                        {
                                                                ReturnUID = new byte[4];
                                                                for (int i = 0; i < 4; i++)
                                                                        ReturnUID[i] = _RxDataPck[1 + i];
                                                                for (int i = 0; i < 16; i++)
                                                                        ReturnBlock16Bytes[i] = _RxDataPck[5 + i];
                                                        }
                                                        else if (_CountRxData == 24)
                                                        {
                                                                ReturnUID = new byte[7];
                                                                for (int i = 0; i < 7; i++)
                                                                        ReturnUID[i] = _RxDataPck[1 + i];
                                                                // The block starts three places later than in the
                                                                // 21-byte case, because the UID is three bytes
                                                                // longer.
                                                                for (int i = 0; i < 16; i++)
                                                                        ReturnBlock16Bytes[i] = _RxDataPck[8 + i];
                                                        }
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte[] UID
                                {
                                        get
                                        {
                                                return ReturnUID;
                                        }

                                }

                                public byte[] Block16Bytes
                                {
                                        get
                                        {
                                                return ReturnBlock16Bytes;
                                        }
                                }
                        }

                        /// <summary>
                        /// Same UID rules as Req_Anti_Sel_LoadKey_Authent (5 or 8 counted bytes),
                        /// in a separate copy.
                        /// </summary>
                        public class Req_Anti_Sel_LoadKey_Authent_Write : Result
                        {
                                private byte[] ReturnUID;

                                public override void ParsePck()
                                {
                                        if ((_CountRxData != 5) && (_CountRxData != 8))
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        ReturnUID = null;
                                                        if (_CountRxData == 5)
                                                        {
                                                                ReturnUID = new byte[4];
                                                                for (int i = 0; i < 4; i++)
                                                                        ReturnUID[i] = _RxDataPck[1 + i];
                                                        }
                                                        else if (_CountRxData == 8)
                                                        {
                                                                ReturnUID = new byte[7];
                                                                for (int i = 0; i < 7; i++)
                                                                        ReturnUID[i] = _RxDataPck[1 + i];
                                                        }
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte[] UID
                                {
                                        get
                                        {
                                                return ReturnUID;
                                        }

                                }
                        }

                        /// <summary>
                        /// Accepts CountRxData 4. Unlike the other parsers, it reads RespFlag: the
                        /// value is decoded only when RespFlag already equals Operation_success.
                        /// The caller must therefore set RespFlag before ParsePck; otherwise Value
                        /// becomes 0.
                        /// </summary>
                        public class ReadValue : Result
                        {

                                private int ReturnValue;

                                public override void ParsePck()
                                {
                                        // A length error leaves Value at its earlier setting.
                                        if (_CountRxData != 4)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                // BitConverter.ToInt32 uses the byte order of the
                                                // running machine.
                                                if (_resp == Reader.ResponseFlag.Operation_success)
                                                        ReturnValue = BitConverter.ToInt32(_RxDataPck, 0);
                                                else
                                                        ReturnValue = 0;
                                        }
                                }

                                public int Value
                                {
                                        get
                                        {
                                                return ReturnValue;
                                        }
                                }
                        }

                }

                #endregion

                #region MIFARE DESFire

                /// <summary>
                /// Container for the MIFARE DESFire reply parsers; it holds no state.
                /// </summary>
                public class MifareDESFire
                {
                        /// <summary>
                        /// Reads the card status code at index 1, and any code but OPERATION_OK
                        /// sets MifareDESFire_Error. The subclasses call this first and read their
                        /// data from index 2.
                        /// </summary>
                        public class Status : Result
                        {

                                private Reader.MifareDESFireStatus ReturnCode;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // The enum cast never throws. With the default
                                                // buffer, only a null or shorter replacement
                                                // RxDataPck reaches the catch.
                                                ReturnCode = (Reader.MifareDESFireStatus)_RxDataPck[1];
                                                if (!ReturnCode.Equals(Reader.MifareDESFireStatus.OPERATION_OK))
                                                {
                                                        _resp = Reader.ResponseFlag.MifareDESFire_Error;
                                                        // The return ends only this method. A subclass that
                                                        // called it goes on parsing, so check RespFlag
                                                        // before trusting the subclass data.
                                                        return;
                                                }
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public Reader.MifareDESFireStatus Code
                                {
                                        get { return ReturnCode; }
                                }
                        }

                        /// <summary>
                        /// Each application ID is three bytes after index 1, and each is stored
                        /// with its bytes in reverse order.
                        /// </summary>
                        public class GetApplications : Status
                        {

                                private List<byte[]> ReturnAIDs;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                // Runs first, so the status code is stored and
                                                // checked before the IDs are read.
                                                base.ParsePck();

                                                // Integer division drops a partial ID: CountRxData 8
                                                // gives (8 - 2) / 3 = 2 IDs, and 9 also gives 2.
                                                // Counts below 5 give 0, so the list is empty.
                                                int num_AIDs = (_CountRxData - 2) / 3;
                                                ReturnAIDs = new List<byte[]>();
                                                for (int i = 0; i < num_AIDs; i++)
                                                {
                                                        byte[] aid = new byte[3];
                                                        for (int j = 0; j < 3; j++)
                                                                aid[j] = _RxDataPck[2 + 3 * i + (2 - j)];

                                                        ReturnAIDs.Add(aid);
                                                }
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public List<byte[]> AIDs
                                {
                                        get
                                        {
                                                return ReturnAIDs;
                                        }
                                }
                        }

                        /// <summary>
                        /// File IDs are one byte each, taken from every counted byte from index 2
                        /// onward.
                        /// </summary>
                        public class GetFileIDs : Status
                        {

                                private byte[] ReturnFIDs;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                base.ParsePck();

                                                // CountRxData 2 gives an empty array. A count of 0
                                                // or 1 gives a negative size, which throws into
                                                // Command_DataFormat_Error and replaces any status
                                                // error set by base.ParsePck.
                                                int num_fids = _CountRxData - 2;
                                                ReturnFIDs = new byte[num_fids];
                                                for (int j = 0; j < num_fids; j++)
                                                        ReturnFIDs[j] = _RxDataPck[2 + j];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] FIDs
                                {
                                        get
                                        {
                                                return ReturnFIDs;
                                        }
                                }
                        }

                        /// <summary>
                        /// Keeps the counted bytes from index 2 onward as the data, after the
                        /// status check in Status.
                        /// </summary>
                        public class ReadData : Status
                        {

                                private byte[] ReturnData;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                base.ParsePck();

                                                // Count 2 gives empty data. Counts below 2 throw
                                                // into Command_DataFormat_Error, as in GetFileIDs.
                                                int num_data = _CountRxData - 2;
                                                ReturnData = new byte[num_data];
                                                for (int j = 0; j < num_data; j++)
                                                        ReturnData[j] = _RxDataPck[2 + j];
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] Data
                                {
                                        get
                                        {
                                                return ReturnData;
                                        }
                                }
                        }
                }

                #endregion

                #region MIFARE PLUS

                /// <summary>
                /// Container for the MIFARE Plus reply parsers; it holds no state.
                /// </summary>
                public class MifarePlus
                {
                        /// <summary>
                        /// Reads the status at index 1, and anything other than OK sets
                        /// MifarePlus_Error. The subclasses below then copy fixed-size data from
                        /// index 2.
                        /// </summary>
                        public class Status : Result
                        {
                                private Reader.MifarePlusStatus ReturnCode;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                ReturnCode = (Reader.MifarePlusStatus)_RxDataPck[1];
                                                // Equals compares the boxed enum values, which here
                                                // gives the same result as comparing with ==.
                                                if (!ReturnCode.Equals(Reader.MifarePlusStatus.OK))
                                                {
                                                        _resp = Reader.ResponseFlag.MifarePlus_Error;
                                                        return;
                                                }
                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public Reader.MifarePlusStatus Code
                                {
                                        get { return ReturnCode; }
                                }
                        }

                        /// <summary>
                        /// Declared private, so it can be reached only from inside MifarePlus. It
                        /// copies 16 bytes from indexes 2 to 17 after the status check, with no
                        /// length check.
                        /// </summary>
                        private class AuthenticateFirst : Status
                        {
                                private byte[] ReturnPDChal;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                base.ParsePck();

                                                // A status error from base.ParsePck does not stop
                                                // this copy, so PDChal is filled either way.
                                                ReturnPDChal = new byte[16];
                                                for (int i = 0; i < 16; i++)
                                                        ReturnPDChal[i] = _RxDataPck[2 + i];

                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] PDChal
                                {
                                        get { return ReturnPDChal; }
                                }
                        }

                        /// <summary>
                        /// Private like AuthenticateFirst. It copies 32 bytes from indexes 2 to 33
                        /// after the status check.
                        /// </summary>
                        private class AuthenticateContinue : Status
                        {
                                private byte[] ReturnPDResp;

                                public override void ParsePck()
                                {
                                        try
                                        {
                                                base.ParsePck();

                                                // As in AuthenticateFirst, the copy runs even when
                                                // the status was not OK.
                                                ReturnPDResp = new byte[32];
                                                for (int i = 0; i < 32; i++)
                                                        ReturnPDResp[i] = _RxDataPck[2 + i];

                                        }
                                        catch (Exception ex)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                LogUtility.GetInstance().AddException(ex);
                                                LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                LogUtility.GetInstance().WriteErrorLog();
                                        }
                                }

                                public byte[] PDResp
                                {
                                        get { return ReturnPDResp; }
                                }
                        }

                }

                #endregion

                #region MIFARE ULTRALIGHT

                /// <summary>
                /// Container for the MIFARE Ultralight reply parser; it holds no state.
                /// </summary>
                public class MifareUltralight
                {
                        /// <summary>
                        /// Same check and copy as Mifare.ReadBlock: CountRxData 17 and sixteen
                        /// bytes from index 1. It is a separate class, so changes to one do not
                        /// reach the other.
                        /// </summary>
                        public class ReadBlock : Result
                        {

                                private byte[] ReturnBlock16Bytes;

                                public override void ParsePck()
                                {
                                        if (_CountRxData != 17)
                                        {
                                                _resp = Reader.ResponseFlag.Command_DataLength_Error;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        // A fresh array on each successful parse; a length
                                                        // error keeps the previous one.
                                                        ReturnBlock16Bytes = new byte[16];
                                                        for (int i = 0; i < 16; i++)
                                                                ReturnBlock16Bytes[i] = _RxDataPck[1 + i];
                                                }
                                                catch (Exception ex)
                                                {
                                                        _resp = Reader.ResponseFlag.Command_DataFormat_Error;
                                                        LogUtility.GetInstance().AddException(ex);
                                                        LogUtility.GetInstance().AddData("RxDataPck", _RxDataPck);
                                                        LogUtility.GetInstance().WriteErrorLog();
                                                }
                                        }
                                }

                                public byte[] Block16Bytes
                                {
                                        get
                                        {
                                                return ReturnBlock16Bytes;
                                        }
                                }
                        }
                }

                #endregion
        }
}
