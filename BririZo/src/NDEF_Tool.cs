/*
 * Reads and writes NFC Forum tag data. TLV splits raw tag memory bytes into tag/length/value
 * entries. NDEF turns the NDEF message entries among them into a typed record and a display
 * string, or builds the bytes of one short record from a type and a string. To read, call
 * TLV.Setting, feed each block to BlockToTlv, pass the TLV to NDEF.Setting(TLV), then read Type
 * and MessageData. To write, call NDEF.Setting(type, data), then MessageByte. Both classes keep
 * their parse state in fields, so each instance handles one stream or one record at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BririZo
{
    public class NDEF_Tool
    {
        #region TlvFormat
        /// <summary>
        /// One parsed entry. Length is a single byte, so Value holds at most 255 bytes; BlockToTlv
        /// gives Value exactly Length bytes once the length byte is read.
        /// </summary>
        public class TlvFormat
        {
            public byte Tag { get; set; } = 0;
            public byte Length { get; set; } = 0;
            /// <summary>
            /// Stays empty until BlockToTlv sizes it from Length, and stays empty for NULL and
            /// zero-length entries.
            /// </summary>
            public byte[] Value { get; set; } = { };

        }
        #endregion

        #region TLV

        /// <summary>
        /// A byte-driven state machine: each byte moves _step from tag to length to value and back,
        /// and each finished entry is appended to TlvList. Because _tlv, _step and _index live in
        /// fields, an entry split across two BlockToTlv calls is carried over and completed by the
        /// next call.
        /// </summary>
        public class TLV
        {
            internal const byte TAG__NULL_TLV = 0x00;
            internal const byte TAG__LOCK_CONTROL_TLV = 0x01;
            internal const byte TAG__MEMORY_CONTROL_TLV = 0x02;
            internal const byte TAG__NDEF_MESSAGE_TLV = 0x03;
            internal const byte TAG__PROPRIETARY_TLV = 0xFD;
            /// <summary>
            /// The terminator is never added to TlvList; reading it ends parsing through the EOF
            /// flag.
            /// </summary>
            internal const byte TAG__TERMINATOR_TLV = 0xFE;

            internal const byte LENGTH__ZERO_TLV = 0x00;
            /// <summary>
            /// Lock and memory control entries must declare exactly this length; any other length
            /// byte stops parsing.
            /// </summary>
            internal const byte LENGTH__CONTROL_TLV = 0x03;

            /// <summary>
            /// Entries in stream order. Setting must run before BlockToTlv, because until then this
            /// list and _tlv are null.
            /// </summary>
            public List<TlvFormat> TlvList { get; private set; }

            private TlvFormat _tlv;
            /// <summary>
            /// _step says which part of the current entry the next byte belongs to; _index counts
            /// the value bytes already stored.
            /// </summary>
            private byte _step;
            private int _index;
            /// <summary>
            /// Set as soon as an NDEF message tag byte is read, even if that entry is never
            /// completed.
            /// </summary>
            private bool _HasNDEF;
            private bool _EOF;

            private const byte STEP__TAG = 0x00;
            private const byte STEP__LENGTH = 0x01;
            private const byte STEP__VALUE = 0x02;

            public bool Has_NDEF { get { return _HasNDEF; } }

            public bool EOF { get { return _EOF; } }


            /// <summary>
            /// Starts a new entry with a fresh TlvFormat, so the object already added to TlvList is
            /// not overwritten by later bytes.
            /// </summary>
            private void Reset()
            {
                _index = 0;
                _step = STEP__TAG;
                _tlv = new TlvFormat();
            }

            /// <summary>
            /// Clears the results and the parse state for a new read; Has_NDEF and EOF go back to
            /// false.
            /// </summary>
            public void Setting()
            {
                TlvList = new List<TlvFormat>();
                _HasNDEF = false;
                _EOF = false;
                Reset();
            }

            /// <summary>
            /// Returns with EOF true on an empty block, or at the first byte that ends or breaks
            /// the stream: the terminator, an unknown tag or a bad control length. Bytes after that
            /// byte are dropped. A block read to its end leaves EOF false, even while an entry is
            /// still open. Example: 03 02 D1 01 FE gives one entry with tag 03, length 2 and value
            /// D1 01, then EOF.
            /// </summary>
            public void BlockToTlv(byte[] data_Bytes)
            {
                if (data_Bytes.Length == 0)
                {
                    _EOF = true;
                }
                else
                {
                    foreach (var item in data_Bytes)
                    {
                        switch (_step)
                        {
                            case STEP__TAG:
                                if (callStepTag(item))
                                {
                                    // A NULL entry is its tag byte alone: no length, no value.
                                    if (_tlv.Tag == TAG__NULL_TLV)
                                    {
                                        TlvList.Add(_tlv);
                                        Reset();
                                    }
                                    else
                                        _step = STEP__LENGTH;
                                }
                                else
                                {
                                    // Terminator or unknown tag. The partly read _tlv is neither
                                    // added nor reset.
                                    _EOF = true;
                                    return;
                                }
                                break;
                            case STEP__LENGTH:
                                if (callStepLength(item))
                                {
                                    _index = 0;
                                    // Value is sized before any value byte arrives, because
                                    // callStepValue writes into it by _index.
                                    _tlv.Value = new byte[_tlv.Length];
                                    _step = STEP__VALUE;
                                    // An entry of length 0 is complete at its length byte.
                                    if (_tlv.Length == LENGTH__ZERO_TLV)
                                    {
                                        TlvList.Add(_tlv);
                                        Reset();
                                    }
                                }
                                else
                                {
                                    _EOF = true;
                                    return;
                                }
                                break;
                            case STEP__VALUE:
                                if (callStepValue(item))
                                {
                                    // The entry is complete once _index, advanced by
                                    // callStepValue, reaches the declared length.
                                    if (_index == _tlv.Length)
                                    {
                                        // add data
                                        TlvList.Add(_tlv);
                                        // reset variable
                                        Reset();
                                    }
                                }
                                else
                                {
                                    _EOF = true;
                                    return;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // Reached only when every byte of the block was taken.
                    _EOF = false;
                }
            }

            /// <summary>
            /// Accepts the five known tags and stores the tag in _tlv. It returns false for the
            /// terminator, after storing it, and for any other byte; the caller treats both as end
            /// of data.
            /// </summary>
            private bool callStepTag(byte data)
            {
                switch (data)
                {
                    case TAG__NULL_TLV:
                    case TAG__LOCK_CONTROL_TLV:
                    case TAG__MEMORY_CONTROL_TLV:
                    case TAG__NDEF_MESSAGE_TLV:
                    case TAG__PROPRIETARY_TLV:
                        _tlv.Tag = data;
                        if (data == TAG__NDEF_MESSAGE_TLV)
                            _HasNDEF = true;
                        return true;

                    case TAG__TERMINATOR_TLV:
                        _tlv.Tag = data;
                        return false;

                    default:
                        return false;
                }

            }

            /// <summary>
            /// The length rule depends on the tag already stored. NULL and terminator entries have
            /// no length byte and never reach this step. NDEF and proprietary entries take the
            /// byte as is, from 0 to 255.
            /// </summary>
            private bool callStepLength(byte data)
            {
                switch (_tlv.Tag)
                {
                    case TAG__LOCK_CONTROL_TLV:
                    case TAG__MEMORY_CONTROL_TLV:
                        if (data != LENGTH__CONTROL_TLV)
                        {
                            return false;
                        }
                        _tlv.Length = LENGTH__CONTROL_TLV;
                        return true;

                    case TAG__NDEF_MESSAGE_TLV:
                    case TAG__PROPRIETARY_TLV:
                        _tlv.Length = data;
                        return true;

                    default:
                        return false;
                }
            }

            /// <summary>
            /// Stores one value byte at _index and advances it. NULL and terminator entries have no
            /// value and never reach this step.
            /// </summary>
            private bool callStepValue(byte data)
            {

                switch (_tlv.Tag)
                {
                    case TAG__LOCK_CONTROL_TLV:
                    case TAG__MEMORY_CONTROL_TLV:
                    case TAG__NDEF_MESSAGE_TLV:
                    case TAG__PROPRIETARY_TLV:
                        _tlv.Value[_index++] = data;
                        return true;
                    default:
                        return false;
                }
            }
        }
        #endregion

        #region NDEF

        /// <summary>
        /// Holds one NDEF record, either parsed from the NDEF message entries of a TLV or built
        /// from a type and a string. It converts between the record fields and the tag bytes, or a
        /// display string. When parsing, the header's flag bits decide which optional fields are
        /// present. When building, each type gets a fixed header for a single short record with no
        /// ID.
        /// </summary>
        public class NDEF
        {
            /// <summary>
            /// getNdefType and getKnownDataFromType map a type string to each of these. UNKNOWN is
            /// both the start value and the result for an unmatched type.
            /// </summary>
            public enum NDEFTypes
            {
                UNKNOWN,
                Text,
                URL,
                Bluetooth,
                Application,
                Contact,
                CustomMIME,
                SmartPoster,
                Calendar,
                WiFi
            }

            /// <summary>
            /// The same tag and terminator values as in TLV; MessageByte writes them around the
            /// record.
            /// </summary>
            private const byte TAG__NDEF_MESSAGE_TLV = 0x03;
            private const byte END_OF_NDEF = 0xFE;

            /// <summary>
            /// The order of fields in a record as putData reads them: header, type length, payload
            /// length, optional ID length, type, optional ID, payload.
            /// </summary>
            private const byte STEP_ADD_HEADER = 0x00;
            private const byte STEP_ADD_TYPE_LENGTH = 0x01;
            private const byte STEP_ADD_PAYLOAD_LENGTH = 0x02;
            private const byte STEP_ADD_ID_LENGTH = 0x03;
            private const byte STEP_ADD_TYPE = 0x04;
            private const byte STEP_ADD_ID = 0x05;
            private const byte STEP_ADD_PAYLOAD = 0x06;

            /// <summary>
            /// Header flag bits, combined with a type name format in the low three bits. Example: a
            /// Text record's header is 0x80|0x40|0x10|0x01 = 0xD1.
            /// </summary>
            private const byte MESSAGE_BEGIN = 0x80; // 1000 0000
            private const byte MESSAGE_END = 0x40; // 0100 0000
            private const byte CHUNK_FLAG = 0x20; // 0010 0000
            private const byte SHORT_RECORD = 0x10; // 0001 0000
            private const byte ID_LENGTH_FIELD = 0x08; // 0000 1000

            /// <summary>
            /// Type name format values, compared with the header's low three bits (_Header &amp;
            /// 0x07).
            /// </summary>
            private const byte TYPE_NAME_FORMAT__EMPTY = 0x00; // 000
            private const byte TYPE_NAME_FORMAT__NFC_RTD = 0x01; // 001
            private const byte TYPE_NAME_FORMAT__RFC_2046 = 0x02; // 010
            private const byte TYPE_NAME_FORMAT__RFC_3986 = 0x03; // 011
            private const byte TYPE_NAME_FORMAT__NFC_RTD_EXTERNAL = 0x04; // 100
            private const byte TYPE_NAME_FORMAT__UNKNOWN = 0x05; // 101
            private const byte TYPE_NAME_FORMAT__UNCHARGED = 0x06; // 110
            private const byte TYPE_NAME_FORMAT__RESERVED = 0x07; // 111

            /// <summary>
            /// Prefix table for URI records. The hex in each comment is the code
            /// getUrlIdentifierCode writes as the first payload byte and getPrefixUrlFormCode
            /// expands back.
            /// </summary>
            private const string URI_IDENTIFIER_CODE__CUSTOM_URI = "";  // 無縮寫
            private const string URI_IDENTIFIER_CODE__HTTP_WWW = "http://www."; // 0x01;
            private const string URI_IDENTIFIER_CODE__HTTPS_WWW = "https://www."; // 0x02;
            private const string URI_IDENTIFIER_CODE__HTTP = "http://"; // 0x03;
            private const string URI_IDENTIFIER_CODE__HTTPS = "https://"; // 0x04;

            private const string URI_IDENTIFIER_CODE__TEL = "tel:"; // 0x05;
            private const string URI_IDENTIFIER_CODE__MAILTO = "mailto:"; // 0x06;

            private const string URI_IDENTIFIER_CODE__FTP_AT = "ftp://anonymous:anonymous@"; // 0x07;
            private const string URI_IDENTIFIER_CODE__FTP_FTP = "ftp://ftp."; // 0x08;

            private const string URI_IDENTIFIER_CODE__FTPS = "ftps://"; // 0x09;
            private const string URI_IDENTIFIER_CODE__SFTP = "sftp://"; // 0x0A;
            private const string URI_IDENTIFIER_CODE__SMB = "smb://"; // 0x0B;
            private const string URI_IDENTIFIER_CODE__NFS = "nfs://"; // 0x0C;
            private const string URI_IDENTIFIER_CODE__FTP = "ftp://"; // 0x0D;
            private const string URI_IDENTIFIER_CODE__DAV = "dav://"; // 0x0E;
            private const string URI_IDENTIFIER_CODE__NEW = "news:";// 0x0F;
            private const string URI_IDENTIFIER_CODE__TELNET = "telnet://"; // 0x10;
            private const string URI_IDENTIFIER_CODE__IMAP = "imap:"; // 0x11;
            private const string URI_IDENTIFIER_CODE__RTSP = "rtsp://"; // 0x12;
            private const string URI_IDENTIFIER_CODE__URN = "urn:"; // 0x13;
            private const string URI_IDENTIFIER_CODE__POP = "pop:"; // 0x14;
            private const string URI_IDENTIFIER_CODE__SIP = "sip:"; // 0x15;
            private const string URI_IDENTIFIER_CODE__SIPS = "sips:"; // 0x16;
            private const string URI_IDENTIFIER_CODE__TFTP = "tftp:"; // 0x17;
            private const string URI_IDENTIFIER_CODE__BTSPP = "btspp://"; // 0x18;
            private const string URI_IDENTIFIER_CODE__BTL2CAP = "btl2cap://"; // 0x19;
            private const string URI_IDENTIFIER_CODE__BTGOEP = "btgoep://"; // 0x1A;
            private const string URI_IDENTIFIER_CODE__TCPOBEX = "tcpobex://"; // 0x1B;
            private const string URI_IDENTIFIER_CODE__IRDAOBEX = "irdaobex://"; // 0x1C;
            private const string URI_IDENTIFIER_CODE__FILE = "file://"; // 0x1D;

            private const string URI_IDENTIFIER_CODE__URN_EPC_ID = "urn:epc:id:"; // 0x1E;
            private const string URI_IDENTIFIER_CODE__URN_EPC_TAG = "urn:epc:tag:"; // 0x1F;
            private const string URI_IDENTIFIER_CODE__URN_EPC_PAT = "urn:epc:pat:"; // 0x20;
            private const string URI_IDENTIFIER_CODE__URN_EPC_RAW = "urn:epc:raw:"; // 0x21;
            private const string URI_IDENTIFIER_CODE__URN_EPC = "urn:epc:"; // 0x22;
            private const string URI_IDENTIFIER_CODE__URN_NFC = "urn:nfc:"; // 0x23;

            /// <summary>
            /// _step is the record field the next byte belongs to, set only by Setting(TLV) and
            /// putData. _index counts the bytes already stored in the current field.
            /// </summary>
            private int _step;
            private int _index;

            /// <summary>
            /// Derived from the type bytes once all of them are read; UNKNOWN until then.
            /// </summary>
            private NDEFTypes _NType;

            private int _NdefLength; // TLV length
            private byte _Header; // header messag
            private int _TypeLength; // which content  type length _ user define 
            private byte[] _PayloadLengths; // 根據header不同 payload length會選擇 1Byte or 4Bytes 來保存
            private int _PayloadLength; // payload length 
            private int _IdLength; // id_length
            private byte[] _Type; // type 
            private byte[] _Id; // id
            private byte[] _Payload; // payload
            /// <summary>
            /// Layout: 0x03, NDEF length, header, type length, one payload length byte, type,
            /// payload, 0xFE. Example, Text "Hi": type "T" (1 byte) and payload 2,'e','n','H','i'
            /// (5 bytes) give an NDEF length of 1+1+1+1+5 = 9 and 12 bytes in all. It assumes a
            /// short record with no ID. Each length is cast to one byte, so values of 256 or more
            /// wrap. A null payload (a type that cannot be built), or lengths that do not fit the
            /// bytes held, return an empty array.
            /// </summary>
            public byte[] MessageByte
            {
                get
                {
                    byte[] data = { };
                    if (_Payload != null)
                    {
                        try
                        {
                            data = new byte[1 + 1 + _NdefLength + 1];
                            data[0] = TAG__NDEF_MESSAGE_TLV;
                            data[1] = (byte)_NdefLength;
                            data[2] = _Header;
                            data[3] = (byte)_TypeLength;
                            data[4] = (byte)_PayloadLength;
                            Array.Copy(_Type, 0, data, 5, _TypeLength);
                            Array.Copy(_Payload, 0, data, 5 + _TypeLength, _PayloadLength);
                            data[data.Length - 1] = END_OF_NDEF;
                        }
                        catch { data = new byte[] { }; }

                    }
                    return data;
                }
            }

            /// <summary>
            /// Display form of the payload, chosen by Type. Any exception from a payload too short
            /// for its type becomes an empty string.
            /// </summary>
            public string MessageData
            {
                get
                {
                    try
                    {
                        return getDataFromPayLoad();
                    }
                    catch { return ""; }
                }
            }

            public NDEFTypes Type { get { return _NType; } }

            /// <summary>
            /// Starts a fresh parse: _step goes back to the header and every field is emptied, then
            /// each NDEF message entry in the list is fed to putData in order.
            /// </summary>
            public void Setting(TLV tlv)
            {
                _step = STEP_ADD_HEADER;
                _NType = NDEFTypes.UNKNOWN;
                Reset();
                ParseTLV(tlv);
            }

            /// <summary>
            /// Builds a record for writing. Neither _step nor _NType is set, so Type keeps whatever
            /// an earlier parse left; the chosen type lives only in the header and type bytes.
            /// </summary>
            public void Setting(NDEFTypes type, string data)
            {
                Reset();
                TransFormat(type, data);
            }

            /// <summary>
            /// Uses empty arrays rather than null, so later reads have arrays to work with even
            /// when no record bytes arrive. _NdefLength and _NType are left as they are.
            /// </summary>
            private void Reset()
            {
                _Header = 0;
                _TypeLength = 0;
                _PayloadLengths = new byte[4];
                _PayloadLength = 0;
                _IdLength = 0;
                _Type = new byte[] { };
                _Id = new byte[] { };
                _Payload = new byte[] { };
            }

            /// <summary>
            /// putData keeps _step from one entry to the next. Once the first record reaches the
            /// end of its payload, _step moves past STEP_ADD_PAYLOAD to a value the switch ignores,
            /// so bytes of later NDEF entries change only _NdefLength.
            /// </summary>
            private void ParseTLV(TLV tlv)
            {

                foreach (var item in tlv.TlvList)
                {
                    if (item.Tag == TAG__NDEF_MESSAGE_TLV)
                    {
                        putData(item.Length, item.Value);
                    }
                }
            }

            /// <summary>
            /// Feeds an entry's bytes through the record state machine. When a field is absent or
            /// empty, the same byte is dispatched again (nextStep), because it belongs to the
            /// following field. Example, D1 01 02 55 04 61 with no ID flag: header D1, type length
            /// 1, payload length 2. The ID length step then sees 55, finds no ID flag and passes it
            /// on as the type "U". The ID step is skipped the same way, and the payload 04 61
            /// follows.
            /// </summary>
            private void putData(int length, byte[] data)
            {
                // The TLV length of this entry, kept for MessageByte.
                _NdefLength = length;
                foreach (var item in data)
                {
                    bool nextStep = true;
                    while (nextStep)
                    {
                        nextStep = false;
                        switch (_step)
                        {
                            case STEP_ADD_HEADER: // add Header
                                _Header = item;
                                _step = STEP_ADD_TYPE_LENGTH;
                                _index = 0;
                                break;
                            case STEP_ADD_TYPE_LENGTH: // add Type length
                                _TypeLength = item & 0xff;
                                _Type = new byte[_TypeLength];
                                _step = STEP_ADD_PAYLOAD_LENGTH;
                                _index = 0;
                                break;
                            case STEP_ADD_PAYLOAD_LENGTH: // add Payload length   *根據header判斷長度
                                // With the short record flag set, the length is one byte, 0 to
                                // 255. Otherwise it is four bytes, most significant first,
                                // gathered in _PayloadLengths.
                                if ((_Header & SHORT_RECORD) != 0)
                                {
                                    _PayloadLength = item & 0xff;
                                    _Payload = new byte[_PayloadLength];
                                    _step = STEP_ADD_ID_LENGTH;
                                    _index = 0;
                                }
                                else
                                {
                                    _PayloadLengths[_index++] = item;
                                    if (_index == 4)
                                    {
                                        // Example: 00 00 01 02 gives 258. A first byte of 0x80 or
                                        // more shifts into the sign bit and gives a negative int.
                                        _PayloadLength = _PayloadLengths[0] << 0x18
                                                    | _PayloadLengths[1] << 0x10
                                                    | _PayloadLengths[2] << 0x08
                                                    | _PayloadLengths[3];
                                        // A negative length, or one longer than the whole entry,
                                        // ends this entry with an empty payload and the step left
                                        // on the payload length.
                                        if (_PayloadLength < 0 || _PayloadLength > data.Length)
                                        {
                                            _PayloadLength = 0;
                                            return;
                                        }
                                        _Payload = new byte[_PayloadLength];
                                        _step = STEP_ADD_ID_LENGTH;
                                        _index = 0;
                                    }
                                }
                                break;
                            case STEP_ADD_ID_LENGTH: // add Id length
                                // The ID length byte is present only when the header's 0x08 flag
                                // is set.
                                if ((_Header & ID_LENGTH_FIELD) != 0)
                                {
                                    _IdLength = item & 0xff;
                                    _Id = new byte[_IdLength];
                                    _step = STEP_ADD_TYPE;
                                    _index = 0;
                                }
                                else
                                {
                                    _step = STEP_ADD_TYPE;
                                    _index = 0;
                                    nextStep = true;
                                }
                                break;
                            case STEP_ADD_TYPE: // add Type
                                if (_TypeLength != 0)
                                {
                                    _Type[_index++] = item;
                                    if (_index == _TypeLength)
                                    {
                                        // The type is known only when its last byte arrives, and
                                        // getNdefType also reads the header's type name format.
                                        _NType = getNdefType(_Type);
                                        _step = STEP_ADD_ID;
                                        _index = 0;
                                    }
                                }
                                else
                                {
                                    _step = STEP_ADD_ID;
                                    _index = 0;
                                    nextStep = true;
                                }
                                break;
                            case STEP_ADD_ID: // add id
                                if (_IdLength != 0)
                                {
                                    _Id[_index++] = item;
                                    if (_index == _IdLength)
                                    {
                                        _step = STEP_ADD_PAYLOAD;
                                        _index = 0;
                                    }
                                }
                                else
                                {
                                    _step = STEP_ADD_PAYLOAD;
                                    _index = 0;
                                    nextStep = true;
                                }
                                break;
                            case STEP_ADD_PAYLOAD: // add Payload
                                if (_PayloadLength != 0)
                                {
                                    _Payload[_index++] = item;
                                    if (_index == _PayloadLength)
                                    {
                                        // _step++ leaves STEP_ADD_PAYLOAD for a value no case
                                        // handles, so any bytes after the payload are ignored.
                                        _step++;
                                        _index = 0;
                                    }
                                }
                                else
                                {
                                    // Zero-length payload: this byte is consumed without being
                                    // stored.
                                    _step++;
                                    _index = 0;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// Bounds come from _PayloadLength. A payload too short for its type throws here, and
            /// MessageData turns that into an empty string.
            /// </summary>
            private string getDataFromPayLoad()
            {
                switch (_NType)
                {
                    case NDEFTypes.Text:

                        // Skips the status byte and the language code, whose length is in the
                        // status byte's low six bits; its top bit marks UTF-16 text, else UTF-8.
                        // A payload shorter than that throws and MessageData returns "".
                        int TextStart = 1 + (_Payload[0] & 0x3F);
                        return ((_Payload[0] & 0x80) != 0 ? System.Text.Encoding.BigEndianUnicode : System.Text.Encoding.UTF8).GetString(_Payload, TextStart, _PayloadLength - TextStart);
                    case NDEFTypes.URL:
                        return getPrefixUrlFormCode(_Payload[0])
                            + System.Text.Encoding.ASCII.GetString(_Payload, 1, _PayloadLength - 1);
                    case NDEFTypes.Contact:

                        // Returned as hex digits without separators; for example, bytes 0A 1B give
                        // "0A1B".
                        return BitConverter.ToString(_Payload).Replace("-", "");
                    case NDEFTypes.Bluetooth:
                        // Skips the first two payload bytes and reverses the rest, undoing
                        // TransFormat. Example: payload 08 00 66 55 44 33 22 11 gives
                        // "112233445566".
                        byte[] BtAdd = new byte[_PayloadLength - 2];
                        Array.Copy(_Payload, 2, BtAdd, 0, _PayloadLength - 2);
                        Array.Reverse(BtAdd);
                        return BitConverter.ToString(BtAdd).Replace("-", "");
                    case NDEFTypes.CustomMIME:

                        // ASCII decoding turns each byte above 0x7F into '?'.
                        return System.Text.Encoding.ASCII.GetString(_Payload);

                    case NDEFTypes.Application:
                        return System.Text.Encoding.ASCII.GetString(_Payload);
                    case NDEFTypes.SmartPoster:
                    case NDEFTypes.Calendar:
                    case NDEFTypes.WiFi:
                        return BitConverter.ToString(_Payload).Replace("-", "");
                    default:
                        return BitConverter.ToString(_Payload).Replace("-", "");
                }
            }

            /// <summary>
            /// Code 0x00 and any code above 0x23 fall through to an empty prefix.
            /// </summary>
            private string getPrefixUrlFormCode(byte data)
            {
                switch (data)
                {
                    case 0x01: return URI_IDENTIFIER_CODE__HTTP_WWW;
                    case 0x02: return URI_IDENTIFIER_CODE__HTTPS_WWW;
                    case 0x03: return URI_IDENTIFIER_CODE__HTTP;
                    case 0x04: return URI_IDENTIFIER_CODE__HTTPS;
                    case 0x05: return URI_IDENTIFIER_CODE__TEL;
                    case 0x06: return URI_IDENTIFIER_CODE__MAILTO;
                    case 0x07: return URI_IDENTIFIER_CODE__FTP_AT;
                    case 0x08: return URI_IDENTIFIER_CODE__FTP_FTP;
                    case 0x09: return URI_IDENTIFIER_CODE__FTPS;
                    case 0x0A: return URI_IDENTIFIER_CODE__SFTP;
                    case 0x0B: return URI_IDENTIFIER_CODE__SMB;
                    case 0x0C: return URI_IDENTIFIER_CODE__NFS;
                    case 0x0D: return URI_IDENTIFIER_CODE__FTP;
                    case 0x0E: return URI_IDENTIFIER_CODE__DAV;
                    case 0x0F: return URI_IDENTIFIER_CODE__NEW;
                    case 0x10: return URI_IDENTIFIER_CODE__TELNET;
                    case 0x11: return URI_IDENTIFIER_CODE__IMAP;
                    case 0x12: return URI_IDENTIFIER_CODE__RTSP;
                    case 0x13: return URI_IDENTIFIER_CODE__URN;
                    case 0x14: return URI_IDENTIFIER_CODE__POP;
                    case 0x15: return URI_IDENTIFIER_CODE__SIP;
                    case 0x16: return URI_IDENTIFIER_CODE__SIPS;
                    case 0x17: return URI_IDENTIFIER_CODE__TFTP;
                    case 0x18: return URI_IDENTIFIER_CODE__BTSPP;
                    case 0x19: return URI_IDENTIFIER_CODE__BTL2CAP;
                    case 0x1A: return URI_IDENTIFIER_CODE__BTGOEP;
                    case 0x1B: return URI_IDENTIFIER_CODE__TCPOBEX;
                    case 0x1C: return URI_IDENTIFIER_CODE__IRDAOBEX;
                    case 0x1D: return URI_IDENTIFIER_CODE__FILE;
                    case 0x1E: return URI_IDENTIFIER_CODE__URN_EPC_ID;
                    case 0x1F: return URI_IDENTIFIER_CODE__URN_EPC_TAG;
                    case 0x20: return URI_IDENTIFIER_CODE__URN_EPC_PAT;
                    case 0x21: return URI_IDENTIFIER_CODE__URN_EPC_RAW;
                    case 0x22: return URI_IDENTIFIER_CODE__URN_EPC;
                    case 0x23: return URI_IDENTIFIER_CODE__URN_NFC;
                }
                return "";
            }

            /// <summary>
            /// Matches the type string exactly, including case. For other types, a header whose
            /// type name format is RFC 2046 (a media type) is reported as CustomMIME.
            /// </summary>
            private NDEFTypes getNdefType(byte[] type)
            {
                switch (System.Text.Encoding.ASCII.GetString(type))
                {
                    case "T":
                        return NDEFTypes.Text;
                    case "U":
                        return NDEFTypes.URL;
                    case "text/vcard":
                        return NDEFTypes.Contact;
                    case "application/vnd.bluetooth.ep.oob":
                        return NDEFTypes.Bluetooth;
                    case "android.com:pkg":
                        return NDEFTypes.Application;
                    case "Sp":
                        return NDEFTypes.SmartPoster;
                    case "text/vcalendar":
                        return NDEFTypes.Calendar;
                    case "application/vnd.wfa.wsc":
                        return NDEFTypes.WiFi;
                    default:
                        if ((_Header & 0x07) == TYPE_NAME_FORMAT__RFC_2046)
                        {
                            return NDEFTypes.CustomMIME;
                        }
                        else
                            return NDEFTypes.UNKNOWN;
                }
            }

            /// <summary>
            /// Each buildable type sets a header with the begin, end and short-record flags plus
            /// its type name format, and fills payload; the shared tail then sets the lengths.
            /// Contact, SmartPoster, Calendar, WiFi and UNKNOWN set _Payload to null instead, which
            /// makes MessageByte return an empty array.
            /// </summary>
            private void TransFormat(NDEFTypes type, string data)
            {
                _Type = getKnownDataFromType(type);
                byte[] tmp;
                byte[] payload = { };
                switch (type)
                {
                    case NDEFTypes.Text:
                        // UTF-8 matches the clear top bit of the status byte below, which
                        // getDataFromPayLoad checks when reading back.
                        tmp = System.Text.Encoding.UTF8.GetBytes(data);
                        this._Header = MESSAGE_BEGIN | MESSAGE_END | SHORT_RECORD | TYPE_NAME_FORMAT__NFC_RTD;
                        // Status byte 2 is the length of the language code that follows, the two
                        // letters "en"; its clear top bit marks the text after it as UTF-8.
                        var lang = new byte[] { 2, 0x65, 0x6E };   // 官方定義
                        payload = new byte[lang.Length + tmp.Length];
                        Array.Copy(lang, 0, payload, 0, lang.Length);
                        Array.Copy(tmp, 0, payload, lang.Length, tmp.Length);
                        break;

                    case NDEFTypes.URL:
                        // Strips a known prefix from data and returns its code, or returns 0 and
                        // leaves data unchanged.
                        byte _url_code = getUrlIdentifierCode(ref data);
                        tmp = System.Text.Encoding.ASCII.GetBytes(data);
                        this._Header = MESSAGE_BEGIN | MESSAGE_END | SHORT_RECORD | TYPE_NAME_FORMAT__NFC_RTD;
                        payload = new byte[1 + tmp.Length];
                        payload[0] = _url_code;
                        Array.Copy(tmp, 0, payload, 1, tmp.Length);
                        break;

                    case NDEFTypes.Contact:

                        _Payload = null;
                        return;
                    case NDEFTypes.Bluetooth:

                        // Expects hex text such as 11-22-33-44-55-66. Reversing stores it as 66 55
                        // 44 33 22 11, the order getDataFromPayLoad reverses back.
                        tmp = ToByteArray(data);
                        Array.Reverse(tmp);
                        this._Header = MESSAGE_BEGIN | MESSAGE_END | SHORT_RECORD | TYPE_NAME_FORMAT__RFC_2046;
                        payload = new byte[2 + tmp.Length];
                        // Two bytes, 8 and 0, go ahead of the address bytes; the reader skips
                        // exactly these two.
                        payload[0] = 8;
                        payload[1] = 0;
                        Array.Copy(tmp, 0, payload, 2, tmp.Length);
                        break;
                    case NDEFTypes.CustomMIME:
                        this._Header = MESSAGE_BEGIN | MESSAGE_END | SHORT_RECORD | TYPE_NAME_FORMAT__RFC_2046;
                        payload = System.Text.Encoding.ASCII.GetBytes(data);

                        break;
                    case NDEFTypes.Application:
                        this._Header = MESSAGE_BEGIN | MESSAGE_END | SHORT_RECORD | TYPE_NAME_FORMAT__NFC_RTD_EXTERNAL;
                        payload = System.Text.Encoding.ASCII.GetBytes(data);
                        break;
                    case NDEFTypes.SmartPoster:
                    case NDEFTypes.Calendar:
                    case NDEFTypes.WiFi:
                        _Payload = null;
                        return;
                    default:
                        _Payload = null;
                        return;
                }
                _TypeLength = _Type.Length;
                _PayloadLength = payload.Length;
                _NdefLength = 1 + 1 + 1 + _TypeLength + _PayloadLength;

                // Set last: a non-null _Payload is what MessageByte checks before building.
                _Payload = payload;
            }


            /// <summary>
            /// The reverse of getNdefType for the named types; the string is ASCII-encoded into the
            /// type field.
            /// </summary>
            private byte[] getKnownDataFromType(NDEFTypes type)
            {
                string tmp;
                switch (type)
                {
                    case NDEFTypes.Text:
                        tmp = "T";
                        break;
                    case NDEFTypes.URL:
                        tmp = "U";
                        break;
                    case NDEFTypes.Contact:
                        tmp = "text/vcard";
                        break;
                    case NDEFTypes.Bluetooth:
                        tmp = "application/vnd.bluetooth.ep.oob";
                        break;
                    case NDEFTypes.CustomMIME:
                        tmp = URI_IDENTIFIER_CODE__CUSTOM_URI;
                        break;
                    case NDEFTypes.Application:
                        tmp = "android.com:pkg";
                        break;
                    case NDEFTypes.SmartPoster:
                        tmp = "Sp";
                        break;
                    case NDEFTypes.Calendar:
                        tmp = "text/vcalendar";
                        break;
                    case NDEFTypes.WiFi:
                        tmp = "application/vnd.wfa.wsc";
                        break;
                    default:
                        tmp = URI_IDENTIFIER_CODE__CUSTOM_URI;
                        break;
                }
                return System.Text.Encoding.ASCII.GetBytes(tmp);
            }

            private byte getUrlIdentifierCode(ref string data)
            {

                if (checkUrl(URI_IDENTIFIER_CODE__HTTP_WWW, ref data)) return 0x01;
                else if (checkUrl(URI_IDENTIFIER_CODE__HTTPS_WWW, ref data)) return 0x02;
                else if (checkUrl(URI_IDENTIFIER_CODE__HTTP, ref data)) return 0x03;
                else if (checkUrl(URI_IDENTIFIER_CODE__HTTPS, ref data)) return 0x04;

                else if (checkUrl(URI_IDENTIFIER_CODE__TEL, ref data)) return 0x05;
                else if (checkUrl(URI_IDENTIFIER_CODE__MAILTO, ref data)) return 0x06;

                else if (checkUrl(URI_IDENTIFIER_CODE__FTP_AT, ref data)) return 0x07;
                else if (checkUrl(URI_IDENTIFIER_CODE__FTP_FTP, ref data)) return 0x08;

                else if (checkUrl(URI_IDENTIFIER_CODE__FTPS, ref data)) return 0x09;
                else if (checkUrl(URI_IDENTIFIER_CODE__SFTP, ref data)) return 0x0A;
                else if (checkUrl(URI_IDENTIFIER_CODE__SMB, ref data)) return 0x0B;
                else if (checkUrl(URI_IDENTIFIER_CODE__NFS, ref data)) return 0x0C;
                else if (checkUrl(URI_IDENTIFIER_CODE__FTP, ref data)) return 0x0D;
                else if (checkUrl(URI_IDENTIFIER_CODE__DAV, ref data)) return 0x0E;
                else if (checkUrl(URI_IDENTIFIER_CODE__NEW, ref data)) return 0x0F;
                else if (checkUrl(URI_IDENTIFIER_CODE__TELNET, ref data)) return 0x10;
                else if (checkUrl(URI_IDENTIFIER_CODE__IMAP, ref data)) return 0x11;
                else if (checkUrl(URI_IDENTIFIER_CODE__RTSP, ref data)) return 0x12;
                else if (checkUrl(URI_IDENTIFIER_CODE__URN, ref data)) return 0x13;
                else if (checkUrl(URI_IDENTIFIER_CODE__POP, ref data)) return 0x14;
                else if (checkUrl(URI_IDENTIFIER_CODE__SIP, ref data)) return 0x15;
                else if (checkUrl(URI_IDENTIFIER_CODE__SIPS, ref data)) return 0x16;
                else if (checkUrl(URI_IDENTIFIER_CODE__TFTP, ref data)) return 0x17;
                else if (checkUrl(URI_IDENTIFIER_CODE__BTSPP, ref data)) return 0x18;
                else if (checkUrl(URI_IDENTIFIER_CODE__BTL2CAP, ref data)) return 0x19;
                else if (checkUrl(URI_IDENTIFIER_CODE__BTGOEP, ref data)) return 0x1A;
                else if (checkUrl(URI_IDENTIFIER_CODE__TCPOBEX, ref data)) return 0x1B;
                else if (checkUrl(URI_IDENTIFIER_CODE__IRDAOBEX, ref data)) return 0x1C;
                else if (checkUrl(URI_IDENTIFIER_CODE__FILE, ref data)) return 0x1D;
                else if (checkUrl(URI_IDENTIFIER_CODE__URN_EPC_ID, ref data)) return 0x1E;
                else if (checkUrl(URI_IDENTIFIER_CODE__URN_EPC_TAG, ref data)) return 0x1F;
                else if (checkUrl(URI_IDENTIFIER_CODE__URN_EPC_PAT, ref data)) return 0x20;
                else if (checkUrl(URI_IDENTIFIER_CODE__URN_EPC_RAW, ref data)) return 0x21;
                else if (checkUrl(URI_IDENTIFIER_CODE__URN_EPC, ref data)) return 0x22;
                else if (checkUrl(URI_IDENTIFIER_CODE__URN_NFC, ref data)) return 0x23;
                else return 0x00;
            }

            private bool checkUrl(string check, ref string data)
            {
                if (data.StartsWith(check))
                {
                    data = data.Substring(check.Length);
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Removes '-' and ',' and parses each pair of characters as one hex byte; for example,
            /// "0A-1B" gives 0A 1B. Any other separator or an odd digit count throws, and the
            /// exception propagates out of Setting.
            /// </summary>
            private byte[] ToByteArray(string hexString)
            {
                hexString = hexString.Replace("-", "").Replace(",", "");
                byte[] retval = new byte[hexString.Length / 2];
                for (int i = 0; i < hexString.Length; i += 2)
                {
                    retval[i / 2] = Convert.ToByte(hexString.Substring(i, 2), 16);
                }
                return retval;
            }
        }
        #endregion
    }
}
