/*
 * Packs commands for a contactless card reader into a two-byte command code plus a parameter
 * payload. Each nested command class fixes its code in its constructor: a category byte from
 * CmdCategory and a command byte from its group's private Cmd enum. Its Setting method then writes
 * the arguments into the shared 256-byte TxDataPck buffer and sets CountTxData to the number of
 * leading bytes that belong to the command. Every derived Setting first calls the private Initial,
 * which zeroes the count and records the name and declaring type of the method that called
 * Setting. A caller therefore constructs a command, calls Setting, and reads Cmd_byte, TxDataPck,
 * CountTxData, Method_Name and Method_Class. If packing throws, it is caught inside Setting and
 * handed to LogUtility, so the caller gets no exception and the count stays at zero.
 */
using System;
using System.Configuration;
using System.Diagnostics;
namespace BririZo
{
    /// <summary>
    /// Command , 指令基底類別, Derive自此類別的物件, 其屬性皆為指令格式內容, 而實際處理(裝載)指令部份則由個Command Instance自行處理
    /// </summary>
    class Command
    {
        #region Property :

        /// <summary>
        /// 
        /// </summary>
        private byte[] _Cmd_byte;
        /// <summary>
        /// 
        /// </summary>
        private byte[] _TxDataPck;
        /// <summary>
        /// Number of leading bytes of _TxDataPck that make up the current payload. Initial resets
        /// it to 0, and each derived Setting assigns it only after its last byte is written. It
        /// therefore stays 0 for commands without parameters and for any Setting whose packing
        /// threw. Its largest reachable value is 256, the buffer length.
        /// </summary>
        private int _CountTxData;
        /// <summary>
        /// Name of the method two stack frames above Initial, which is whoever called Setting. It
        /// is null from construction until the first Setting call that runs Initial.
        /// </summary>
        private string _Method_Name;
        /// <summary>
        /// Simple type name, without namespace, of the class that declares the method stored in
        /// _Method_Name. Like that field, it is null until Initial has run once.
        /// </summary>
        private string _Method_Class;

        #endregion

        #region Public_Property :

        /// <summary>
        /// Returns the internal buffer itself, not a copy. Anyone holding this array sees later
        /// Setting calls overwrite its front. Initial does not clear it, so bytes past CountTxData
        /// can be left over from an earlier, longer payload. Consumers must read only the first
        /// CountTxData bytes.
        /// </summary>
        public byte[] TxDataPck
        {
            get { return _TxDataPck; }
        }

        /// <summary>
        /// Valid length of TxDataPck for the last Setting call. For example, it is 17 after
        /// Mifare.WriteBlock packs a block number and 16 data bytes, and 0 after Reset_IC or after
        /// a Setting that threw.
        /// </summary>
        public int CountTxData
        {
            get { return _CountTxData; }
        }

        /// <summary>
        /// Returns the two-element code array, not a copy. Derived constructors write through this
        /// getter, so index 0 holds the CmdCategory byte and index 1 the group command byte. For
        /// example, Get_Firmware_Version reads back as {0x00, 0x04}.
        /// </summary>
        public byte[] Cmd_byte
        {
            get
            {
                return _Cmd_byte;
            }
        }

        /// <summary>
        /// Set by Initial from the stack frame two levels up, so it names the method that invoked
        /// Setting, not Setting itself.
        /// </summary>
        public string Method_Name
        {
            get { return _Method_Name; }
        }

        /// <summary>
        /// Declaring type of the method reported by Method_Name, read from the same stack frame in
        /// Initial.
        /// </summary>
        public string Method_Class
        {
            get { return _Method_Class; }
        }

        #endregion

        #region Command_Category :
        /// <summary>
        /// First byte of every command code; each nested group uses one category. Mifare and
        /// MifareUltralight also use ISO14443ACmd (0x0A). Their command bytes (0x30–0x38,
        /// 0xA0–0xA5, 0x40–0x46) do not overlap the ISO14443A group's own codes (0x00–0x16, 0xB0,
        /// 0xC0–0xC3), so each 0x0A pair stays unique.
        /// </summary>
        private enum CmdCategory
        {
            GeneralReaderCmd = 0x00,
            ReaderICCmd = 0x01,
            ISO14443ACmd = 0x0A,
            ISO14443BCmd = 0x0B,
            FelicaCmd = 0x0C,
            ISO15693Cmd = 0x0D,
            MF_DESFireCmd = 0x1A,
            MF_PlusCmd = 0x2A
        }
        #endregion

        #region Method :
        /// <summary>
        /// Constructor:
        /// </summary>
        public Command()
        {
            // Runs before every derived constructor body, implicitly for classes that omit ":
            // base()", so Cmd_byte already exists when they write into it. The 2-byte code array
            // is filled by the derived constructor; the method fields stay null until Setting.
            _Cmd_byte = new byte[2];
            // Fixed 256-byte payload buffer shared by all Setting calls on this instance. Any
            // packing that reaches index 256 throws IndexOutOfRangeException, which the Setting
            // catch block logs, leaving CountTxData at 0.
            _TxDataPck = new byte[256];
            _CountTxData = 0;
            _Method_Name = null;
            _Method_Class = null;
        }
        /// <summary>
        /// 類別內方法, 設定此Command的屬性
        /// </summary>
        public virtual void Setting()
        { }

        /// <summary>
        /// 類別共用method , 因為所有command instance 初始不外乎要做的事皆相同， 幾乎都會呼叫這個method
        /// </summary>
        private void Initial()
        {
            // Only the count is reset; stale bytes in _TxDataPck remain and are simply excluded by
            // the new count. Setting overloads that take no parameters depend on this reset to
            // report an empty payload.
            _CountTxData = 0; //set 0 every time reinitailize

            //find caller name ( caller:derive_method call"Command"的名字)
            StackFrame sf = new StackFrame(2, true);
            // Frame 0 is Initial, frame 1 the Setting that called it, and frame 2 that Setting's
            // caller. Initial must therefore be called directly from Setting: moving the call into
            // another helper shifts the depth and records the wrong method.
            _Method_Name = sf.GetMethod().Name;
            // DeclaringType.Name gives the short class name of that caller. For a caller inside a
            // nested class, it is the nested class's own name, without its enclosing types.
            _Method_Class = sf.GetMethod().DeclaringType.Name;

        }

        #endregion

        #region Derive_Class :

        #region General :
        /// <summary>
        /// 
        /// </summary>
        public class General
        {
            #region Constructor :
            /// <summary>
            /// The group class only scopes its command classes and its private Cmd enum. The
            /// commands are nested types, so no General instance is needed to create them.
            /// </summary>
            public General() { }
            #endregion

            #region Build-In_Command :
            /// <summary>
            /// Second command byte for the General group. Each value is cast to byte in a
            /// constructor, so 0x0000 becomes 0x00 and 0x0004 becomes 0x04. Write_Device_ID is the
            /// code behind the Set_Device_ID class.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// Get Device ID Command
                /// </summary>
                Get_Device_ID = 0x0000,
                /// <summary>
                /// Set Device ID Command
                /// </summary>
                Write_Device_ID = 0x0001,
                /// <summary>
                /// GET FIRMWARE VERSION
                /// </summary>
                Get_Firmware_Version = 0x0004
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class Get_Firmware_Version : Command
            {
                /// <summary>
                /// Constructor : new a container ,set command code
                /// </summary>
                public Get_Firmware_Version()
                    : base()
                {
                    // Nested classes may read the private CmdCategory and Cmd enums and the
                    // private _Cmd_byte field of Command, so this constructor writes the field
                    // directly. The sibling classes reach the same array through the Cmd_byte
                    // getter.
                    _Cmd_byte[0] = (byte)CmdCategory.GeneralReaderCmd; //0x00
                    _Cmd_byte[1] = (byte)Cmd.Get_Firmware_Version; //0x04
                }

                /// <summary>
                /// Container input method , set the package we need 
                /// </summary>
                public override void Setting()
                {
                    // Firmware-version needs no parameters, so the payload stays empty (count 0).
                    // Initial still runs to clear any count from an earlier use and to record the
                    // caller.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Get_Device_ID : Command
            {
                /// <summary>
                /// Same pattern as Get_Firmware_Version, with code {0x00, 0x00}. Writing through
                /// this.Cmd_byte works because the getter returns the same array the base
                /// constructor allocated.
                /// </summary>
                public Get_Device_ID()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.GeneralReaderCmd;
                    this.Cmd_byte[1] = (byte)Cmd.Get_Device_ID;
                }
                /// <summary>
                /// Parameterless override: after Initial the command is just the two code bytes,
                /// with CountTxData 0.
                /// </summary>
                public override void Setting()
                {
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Set_Device_ID : Command
            {
                /// <summary>
                /// Produces code {0x00, 0x01} from Write_Device_ID. Its parameter comes through the
                /// Setting(byte) overload, not through the virtual Setting().
                /// </summary>
                public Set_Device_ID()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.GeneralReaderCmd;
                    this.Cmd_byte[1] = (byte)Cmd.Write_Device_ID;
                }

                /// <summary>
                /// 
                /// </summary>
                /// <param name="DevID"></param>
                public void Setting(byte DevID)
                {
                    // Must come first: it zeroes the count and captures the caller, and the count
                    // is then set to 1 only after the ID byte is stored.
                    Initial();

                    try
                    {
                        // The device ID is the whole payload: TxDataPck[0] = DevID, so DevID 0x05
                        // gives a one-byte payload {0x05}.
                        this._TxDataPck[0] = DevID;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        // Packing errors never leave Setting. The exception and the named input go
                        // to LogUtility.GetInstance(), WriteErrorLog is called, and the method
                        // returns normally. Because the count assignment was skipped, CountTxData
                        // remains 0 from Initial.
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("DevID", DevID);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
        }
        #endregion

        #region ReaderIC :
        /// <summary>
        /// 
        /// </summary>
        public class ReaderIC
        {
            #region Constructor :
            /// <summary>
            /// Container for the reader-chip commands, which all use category 0x01 (ReaderICCmd).
            /// </summary>
            public ReaderIC() { }
            #endregion

            #region Build-in_Command :
            /// <summary>
            /// Reader-chip command bytes. Get_ASIC_Version is written as 0x00F4 but cast to byte,
            /// giving 0xF4. Each class below packs no parameters.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// Reset IC
                /// </summary>
                Reset_ASIC = 0x0020,
                /// <summary>
                /// Turn RF filed On
                /// </summary>
                Turn_RF_Field_On = 0x0030,
                /// <summary>
                /// Turn RF filed Off
                /// </summary>
                Turn_RF_Field_Off = 0x0031,
                /// <summary>
                /// Get IC Chip Number
                /// </summary>
                Get_ASIC_Version = 0x00F4
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class Reset_IC : Command
            {
                /// <summary>
                /// Constructor : 
                /// </summary>
                public Reset_IC()
                    : base()
                {
                    // Code becomes {0x01, 0x20}; the enum entry used is Reset_ASIC, not a name
                    // matching the class.
                    this.Cmd_byte[0] = (byte)CmdCategory.ReaderICCmd;
                    this.Cmd_byte[1] = (byte)Cmd.Reset_ASIC;
                }

                /// <summary>
                /// 
                /// </summary>
                public override void Setting()
                {
                    // No payload: CountTxData is 0 after this call, so only the two code bytes
                    // describe the command.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Turn_On_Field : Command
            {
                /// <summary>
                /// Code {0x01, 0x30}. Turn_Off_Field differs only in the second byte (0x31).
                /// </summary>
                public Turn_On_Field()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ReaderICCmd;
                    this.Cmd_byte[1] = (byte)Cmd.Turn_RF_Field_On;
                }
                public override void Setting()
                {
                    // Parameterless; resets the count and records the caller through Initial.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Turn_Off_Field : Command
            {
                /// <summary>
                /// Code {0x01, 0x31}, the partner of Turn_On_Field.
                /// </summary>
                public Turn_Off_Field()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ReaderICCmd;
                    this.Cmd_byte[1] = (byte)Cmd.Turn_RF_Field_Off;
                }
                public override void Setting()
                {
                    // Empty payload, as with the other reader-chip commands.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Get_Chip_Number : Command
            {
                /// <summary>
                /// Code {0x01, 0xF4}, taken from the Get_ASIC_Version enum entry.
                /// </summary>
                public Get_Chip_Number()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ReaderICCmd;
                    this.Cmd_byte[1] = (byte)Cmd.Get_ASIC_Version;
                }
                public override void Setting()
                {
                    // No parameters; CountTxData ends at 0.
                    Initial();
                }
            }
           
        }
        #endregion

        #region ISO14443A  :
        /// <summary>
        /// 
        /// </summary>
        public class ISO14443A
        {
            #region Constructor :
            /// <summary>
            /// Container for ISO14443A commands, all in category 0x0A. The Mifare and
            /// MifareUltralight groups share this category byte but use separate command bytes.
            /// </summary>
            public ISO14443A() { }
            #endregion

            #region Build_In_Command :
            /// <summary>
            /// Second code byte for ISO14443A. Values 0x00–0x02 configure the reader, 0x10–0x16 and
            /// 0xB0 are the card-selection steps named here, and 0xC0–0xC3 are the transparent
            /// send/receive commands.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// Configure Reader in ISO14443-A
                /// </summary>
                A_Config_Reader_43A = 0x00,
                /// <summary>
                /// Configure Speed of the Reader
                /// </summary>
                A_Config_Speed_Reader = 0x01,
                /// <summary>
                /// Get Speed of the Reader
                /// </summary>
                A_Get_Speed_Reader = 0x02,
                /// <summary>
                /// ISO14443A Request
                /// </summary>
                A_Request = 0x10,
                /// <summary>
                /// ISO14443A WakeUp
                /// </summary>
                A_WakeUp = 0x11,
                /// <summary>
                /// ISO14443A Anticoll
                /// </summary>
                A_Anticoll = 0x12,
                /// <summary>
                /// ISO14443A Select
                /// </summary>
                A_Select = 0x13,
                /// <summary>
                /// ISO14443A Halt
                /// </summary>
                A_Halt = 0x14,
                /// <summary>
                /// ISO14443A RATS
                /// </summary>
                A_RATS = 0x15,
                /// <summary>
                /// ISO14443A PPS
                /// </summary>
                A_PPS = 0x16,
                /// <summary>
                /// ISO14443A Req+Anti+Select 
                /// </summary>
                A_Req_Anti_Sel = 0xB0,
                /// <summary>
                /// Send and Receive the specified RF Data with CRC
                /// </summary>
                A_Transparent_With_CRC = 0xC0,
                /// <summary>
                /// Send and Receive the specified RF Data without CRC
                /// </summary>
                A_Transparent_Without_CRC = 0xC1,
                /// <summary>
                /// Configure CRC
                /// </summary>
                A_Transparent_Configure_CRC = 0xC3
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class Config:Command
            {
                /// <summary>
                /// Code {0x0A, 0x00}. Unlike most classes here, it states ": base()" explicitly,
                /// with the same effect as omitting it.
                /// </summary>
                public Config():base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Config_Reader_43A;
                }
                /// <summary>
                /// this setting has no config...so the package is empty but the cmd still needed
                /// </summary>
                public override void Setting()
                {
                    // Runs only Initial, so the payload is empty and CountTxData is 0.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Set_Speed : Command
            {
                /// <summary>
                /// Code {0x0A, 0x01}; the speed pair is supplied through the two-argument Setting
                /// overload.
                /// </summary>
                public Set_Speed()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Config_Speed_Reader;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="SpdTx"></param>
                /// <param name="SpdRX"></param>
                public void Setting(Setup.ISO14443A.SpeedTx SpdTx, Setup.ISO14443A.SpeedRx SpdRX)
                {
                    // Clears the previous count and records the caller before the speed byte is
                    // built.
                    Initial();

                    try
                    {
                        // Both speeds share one byte: Tx in the high nibble, Rx in the low nibble.
                        // Underlying values Tx 1 and Rx 2 give (1<<4)|2 = 0x12. Each value must
                        // fit in 4 bits: a larger Rx overlaps the Tx bits, and Tx bits shifted
                        // past bit 7 are cut off by the byte cast.
                        byte container = 0;
                        container |= (byte)((byte)SpdTx << 4);
                        container |= (byte)SpdRX;

                        // The packed speed byte is the whole payload, so CountTxData is 1.
                        this._TxDataPck[0] = container;
                        this._CountTxData = 1;

                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("Data", null);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Get_Speed : Command
            {
                /// <summary>
                /// No ": base()" is written, but the parameterless base constructor still runs
                /// first, so Cmd_byte is allocated. Code {0x0A, 0x02}.
                /// </summary>
                public Get_Speed()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Get_Speed_Reader;
                }
                public override void Setting()
                {
                    // Reading the speed needs no arguments; the payload is empty.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Request : Command
            {
                /// <summary>
                /// Code {0x0A, 0x10}. Setting takes no request mode here, unlike Req_Anti_Select.
                /// </summary>
                public Request()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Request;
                }
                public override void Setting()
                {
                    // Empty payload; only the code bytes are sent for this request.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WakeUp : Command
            {
                /// <summary>
                /// Code {0x0A, 0x11}; otherwise identical in shape to Request.
                /// </summary>
                public WakeUp()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_WakeUp;
                }
                public override void Setting()
                {
                    // No parameters, CountTxData 0.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Anticoll : Command
            {
                /// <summary>
                /// Code {0x0A, 0x12}; the payload carries the cascade level and collision mark.
                /// </summary>
                public Anticoll()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Anticoll;
                }

                /// <summary>
                /// 
                /// </summary>
                /// <param name="CasLv"></param>
                /// <param name="CollMarkValue"></param>
                public void Setting(Setup.ISO14443A.CascadeLevel CasLv, Setup.ISO14443A.CollisionMarkValue CollMarkValue)
                {
                    // Resets the count so a failure below leaves it at 0, not at an earlier
                    // command's length.
                    Initial();

                    try
                    {
                        // Payload layout [CasLv, CollMarkValue], two bytes; each enum is cast to
                        // its byte value.
                        this._TxDataPck[0] = (byte)CasLv;
                        this._TxDataPck[1] = (byte)CollMarkValue;
                        this._CountTxData = 2;

                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("", null);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Select : Command
            {
                /// <summary>
                /// Code {0x0A, 0x13}; the payload is a cascade level plus four UID bytes.
                /// </summary>
                public Select()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Select;
                }

                /// <summary>
                /// 
                /// </summary>
                /// <param name="UID4Bytes"></param>
                public void Setting(Setup.ISO14443A.CascadeLevel CasLv, byte[] UID4Bytes)
                {
                    // Initial first, as in every Setting, so the count starts at 0.
                    Initial();

                    try
                    {
                        // Layout [CasLv, UID0..UID3], count 1+4 = 5. UID4Bytes must hold at least
                        // four bytes, or IndexOutOfRangeException is logged and the count stays 0;
                        // bytes past index 3 are ignored. A null array raises
                        // NullReferenceException, which is handled the same way.
                        this._TxDataPck[0] = (byte)CasLv;
                        int i = 0;
                        for (; i < 4; i++)
                            this._TxDataPck[(1 + i)] = UID4Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID4Bytes", UID4Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Halt : Command
            {
                /// <summary>
                /// Code {0x0A, 0x14}; halt takes no arguments here.
                /// </summary>
                public Halt()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Halt;
                }
                public override void Setting()
                {
                    // No payload, CountTxData 0.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class RATS : Command
            {
                /// <summary>
                /// Code {0x0A, 0x15}; the single parameter byte combines FSD and CID.
                /// </summary>
                public RATS()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_RATS;
                }

                /// <summary>
                /// 
                /// </summary>
                /// <param name="FSDvalue"></param>
                /// <param name="CIDvalue"></param>
                public void Setting(Setup.ISO14443A.FSD FSDvalue, Setup.ISO14443A.CID CIDvalue)
                {
                    // Clears the count and records the caller before packing.
                    Initial();

                    try
                    {
                        //upper 4 bits is FSD , and lower4bits is CID (PARAM)
                        byte container = 0;
                        // Worked case: underlying FSD value 8 and CID 0 give (8<<4)|0 = 0x80. Both
                        // values must fit in 4 bits, or they collide as in Set_Speed.
                        container |= (byte)((byte)FSDvalue << 4);   //PARAM1 
                        container |= (byte)CIDvalue;                //PARAM2
                        this._TxDataPck[0] = container;
                        // One-byte payload holding the combined FSD/CID byte.
                        this._CountTxData = 1;

                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("", null);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class PPS: Command
            {
                /// <summary>
                /// Code {0x0A, 0x16}; the payload is three bytes PPS0, PPS1 and PPS2.
                /// </summary>
                public PPS()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_PPS;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="CIDvalue"></param>
                /// <param name="TransmitPPS1"></param>
                /// <param name="DSIvalue">dsi in bits 2-3 of the third byte</param>
                /// <param name="DRIvalue">dri in the lower 2 bits of the third byte</param>
                public void Setting(Setup.ISO14443A.CID CIDvalue, bool TransmitPPS1, Setup.ISO14443A.DSI DSIvalue, Setup.ISO14443A.DRI DRIvalue)
                {
                    // Resets the count before the three bytes are built.
                    Initial();

                    try
                    {
                        // PPS0 starts at 0xD0 and the CID value is ORed into its low bits. CID 1
                        // gives 0xD1; a CID that sets bits 4–7 would merge into the fixed upper
                        // part.
                        byte PPS0 = 0xD0;
                        PPS0 |= (byte)CIDvalue;

                        byte PPS1 = 0x01;   //default, PPS0= 001=> send PPS1, PPS1= 00000001=> 1a2Mbps, 
                        // TransmitPPS1 adds bit 0x10, so PPS1 is 0x01 when false and 0x11 when
                        // true.
                        if (TransmitPPS1)
                            PPS1 |= 0x10;

                        // PPS2 puts DSI in bits 2–3 and DRI in bits 0–1. Underlying DSI 2 and DRI
                        // 1 give (2<<2)|1 = 0x09. Each value must fit in 2 bits, or DSI spills
                        // into higher bits and DRI into the DSI bits.
                        byte PPS2 = 0x00;
                        PPS2 |= (byte)((byte)DSIvalue << 2);
                        PPS2 |= (byte)DRIvalue;

                        // Written in order [PPS0, PPS1, PPS2]; CountTxData is 3.
                        this._TxDataPck[0] = PPS0;
                        this._TxDataPck[1] = PPS1;
                        this._TxDataPck[2] = PPS2;
                        this._CountTxData = 3;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("", null);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Req_Anti_Select : Command
            {
                /// <summary>
                /// Code {0x0A, 0xB0}, a combined request, anticollision and select step. It takes
                /// the request mode and collision mark.
                /// </summary>
                public Req_Anti_Select()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Req_Anti_Sel;
                }

                /// <summary>
                /// Two-argument overload; calling the virtual Setting() on this class does nothing,
                /// because the base method is empty and not overridden here.
                /// </summary>
                public void Setting(Setup.ISO14443A.ReqMode ReqMode, Setup.ISO14443A.CollisionMarkValue CollMarkValue)
                {
                    Initial();

                    try
                    {
                        // Layout [ReqMode, CollMarkValue], count 2, both cast to bytes.
                        this._TxDataPck[0] = (byte)ReqMode;
                        this._TxDataPck[1] = (byte)CollMarkValue;
                        this._CountTxData = 2;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("", null);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_With_CRC : Command
            {
                /// <summary>
                /// Code {0x0A, 0xC0}; the payload is a timeout byte followed by raw RF data.
                /// </summary>
                public Transparent_With_CRC()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Transparent_With_CRC;
                }

                /// <summary>
                /// Send and Receive the specified RFData with CRC
                /// </summary>
                /// <param name="TimeOut"></param>
                /// <param name="TxRfPck"></param>
                public void Setting(Setup.ISO14443A.TimeOutMode TimeOut, byte[] TxRfPck)
                {
                    // Resets the count; until the copy finishes, a logged failure leaves it at 0.
                    Initial();

                    try
                    {
                        // Byte 0 holds the timeout mode and RF data follows from index 1, so
                        // CountTxData = 1 + TxRfPck.Length. A 3-byte frame gives 4, an empty array
                        // gives 1. TxRfPck longer than 255 bytes reaches index 256 and throws,
                        // which is logged.
                        this._TxDataPck[0] = (byte)TimeOut;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(1 + i)] = TxRfPck[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_Without_CRC : Command
            {
                /// <summary>
                /// Code {0x0A, 0xC1}; same layout as Transparent_With_CRC, only the command byte
                /// differs.
                /// </summary>
                public Transparent_Without_CRC()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Transparent_Without_CRC;
                }

                /// <summary>
                /// Sends and receives the specified RFData without CRC.
                /// </summary>
                /// <param name="TimeOut"></param>
                /// <param name="TxRfPck"></param>
                public void Setting(Setup.ISO14443A.TimeOutMode TimeOut, byte[] TxRfPck)
                {
                    // Starts from a zero count, as in the other Setting methods.
                    Initial();

                    try
                    {
                        // Layout [TimeOut, TxRfPck...], count 1 + length; at most 255 RF bytes
                        // fit.
                        this._TxDataPck[0] = (byte)TimeOut;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(1 + i)] = TxRfPck[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_Config_CRC : Command
            {
                /// <summary>
                /// Code {0x0A, 0xC3}; three control bytes precede the RF data.
                /// </summary>
                public Transparent_Config_CRC()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Transparent_Configure_CRC;
                }

                /// <summary>
                /// Send and Receive the specified RF Data with or without CRC by overriding the ISO14443 in CRC determination
                /// </summary>
                /// <param name="TimeOut"></param>
                /// <param name="TxEn"></param>
                /// <param name="RxEn"></param>
                /// <param name="TxRfPck"></param>
                public void Setting(Setup.ISO14443A.TimeOutMode TimeOut, Setup.ISO14443A.TxCRCEn TxEn, Setup.ISO14443A.RxCRCEn RxEn, byte[] TxRfPck)
                {
                    // Clears the count before the header and data are copied.
                    Initial();

                    try
                    {
                        // Layout [TimeOut, TxEn, RxEn, TxRfPck...], so CountTxData = 3 + length.
                        // Two RF bytes give 5. With the three-byte header, at most 253 RF bytes
                        // fit.
                        this._TxDataPck[0] = (byte)TimeOut;
                        this._TxDataPck[1] = (byte)TxEn;
                        this._TxDataPck[2] = (byte)RxEn;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(3 + i)] = TxRfPck[i];
                        this._CountTxData = (3 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
        }
        #endregion

        #region ISO14443B :
        /// <summary>
        /// 
        /// </summary>
        public class ISO14443B
        {
            #region Constructor :
            /// <summary>
            /// Container for ISO14443B commands in category 0x0B.
            /// </summary>
            public ISO14443B() { }
            #endregion

            #region Build_In_Command
            /// <summary>
            /// ISO14443B command bytes; the numbering mirrors the A group for config (0x00–0x02)
            /// and transparent commands (0xC0–0xC3).
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// Configure this Reader in ISO14443-B
                /// </summary>
                B_Config_Reader_43B = 0x00,
                /// <summary>
                /// Configure Speed of the Reader
                /// </summary>
                B_Config_Speed_Reader = 0x01,
                /// <summary>
                /// Get Speed of the Reader
                /// </summary>
                B_Get_Speed_Reader = 0x02,
                /// <summary>
                /// 
                /// </summary>
                B_Request = 0x10,
                /// <summary>
                /// 
                /// </summary>
                B_WakeUp = 0x11,
                /// <summary>
                /// 
                /// </summary>
                B_ATTRIB = 0x12,
                /// <summary>
                /// 
                /// </summary>
                B_Halt = 0x13,
                /// <summary>
                /// Send and Receive the specified RF Data with CRC
                /// </summary>
                B_Transparent_With_CRC = 0xC0,
                /// <summary>
                /// Send and Receive the specified RF Data without CRC
                /// </summary>
                B_Transparent_WithOut_CRC = 0xC1,
                /// <summary>
                /// Configure CRC
                /// </summary>
                B_Transparent_Configure_CRC = 0xC3
            }
            #endregion
            /// <summary>
            /// 
            /// </summary>
            public class Config:Command
            {
                /// <summary>
                /// Code {0x0B, 0x00}.
                /// </summary>
                public Config():base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Config_Reader_43B;
                }
                public override void Setting()
                {
                    // Empty payload; CountTxData 0.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Set_Speed : Command
            {
                /// <summary>
                /// Code {0x0B, 0x01}; packs a Tx/Rx speed byte like the ISO14443A version.
                /// </summary>
                public Set_Speed()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Config_Speed_Reader;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="SpdTX"></param>
                /// <param name="SpdRX"></param>
                public void Setting(Setup.ISO14443B.SpeedTx SpdTX, Setup.ISO14443B.SpeedRx SpdRX)
                {
                    // Resets the count and records the caller before packing.
                    Initial();

                    try
                    {
                        // Tx speed in the high nibble, Rx in the low nibble. Underlying values 2
                        // and 3 produce 0x23. Values above 15 overlap or are cut off.
                        byte container = 0;
                        container |= (byte)((byte)SpdTX << 4);
                        container |= (byte)SpdRX;

                        // Single byte payload, count 1.
                        this._TxDataPck[0] = container;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("", null);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Get_Speed : Command
            {
                /// <summary>
                /// Code {0x0B, 0x02}; the base constructor still runs implicitly.
                /// </summary>
                public Get_Speed()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Get_Speed_Reader;
                }
                public override void Setting()
                {
                    // No parameters; payload empty.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Request : Command
            {
                /// <summary>
                /// Code {0x0B, 0x10}; payload [AFI, number of slots].
                /// </summary>
                public Request()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Request;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="AFIvalue"></param>
                /// <param name="NumSlots"></param>
                public void Setting(byte AFIvalue, Setup.ISO14443B.NumOfSlot NumSlots)
                {
                    // Count reset first, so a logged failure leaves it at 0.
                    Initial();

                    try
                    {
                        // AFIvalue is a raw byte and NumSlots a cast enum, giving two bytes in
                        // total.
                        this._TxDataPck[0] = AFIvalue;
                        this._TxDataPck[1] = (byte)NumSlots;
                        this._CountTxData = 2;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("AFIvalue", AFIvalue);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WakeUp : Command
            {
                /// <summary>
                /// 
                /// </summary>
                public WakeUp()
                {
                    // Code {0x0B, 0x11}; same payload shape as Request.
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_WakeUp;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="AFIvalue"></param>
                /// <param name="NumSlots"></param>
                public void Setting(byte AFIvalue, Setup.ISO14443B.NumOfSlot NumSlots)
                {
                    // Starts by clearing the count and capturing the caller.
                    Initial();

                    try
                    {
                        // Layout [AFIvalue, NumSlots], CountTxData 2.
                        this._TxDataPck[0] = AFIvalue;
                        this._TxDataPck[1] = (byte)NumSlots;
                        this._CountTxData = 2;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("AFIvalue", AFIvalue);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class ATTRIB : Command
            {
                /// <summary>
                /// Code {0x0B, 0x12}. Besides Setting, the class offers SetParam1–SetParam4, which
                /// build the four parameter bytes Setting expects.
                /// </summary>
                public ATTRIB()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_ATTRIB;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="PUPI4Bytes"></param>
                /// <param name="Param1"></param>
                /// <param name="Param2"></param>
                /// <param name="Param3"></param>
                /// <param name="Param4"></param>
                /// <param name="HighLayer"></param>
                public void Setting(byte[] PUPI4Bytes, byte Param1, byte Param2, byte Param3, byte Param4, byte[] HighLayer)
                {
                    // Initial must run before any byte is written so the count starts at 0.
                    Initial();
                    try
                    {
                        // i is a byte and ends the first loop at 4, so Param1..Param4 land at
                        // indexes 4–7. The layout is [PUPI0..3, Param1, Param2, Param3, Param4,
                        // HighLayer...].
                        byte i;
                        for (i = 0; i < 4; i++)
                        {
                            this._TxDataPck[i] = PUPI4Bytes[i];
                        }
                        this._TxDataPck[i] = Param1;
                        this._TxDataPck[1 + i] = Param2;
                        this._TxDataPck[2 + i] = Param3;
                        this._TxDataPck[3 + i] = Param4;
                        // j = 8 marks where the higher-layer bytes begin. i is reused from 0 as
                        // the HighLayer index, so the count is 8 + HighLayer.Length. A 2-byte
                        // HighLayer gives 10; an empty one gives 8.
                        byte j = (byte)(i + 4);
                        for (i = 0; i < HighLayer.Length; i++)
                            this._TxDataPck[j + i] = HighLayer[i];
                        // An index past 255 throws before this line, so oversized input leaves the
                        // count at 0 and is logged.
                        this._CountTxData = j + i;
                    }
                    catch (Exception ex)
                    {
                        // Every argument is logged, including both arrays, so a failure can be
                        // traced to the offending input.
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("PUPI4Bytes", PUPI4Bytes);
                        LogUtility.GetInstance().AddData("Param1", Param1);
                        LogUtility.GetInstance().AddData("Param2", Param2);
                        LogUtility.GetInstance().AddData("Param3", Param3);
                        LogUtility.GetInstance().AddData("Param4", Param4);
                        LogUtility.GetInstance().AddData("HighLayer", HighLayer);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="TR0"></param>
                /// <param name="TR1"></param>
                /// <param name="DisableEOF"></param>
                /// <param name="DisableSOF"></param>
                /// <returns></returns>
                public byte SetParam1(Setup.ISO14443B.TR0 TR0, Setup.ISO14443B.TR1 TR1, bool DisableEOF, bool DisableSOF)
                {
                    // Builds the byte by shifting left as each field is added. The final layout is
                    // TR0 in bits 7–6, TR1 in bits 5–4, the EOF flag in bit 3, the SOF flag in bit
                    // 2, and bits 1–0 zero. Example: TR0 1, TR1 1, DisableEOF true, DisableSOF
                    // false gives 1→4→5→10→11→22→88 = 0x58.
                    byte param = 0;
                    param |= (byte)TR0;
                    // Compound shifts on a byte truncate to 8 bits. TR0 values above 3 therefore
                    // lose their upper bits, and TR1 values above 3 overlap TR0.
                    param <<= 2;
                    param |= (byte)TR1;
                    param <<= 1;
                    if (DisableEOF)
                        param |= 0x01;
                    param <<= 1;
                    if (DisableSOF)
                        param |= 0x01;
                    // The final shift by 2 leaves the two lowest bits as 0 and moves every field
                    // into its final position.
                    param <<= 2;
                    return param;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="SpdTx"></param>
                /// <param name="SpdRx"></param>
                /// <param name="MaxFrameSize"></param>
                /// <returns></returns>
                public byte SetParam2(Setup.ISO14443B.SpeedTx SpdTx, Setup.ISO14443B.SpeedRx SpdRx,
                    Setup.ISO14443B.MaxFrameSize MaxFrameSize)
                {
                    // Layout: SpdTx in bits 7–6, SpdRx in bits 5–4, MaxFrameSize in bits 3–0. Tx
                    // 1, Rx 2 and MaxFrameSize 5 give 1→4→6→0x60→0x65. SpdRx must fit in 2 bits
                    // and MaxFrameSize in 4, or they overlap the fields above them.
                    byte param = 0;
                    param |= (byte)SpdTx;
                    param <<= 2;
                    param |= (byte)SpdRx;
                    param <<= 4;
                    param |= (byte)MaxFrameSize;
                    return param;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="CompliantLv4"></param>
                /// <returns></returns>
                public byte SetParam3(bool CompliantLv4)
                {
                    // Maps the flag to 0x01 or 0x00; the initial 0 is always overwritten by one of
                    // the two branches.
                    byte param = 0;
                    if (CompliantLv4)
                        param = 0x01;
                    else
                        param = 0x00;
                    return param;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="CID"></param>
                /// <returns></returns>
                public byte SetParam4(Setup.ISO14443B.CID CID)
                {
                    // The CID enum's underlying value, cast to a byte, is used as Param4
                    // unchanged.
                    return (byte)CID;
                }
                
            }
            /// <summary>
            /// 
            /// </summary>
            public class Halt : Command
            {
                /// <summary>
                /// Code {0x0B, 0x13}; halt here takes the card's four PUPI bytes.
                /// </summary>
                public Halt()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Halt;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="PUPI4Bytes"></param>
                public void Setting(byte[] PUPI4Bytes)
                {
                    // Resets the count before the PUPI copy.
                    Initial();

                    try
                    {
                        // Copies exactly four bytes to indexes 0–3, so CountTxData is 4. A shorter
                        // or null array is logged and leaves the count at 0; extra bytes are
                        // ignored.
                        int i = 0;
                        for (; i < 4; i++)
                            this._TxDataPck[(i)] = PUPI4Bytes[i];
                        this._CountTxData = (i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("PUPI4Bytes", PUPI4Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }

            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_With_CRC : Command
            {
                /// <summary>
                /// Sends and receive the specified RFData with CRC
                /// </summary>
                public Transparent_With_CRC()
                {
                    // Code {0x0B, 0xC0}; same timeout-plus-data layout as the ISO14443A
                    // transparent command.
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Transparent_With_CRC;
                }
                /// <summary>
                /// Sends and receives the specified RFData with CRC
                /// </summary>
                /// <param name="TimeOut"></param>
                /// <param name="TxRfPck"></param>
                public void Setting(Setup.ISO14443B.TimeOutMode TimeOut, byte[] TxRfPck)
                {
                    // Initial clears the count and captures the caller first.
                    Initial();

                    try
                    {
                        // Layout [TimeOut, TxRfPck...], count 1 + length. Four data bytes give 5;
                        // at most 255 data bytes fit.
                        this._TxDataPck[0] = (byte)TimeOut;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(1 + i)] = TxRfPck[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_Without_CRC : Command
            {
                public Transparent_Without_CRC()
                {
                    // Code {0x0B, 0xC1}; it differs from the previous class only in the second
                    // byte.
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Transparent_WithOut_CRC;
                }

                /// <summary>
                /// Two-argument overload, so the virtual Setting() is not overridden for this
                /// class.
                /// </summary>
                public void Setting(Setup.ISO14443B.TimeOutMode TimeOut, byte[] TxRfPck)
                {
                    Initial();

                    try
                    {
                        // Byte 0 is the timeout mode, data follows from index 1, and CountTxData =
                        // 1 + TxRfPck.Length.
                        this._TxDataPck[0] = (byte)TimeOut;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(1 + i)] = TxRfPck[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_Config_CRC : Command
            {
                public Transparent_Config_CRC()
                {
                    // Code {0x0B, 0xC3}; carries CRC enable bytes before the RF data.
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443BCmd;
                    this.Cmd_byte[1] = (byte)Cmd.B_Transparent_Configure_CRC;
                }

                public void Setting(Setup.ISO14443B.TimeOutMode TimeOut, Setup.ISO14443B.TxCRCEn TxEn, Setup.ISO14443B.RxCRCEn RxEn, byte[] TxRfPck)
                {
                    // Starts with Initial like the other overloads.
                    Initial();

                    try
                    {
                        // Layout [TimeOut, TxEn, RxEn, TxRfPck...], count 3 + length, so at most
                        // 253 data bytes fit.
                        this._TxDataPck[0] = (byte)TimeOut;
                        this._TxDataPck[1] = (byte)TxEn;
                        this._TxDataPck[2] = (byte)RxEn;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(3 + i)] = TxRfPck[i];
                        this._CountTxData = (3 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
        }
        #endregion

        #region ISO15693 :
        /// <summary>
        /// 
        /// </summary>
        public class ISO15693
        {
            #region Constructor :
            /// <summary>
            /// Container for ISO15693 commands in category 0x0D. It also holds two private helpers
            /// that build the first parameter byte for its commands.
            /// </summary>
            public ISO15693() { }
            #endregion

            #region Build_in_Command :
            /// <summary>
            /// ISO15693 command bytes: 0x00–0x02 configure the reader, 0x10–0x1F are the tag
            /// commands named here, and 0xC0–0xC3 are transparent and pulse commands.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// Configure this Reader in ISO15693
                /// </summary>
                D_Config_Reader_15693 = 0x00,
                /// <summary>
                /// Configure Speed of the Reader
                /// </summary>
                D_Config_Speed_Reader = 0x01,
                /// <summary>
                /// Get Speed of the Reader
                /// </summary>
                D_Get_Speed_Reader = 0x02,
                /// <summary>
                /// 
                /// </summary>
                Inventory_1_slot = 0x10,
                /// <summary>
                /// 
                /// </summary>
                Inventory_16_slot = 0x11,
                /// <summary>
                /// 
                /// </summary>
                Stay_Quiet = 0x12,
                /// <summary>
                /// 
                /// </summary>
                Read_Single_Blocks = 0x13,
                /// <summary>
                /// 
                /// </summary>
                Write_Single_Blocks = 0x14,
                /// <summary>
                /// 
                /// </summary>
                Lock_Block = 0x15,
                /// <summary>
                /// 
                /// </summary>
                Read_Multiple_Blocks = 0x16,
                /// <summary>
                /// 
                /// </summary>
                Write_Multiple_Blocks = 0x17,
                /// <summary>
                /// 
                /// </summary>
                Select = 0x18,
                /// <summary>
                /// 
                /// </summary>
                Reset_to_Ready = 0x19,
                /// <summary>
                /// 
                /// </summary>
                Write_AFI = 0x1A,
                /// <summary>
                /// 
                /// </summary>
                Lock_AFI = 0x1B,
                /// <summary>
                /// 
                /// </summary>
                Write_DSFID = 0x1C,
                /// <summary>
                /// 
                /// </summary>
                Lock_DSFID = 0x1D,
                /// <summary>
                /// 
                /// </summary>
                Get_System_Information = 0x1E,
                /// <summary>
                /// 
                /// </summary>
                Get_Multiple_Block_Security_status = 0x1F,
                /// <summary>
                /// 
                /// </summary>
                D_Transparent_With_CRC = 0xC0,
                /// <summary>
                /// 
                /// </summary>
                D_Transparent_WithOut_CRC = 0xC1,
                /// <summary>
                /// 
                /// </summary>
                Send_1_Pulse = 0xC2,
                /// <summary>
                /// 
                /// </summary>
                D_Transparent_Configure_CRC = 0xC3
            }
            #endregion

            #region Private_Method :

            /// <summary>
            /// GetInventoryMode
            /// </summary>
            /// <param name="RFU_Flag"></param>
            /// <param name="Option_Flag"></param>
            /// <param name="ProtoExt_Flag"></param>
            /// <param name="Check_AFI"></param>
            /// <returns></returns>
            private static byte GetInventoryMode(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, bool Check_AFI)
            {
                // Starts from 0 and ORs in one bit per true flag: RFU 0x80, Option 0x40, ProtoExt
                // 0x20, Check_AFI 0x01. Option and Check_AFI alone give 0x41. Only Check_AFI
                // touches the low nibble, which the inventory Setting methods test to decide
                // whether an AFI byte follows.
                byte Inventory_Mode = 0x00;

                if (RFU_Flag)
                {
                    Inventory_Mode = (byte)(Inventory_Mode | (byte)0x80);
                }

                if (Option_Flag)
                {
                    Inventory_Mode = (byte)(Inventory_Mode | (byte)0x40);
                }

                if (ProtoExt_Flag)
                {
                    Inventory_Mode = (byte)(Inventory_Mode | (byte)0x20);
                }

                if (Check_AFI)
                {
                    Inventory_Mode = (byte)(Inventory_Mode | (byte)0x01);
                }
                return Inventory_Mode;
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="RFU_Flag"></param>
            /// <param name="Option_Flag"></param>
            /// <param name="ProtoExt_Flag"></param>
            /// <param name="OptMode"></param>
            /// <returns></returns>
            private static byte GetNoneInventoryMode(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode)
            {
                // Sets the same three high flags as GetInventoryMode, then ORs in OptMode's
                // underlying value. The low nibble comes only from OptMode, so callers testing
                // (mode & 0x0F) == 0x01 are testing OptMode. Flags Option and ProtoExt with an
                // OptMode value of 0x01 give 0x61.
                byte Command_Mode = 0x00;

                if (RFU_Flag)
                {
                    Command_Mode = (byte)(Command_Mode | (byte)0x80);
                }

                if (Option_Flag)
                {
                    Command_Mode = (byte)(Command_Mode | (byte)0x40);
                }

                if (ProtoExt_Flag)
                {
                    Command_Mode = (byte)(Command_Mode | (byte)0x20);
                }

                // If OptMode's value sets any of bits 5–7, those bits merge with the flags above
                // and cannot be told apart in the result.
                Command_Mode = (byte)(Command_Mode | (byte)OptMode);

                return Command_Mode;
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class Config : Command
            {
                /// <summary>
                /// Code {0x0D, 0x00}.
                /// </summary>
                public Config()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.D_Config_Reader_15693;
                }
                public override void Setting()
                {
                    // No parameters; CountTxData 0.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Set_Speed : Command
            {
                /// <summary>
                /// Code {0x0D, 0x01}; same speed-byte packing as the other groups.
                /// </summary>
                public Set_Speed()
                    : base()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.D_Config_Speed_Reader;
                }
                public void Setting(Setup.ISO15693.SpeedTx SpdTX, Setup.ISO15693.SpeedRx SpdRX)
                {
                    // Clears the count before the speed byte is built.
                    Initial();

                    try
                    {
                        // Tx speed in the high nibble, Rx in the low; values 1 and 0 give 0x10.
                        // Each must stay within 4 bits.
                        byte container = 0;
                        container |= (byte)((byte)SpdTX << 4);
                        container |= (byte)SpdRX;

                        this._TxDataPck[0] = container;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("", null);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Get_Speed : Command
            {
                /// <summary>
                /// Code {0x0D, 0x02}.
                /// </summary>
                public Get_Speed()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.D_Get_Speed_Reader;
                }
                public override void Setting()
                {
                    // Empty payload.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Inventory1Slot : Command
            {
                /// <summary>
                /// Code {0x0D, 0x10}; Inventory16Slot has the same payload with command byte 0x11.
                /// </summary>
                public Inventory1Slot()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Inventory_1_slot;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="Check_AFI"></param>
                /// <param name="AFIvalue"></param>
                /// <param name="MaskLen"></param>
                /// <param name="MaskUIDvalue"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, bool Check_AFI, byte AFIvalue, byte MaskLen, byte[] MaskUIDvalue)
                {
                    // Initial resets the count, so a failure while copying the mask reports 0
                    // bytes.
                    Initial();
                    try
                    {
                        // The mode byte is built from the four flags; its low nibble is 0x01
                        // exactly when Check_AFI is true.
                        byte Inventory_Mode = GetInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, Check_AFI);

                        this._TxDataPck[0] = Inventory_Mode;
                        byte i = 1;

                        // With Check_AFI, the AFI value takes index 1 and MaskLen moves to index
                        // 2; otherwise MaskLen sits at index 1.
                        if ((Inventory_Mode & 0x0F) == 0x01)
                        {
                            this._TxDataPck[i] = AFIvalue;
                            i++;
                        }
                        this._TxDataPck[i] = MaskLen;
                        // j is the first mask-byte index: 3 with AFI, 2 without. The loop below
                        // copies ceil(MaskLen / 8) bytes by subtracting 8 per byte until z reaches
                        // 0. MaskLen 12 copies 2 bytes, MaskLen 0 copies none, and MaskLen 255
                        // copies 32.
                        byte j = (byte)(i + 1);
                        byte z;
                        for (i = 0, z = MaskLen; z > 0; )
                        {
                            if (z > 8)
                                z -= 8;
                            else
                                z = 0;
                            this._TxDataPck[j + i] = MaskUIDvalue[i];
                            i++;
                        }
                        // Example: Check_AFI true and MaskLen 12 give [mode, AFI, 12, m0, m1] with
                        // count 3 + 2 = 5. MaskUIDvalue must hold at least ceil(MaskLen/8) bytes,
                        // or the copy throws and is logged.
                        this._CountTxData = j + i;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("AFIvalue", AFIvalue);
                        LogUtility.GetInstance().AddData("MaskLen", MaskLen);
                        LogUtility.GetInstance().AddData("MaskUIDvalue", MaskUIDvalue);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Inventory16Slot : Command
            {
                /// <summary>
                /// Code {0x0D, 0x11}; the packing is identical to Inventory1Slot.
                /// </summary>
                public Inventory16Slot()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Inventory_16_slot;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="Check_AFI"></param>
                /// <param name="AFIvalue"></param>
                /// <param name="MaskLen"></param>
                /// <param name="MaskUIDvalue"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, bool Check_AFI, byte AFIvalue, byte MaskLen, byte[] MaskUIDvalue)
                {
                    // Starts from a zero count.
                    Initial();

                    try
                    {
                        // Mode byte from the flags; only Check_AFI sets its low nibble.
                        byte Inventory_Mode = GetInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, Check_AFI);

                        this._TxDataPck[0] = Inventory_Mode;
                        byte i = 1;

                        // The AFI byte is inserted only when Check_AFI set bit 0x01, shifting the
                        // mask length one place to the right.
                        if ((Inventory_Mode & 0x0F) == 0x01)
                        {
                            this._TxDataPck[i] = AFIvalue;
                            i++;
                        }
                        this._TxDataPck[i] = MaskLen;
                        // The mask copy runs ceil(MaskLen/8) times. MaskLen 16 copies exactly 2
                        // bytes, because the second pass finds z equal to 8 and sets it to 0.
                        byte j = (byte)(i + 1);
                        byte z;
                        for (i = 0, z = MaskLen; z > 0; )
                        {
                            if (z > 8)
                                z -= 8;
                            else
                                z = 0;
                            this._TxDataPck[j + i] = MaskUIDvalue[i];
                            i++;
                        }
                        // Total is the header (2 or 3 bytes) plus the mask bytes. Without AFI and
                        // with MaskLen 8, it is 2 + 1 = 3.
                        this._CountTxData = j + i;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("AFIvalue", AFIvalue);
                        LogUtility.GetInstance().AddData("MaskLen", MaskLen);
                        LogUtility.GetInstance().AddData("MaskUIDvalue", MaskUIDvalue);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class StayQuiet : Command
            {
                /// <summary>
                /// Code {0x0D, 0x12}.
                /// </summary>
                public StayQuiet()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Stay_Quiet;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes)
                {
                    Initial();

                    try
                    {
                        // The mode byte comes from the flags and OptMode, but this command copies
                        // the UID whatever the mode.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        // Layout [mode, UID0..UID7], count 9. UID8Bytes needs at least 8 bytes, or
                        // the copy throws and the count stays 0.
                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        for (i = 0; i < 8; i++)
                            this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class ReadSingleBlock : Command
            {
                /// <summary>
                /// Code {0x0D, 0x13}.
                /// </summary>
                public ReadSingleBlock()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Read_Single_Blocks;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="BlockAddr"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes, byte BlockAddr)
                {
                    Initial();

                    try
                    {
                        // Mode byte from the flags and OptMode; its low nibble decides whether the
                        // UID is included.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        // When OptMode makes the low nibble 0x01, the eight UID bytes fill indexes
                        // 1–8 and i ends at 8. Otherwise no UID is sent, i stays 0, and UID8Bytes
                        // is not read, so it may be null.
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // BlockAddr follows the mode byte or the UID. The count is 1 + 8 + 1 = 10
                        // with the UID, or 2 without.
                        this._TxDataPck[(1 + i)] = BlockAddr;
                        this._CountTxData = (1 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("BlockAddr", BlockAddr);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteSingleBlock : Command
            {
                /// <summary>
                /// Code {0x0D, 0x14}.
                /// </summary>
                public WriteSingleBlock()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Write_Single_Blocks;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="BlockAddr"></param>
                /// <param name="DataBlock"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes, byte BlockAddr, byte[] DataBlock)
                {
                    Initial();

                    try
                    {
                        // Same mode byte and optional UID prefix as ReadSingleBlock.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // BlockAddr at index 1 + i; data starts at j = 10 with the UID or j = 2
                        // without.
                        this._TxDataPck[(1 + i)] = BlockAddr;
                        byte j = (byte)(1 + i + 1);
                        // All of DataBlock is copied, so the count is j + DataBlock.Length. A
                        // 4-byte block without a UID gives 6; with a UID it gives 14.
                        for (i = 0; i < DataBlock.Length; i++)
                            this._TxDataPck[(j + i)] = DataBlock[i];
                        this._CountTxData = (j + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("BlockAddr", BlockAddr);
                        LogUtility.GetInstance().AddData("DataBlock", DataBlock);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class LockBlock : Command
            {
                /// <summary>
                /// Code {0x0D, 0x15}.
                /// </summary>
                public LockBlock()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Lock_Block;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="BlockAddr"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes, byte BlockAddr)
                {
                    Initial();

                    try
                    {
                        // Builds the mode byte; the UID is copied only in the mode whose low
                        // nibble is 0x01.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // Layout [mode, (UID0..7), BlockAddr], so the count is 10 or 2, the same
                        // shape as ReadSingleBlock.
                        this._TxDataPck[(1 + i)] = BlockAddr;
                        this._CountTxData = (1 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("BlockAddr", BlockAddr);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class ReadMultipleBlocks : Command
            {
                /// <summary>
                /// Code {0x0D, 0x16}.
                /// </summary>
                public ReadMultipleBlocks()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Read_Multiple_Blocks;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="BlockAddr"></param>
                /// <param name="NumOfBlock"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes, byte BlockAddr, byte NumOfBlock)
                {
                    Initial();

                    try
                    {
                        // Mode byte from the flags and OptMode, with the UID copied only when the
                        // low nibble is 0x01.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // BlockAddr and NumOfBlock follow the optional UID, giving a count of 11
                        // with the UID or 3 without.
                        this._TxDataPck[(1 + i)] = BlockAddr;
                        this._TxDataPck[(1 + i + 1)] = NumOfBlock;
                        this._CountTxData = (1 + i + 2);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("BlockAddr", BlockAddr);
                        LogUtility.GetInstance().AddData("NumOfBlock", NumOfBlock);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteMultipleBlocks : Command
            {
                /// <summary>
                /// Code {0x0D, 0x17}.
                /// </summary>
                public WriteMultipleBlocks()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Write_Multiple_Blocks;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="BlockAddr"></param>
                /// <param name="NumOfBlock"></param>
                /// <param name="BlockSize"></param>
                /// <param name="DataMultiBlock"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes, byte BlockAddr, byte NumOfBlock, byte BlockSize, byte[] DataMultiBlock)
                {
                    Initial();

                    try
                    {
                        // Mode byte plus optional UID; i is an int here, unlike the byte counters
                        // in the neighbouring classes.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        int i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // Three header bytes follow the optional UID: BlockAddr, NumOfBlock and
                        // BlockSize. Data then starts at j = 12 with the UID or j = 4 without.
                        this._TxDataPck[(1 + i)] = BlockAddr;
                        this._TxDataPck[(1 + i + 1)] = NumOfBlock;
                        this._TxDataPck[(1 + i + 2)] = BlockSize;
                        int j = (1 + i + 3);
                        // Copies (NumOfBlock + 1) × BlockSize bytes, computed as an int.
                        // NumOfBlock 1 and BlockSize 4 copy 8 bytes, so the count is 12 (without
                        // UID) or 20 (with UID). DataMultiBlock must hold at least that many
                        // bytes, and j + z must not exceed 256, or the copy throws and is logged.
                        int z = ((NumOfBlock + 1) * BlockSize);
                        for (i = 0; i < z; i++)
                            this._TxDataPck[j + i] = DataMultiBlock[i];
                        this._CountTxData = (j + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("BlockAddr", BlockAddr);
                        LogUtility.GetInstance().AddData("NumOfBlock", NumOfBlock);
                        LogUtility.GetInstance().AddData("BlockSize", BlockSize);
                        LogUtility.GetInstance().AddData("DataMultiBlock", DataMultiBlock);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Select : Command
            {
                /// <summary>
                /// Code {0x0D, 0x18}.
                /// </summary>
                public Select()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Select;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes)
                {
                    Initial();

                    try
                    {
                        // Like StayQuiet, the UID is copied whatever mode OptMode gives, so the
                        // payload is always [mode, UID0..7] with count 9.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        for (i = 0; i < 8; i++)
                            this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class ResetToReady : Command
            {
                /// <summary>
                /// Code {0x0D, 0x19}.
                /// </summary>
                public ResetToReady()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Reset_to_Ready;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes)
                {
                    Initial();

                    try
                    {
                        // The mode byte's low nibble decides whether the UID is appended.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        // With the UID the count is 9; without it only the mode byte is sent
                        // (count 1) and UID8Bytes is never read.
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteAFI : Command
            {
                /// <summary>
                /// Code {0x0D, 0x1A}.
                /// </summary>
                public WriteAFI()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Write_AFI;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="AFIvalue"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode, 
                    byte[] UID8Bytes, byte AFIvalue)
                {
                    Initial();

                    try
                    {
                        // Mode byte first; the UID is conditional on the low nibble being 0x01.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // AFIvalue follows the optional UID, giving a count of 10 or 2.
                        this._TxDataPck[(1 + i)] = AFIvalue;
                        this._CountTxData = (1 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("AFIvalue", AFIvalue);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class LockAFI : Command
            {
                /// <summary>
                /// Code {0x0D, 0x1B}.
                /// </summary>
                public LockAFI()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Lock_AFI;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode, 
                    byte[] UID8Bytes)
                {
                    Initial();

                    try
                    {
                        // Mode byte from the flags and OptMode.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        // UID only in the 0x01 low-nibble mode; count 9 with it, 1 without.
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteDSFID : Command
            {
                /// <summary>
                /// Code {0x0D, 0x1C}.
                /// </summary>
                public WriteDSFID()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Write_DSFID;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="DSFIDvalue"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes, byte DSFIDvalue)
                {
                    Initial();

                    try
                    {
                        // Same optional-UID prefix as WriteAFI.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // DSFIDvalue is the final byte; count 10 with the UID or 2 without.
                        this._TxDataPck[(1 + i)] = DSFIDvalue;
                        this._CountTxData = (1 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("DSFIDvalue", DSFIDvalue);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class LockDSFID : Command
            {
                /// <summary>
                /// Code {0x0D, 0x1D}.
                /// </summary>
                public LockDSFID()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Lock_DSFID;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes)
                {
                    Initial();

                    try
                    {
                        // Mode byte, then the UID if the low nibble is 0x01.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // Count is 9 or 1; no other parameter follows.
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class GetSystemInfomation : Command
            {
                /// <summary>
                /// Code {0x0D, 0x1E}.
                /// </summary>
                public GetSystemInfomation()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Get_System_Information;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes)
                {
                    Initial();

                    try
                    {
                        // Mode byte built from the flags and OptMode.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        // UID copied only in the addressed mode (low nibble 0x01); the count is 9
                        // or 1.
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class GetMultipleBlockSecurityStatus : Command
            {
                /// <summary>
                /// Code {0x0D, 0x1F}.
                /// </summary>
                public GetMultipleBlockSecurityStatus()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Get_Multiple_Block_Security_status;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="RFU_Flag"></param>
                /// <param name="Option_Flag"></param>
                /// <param name="ProtoExt_Flag"></param>
                /// <param name="OptMode"></param>
                /// <param name="UID8Bytes"></param>
                /// <param name="BlockAddr"></param>
                /// <param name="NumOfBlock"></param>
                public void Setting(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode,
                    byte[] UID8Bytes, byte BlockAddr, byte NumOfBlock)
                {
                    Initial();

                    try
                    {
                        // Same mode and optional UID prefix as ReadMultipleBlocks.
                        byte Command_Mode = GetNoneInventoryMode(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode);

                        this._TxDataPck[0] = Command_Mode;
                        byte i = 0;
                        if ((Command_Mode & 0x0F) == 0x01)
                        {
                            for (i = 0; i < 8; i++)
                                this._TxDataPck[(1 + i)] = UID8Bytes[i];
                        }
                        // BlockAddr and NumOfBlock follow the optional UID, giving a count of 11
                        // or 3.
                        this._TxDataPck[(1 + i)] = BlockAddr;
                        this._TxDataPck[(1 + i + 1)] = NumOfBlock;
                        this._CountTxData = (1 + i + 2);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("UID8Bytes", UID8Bytes);
                        LogUtility.GetInstance().AddData("BlockAddr", BlockAddr);
                        LogUtility.GetInstance().AddData("NumOfBlock", NumOfBlock);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_With_CRC : Command
            {
                /// <summary>
                /// Code {0x0D, 0xC0}; the payload is a timeout plus raw RF data.
                /// </summary>
                public Transparent_With_CRC()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.D_Transparent_With_CRC;
                }
                /// <summary>
                /// Send and receives the specified RFData with CRC.
                /// This command is only applicable for the<Proprietary> Custom command code in the range 01–07 or C0–DF.
                /// </summary>
                /// <param name="TimeOut"></param>
                /// <param name="TxRfPck"></param>
                public void Setting(Setup.ISO15693.TimeOutMode TimeOut, byte[] TxRfPck)
                {
                    // Resets the count before copying.
                    Initial();

                    try
                    {
                        // Layout [TimeOut, TxRfPck...], count 1 + length, with at most 255 data
                        // bytes.
                        this._TxDataPck[0] = (byte)TimeOut;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(1 + i)] = TxRfPck[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_Without_CRC : Command
            {
                /// <summary>
                /// Code {0x0D, 0xC1}.
                /// </summary>
                public Transparent_Without_CRC()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.D_Transparent_WithOut_CRC;
                }

                /// <summary>
                /// Sends and receives the specified RFData without CRC. 
                /// This command is only applicable for the<Proprietary>Custom command code in the range 01–07 or C0–DF.
                /// </summary>
                /// <param name="TimeOut"></param>
                /// <param name="TxRfPck"></param>
                public void Setting(Setup.ISO15693.TimeOutMode TimeOut, byte[] TxRfPck)
                {
                    // Starts from a zero count.
                    Initial();

                    try
                    {
                        // Byte 0 is the timeout and data follows from index 1; CountTxData = 1 +
                        // TxRfPck.Length.
                        this._TxDataPck[0] = (byte)TimeOut;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(1 + i)] = TxRfPck[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Send_1_Pulse : Command
            {
                /// <summary>
                /// Code {0x0D, 0xC2}; the enum entry and this class share the name Send_1_Pulse.
                /// </summary>
                public Send_1_Pulse()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.Send_1_Pulse;
                }
                public override void Setting()
                {
                    // No parameters: only the two code bytes describe this command, with
                    // CountTxData 0.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transparent_Config_CRC : Command
            {
                /// <summary>
                /// Code {0x0D, 0xC3}.
                /// </summary>
                public Transparent_Config_CRC()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO15693Cmd;
                    this.Cmd_byte[1] = (byte)Cmd.D_Transparent_Configure_CRC;
                }

                public void Setting(Setup.ISO15693.TimeOutMode TimeOut, Setup.ISO15693.TxCRCEn TxEn, Setup.ISO15693.RxCRCEn RxEn, byte[] TxRfPck)
                {
                    // Clears the count and records the caller.
                    Initial();

                    try
                    {
                        // Layout [TimeOut, TxEn, RxEn, TxRfPck...], count 3 + length, with at most
                        // 253 data bytes.
                        this._TxDataPck[0] = (byte)TimeOut;
                        this._TxDataPck[1] = (byte)TxEn;
                        this._TxDataPck[2] = (byte)RxEn;
                        int i = 0;
                        for (; i < TxRfPck.Length; i++)
                            this._TxDataPck[(3 + i)] = TxRfPck[i];
                        this._CountTxData = (3 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("TxRfPck", TxRfPck);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
        }
        #endregion
        
        #region Mifare:
        /// <summary>
        /// 
        /// </summary>
        public class Mifare
        {
            #region Constructor :
            /// <summary>
            /// Container for Mifare commands. They are sent under the ISO14443A category byte 0x0A
            /// with command bytes 0x30–0x38 and 0xA0–0xA5.
            /// </summary>
            public Mifare() { }
            #endregion

            #region Build-in_Command :
            /// <summary>
            /// Second code byte for the Mifare group. The 0xA0–0xA2 entries bundle request,
            /// anticollision, select, key load and authentication with an optional read or write.
            /// The 0xA3–0xA5 entries pair a value operation with a transfer.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// 
                /// </summary>
                A_Loadkey = 0x30,
                /// <summary>
                /// 
                /// </summary>
                A_Loadkey_E2 = 0x31,
                /// <summary>
                /// 
                /// </summary>
                A_Authentication = 0x32,
                /// <summary>
                /// 
                /// </summary>
                A_Read_Block = 0x33,
                /// <summary>
                /// 
                /// </summary>
                A_Write_Block = 0x34,
                /// <summary>
                /// 
                /// </summary>
                A_Increment = 0x35,
                /// <summary>
                /// 
                /// </summary>
                A_Decrement = 0x36,
                /// <summary>
                /// 
                /// </summary>
                A_Restore = 0x37,
                /// <summary>
                /// 
                /// </summary>
                A_Transfer = 0x38,
                /// <summary>
                /// 
                /// </summary>
                A_Req_Anti_Sel_LoadKey_Authent = 0xA0,
                /// <summary>
                /// 
                /// </summary>
                A_Req_Anti_Sel_LoadKey_Authent_Rd = 0xA1,
                /// <summary>
                /// 
                /// </summary>
                A_Req_Anti_Sel_LoadKey_Authent_Wr = 0xA2,
                /// <summary>
                /// 
                /// </summary>
                A_Increment_Transfer = 0xA3,
                /// <summary>
                /// 
                /// </summary>
                A_Decrement_Transfer = 0xA4,
                /// <summary>
                /// 
                /// </summary>
                A_Restore_Transfer = 0xA5
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class Loadkey : Command
            {
                /// <summary>
                /// Code {0x0A, 0x30}.
                /// </summary>
                public Loadkey()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Loadkey;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="KEY6Bytes"></param>
                public void Setting(byte[] KEY6Bytes)
                {
                    Initial();

                    try
                    {

                        // Copies exactly six key bytes to indexes 0–5, so CountTxData is 6. A
                        // shorter or null key array throws, is logged, and leaves the count at 0;
                        // extra bytes are ignored.
                        int i = 0;
                        for (; i < 6; i++)
                            this._TxDataPck[(i)] = KEY6Bytes[i];
                        this._CountTxData = (i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("KEY6Bytes", KEY6Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Loadkey_E2 : Command
            {
                /// <summary>
                /// Code {0x0A, 0x31}; takes a single address byte instead of key bytes.
                /// </summary>
                public Loadkey_E2()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Loadkey_E2;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="StartAddr"></param>
                public void Setting(byte StartAddr)
                {
                    Initial();

                    try
                    {
                        // One-byte payload holding StartAddr.
                        this._TxDataPck[0] = StartAddr;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("StartAddr", StartAddr);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Authentication : Command
            {
                /// <summary>
                /// Code {0x0A, 0x32}.
                /// </summary>
                public Authentication()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Authentication;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="SelKey"></param>
                /// <param name="BlockNum"></param>
                /// <param name="UID4Bytes"></param>
                public void Setting(Setup.Mifare.SelectKey SelKey, byte BlockNum, byte[] UID4Bytes)
                {
                    Initial();

                    try
                    {
                        // Layout [SelKey, BlockNum, UID0..UID3], so the count is 2 + 4 = 6.
                        // UID4Bytes must have at least four bytes.
                        this._TxDataPck[0] = (byte)SelKey;
                        this._TxDataPck[1] = BlockNum;
                        int i = 0;
                        for (i = 0; i < 4; i++)
                            this._TxDataPck[(2 + i)] = UID4Bytes[i];
                        this._CountTxData = (2 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("UID4Bytes", UID4Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class ReadBlock : Command
            {
                /// <summary>
                /// Code {0x0A, 0x33}; this Mifare ReadBlock is separate from
                /// MifareUltralight.ReadBlock, which uses 0x40.
                /// </summary>
                public ReadBlock()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Read_Block;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                public void Setting( byte BlockNum)
                {
                    Initial();

                    try
                    {
                        // The block number alone forms the payload, count 1.
                        this._TxDataPck[0] = BlockNum;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteBlock : Command
            {
                /// <summary>
                /// Code {0x0A, 0x34}.
                /// </summary>
                public WriteBlock()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Write_Block;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="BlockData16Bytes"></param>
                public void Setting(byte BlockNum, byte[] BlockData16Bytes)
                {
                    Initial();

                    try
                    {
                        // Layout [BlockNum, data0..data15], so CountTxData is 17. The data array
                        // must provide at least 16 bytes, or the copy throws and is logged.
                        this._TxDataPck[0] = BlockNum;

                        int i = 0;
                        for (i = 0; i < 16; i++)
                            this._TxDataPck[(1 + i)] = BlockData16Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("BlockData16Bytes", BlockData16Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Increment : Command
            {
                /// <summary>
                /// Code {0x0A, 0x35}.
                /// </summary>
                public Increment()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Increment;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="IncrementValue4Bytes"></param>
                public void Setting(byte BlockNum, byte[] IncrementValue4Bytes)
                {
                    Initial();

                    try
                    {
                        // Layout [BlockNum, value0..value3], count 5. Exactly four value bytes are
                        // taken in the caller's order.
                        this._TxDataPck[0] = BlockNum;

                        int i = 0;
                        for (i = 0; i < 4; i++)
                            this._TxDataPck[(1 + i)] = IncrementValue4Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("IncrementValue4Bytes", IncrementValue4Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Decrement : Command
            {
                /// <summary>
                /// Code {0x0A, 0x36}; same five-byte layout as Increment.
                /// </summary>
                public Decrement()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Decrement;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="DecrementValue4Bytes"></param>
                public void Setting(byte BlockNum, byte[] DecrementValue4Bytes)
                {
                    Initial();

                    try
                    {
                        // BlockNum then four decrement bytes; CountTxData 5.
                        this._TxDataPck[0] = BlockNum;
                        int i = 0;
                        for (i = 0; i < 4; i++)
                            this._TxDataPck[(1 + i)] = DecrementValue4Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("DecrementValue4Bytes", DecrementValue4Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Restore : Command
            {
                /// <summary>
                /// Code {0x0A, 0x37}.
                /// </summary>
                public Restore()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Restore;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                public void Setting(byte BlockNum)
                {
                    Initial();

                    try
                    {
                        // Single byte payload: the block number.
                        this._TxDataPck[0] = BlockNum;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Transfer : Command
            {
                /// <summary>
                /// Code {0x0A, 0x38}.
                /// </summary>
                public Transfer()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Transfer;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                public void Setting(byte BlockNum)
                {
                    Initial();

                    try
                    {
                        // The target block number is the only byte, count 1.
                        this._TxDataPck[0] = BlockNum;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Req_Anti_Sel_LoadKey_Authent : Command
            {
                /// <summary>
                /// Code {0x0A, 0xA0}.
                /// </summary>
                public Req_Anti_Sel_LoadKey_Authent()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Req_Anti_Sel_LoadKey_Authent;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="ReqMode"></param>
                /// <param name="CollMarkValue"></param>
                /// <param name="SelKey"></param>
                /// <param name="KEY6Bytes"></param>
                /// <param name="BlockNum"></param>
                public void Setting(Setup.ISO14443A.ReqMode ReqMode, Setup.ISO14443A.CollisionMarkValue CollMarkValue,
                    Setup.Mifare.SelectKey SelKey, byte[] KEY6Bytes, byte BlockNum)
                {
                    Initial();

                    try
                    {
                        // Layout [ReqMode, CollMarkValue, SelKey, key0..key5, BlockNum]. The loop
                        // leaves i at 6, so BlockNum lands at index 9 and the count is 10.
                        this._TxDataPck[0] = (byte)ReqMode;
                        this._TxDataPck[1] = (byte)CollMarkValue;
                        this._TxDataPck[2] = (byte)SelKey;

                        int i = 0;
                        for (i = 0; i < 6; i++)
                            this._TxDataPck[(3 + i)] = KEY6Bytes[i];
                        this._TxDataPck[(3 + i)] = BlockNum;
                        this._CountTxData = (3 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("KEY6Bytes", KEY6Bytes);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Req_Anti_Sel_LoadKey_Authent_Read : Command
            {
                /// <summary>
                /// Code {0x0A, 0xA1}; the payload is identical to Req_Anti_Sel_LoadKey_Authent.
                /// </summary>
                public Req_Anti_Sel_LoadKey_Authent_Read()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Req_Anti_Sel_LoadKey_Authent_Rd;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="ReqMode"></param>
                /// <param name="CollMarkValue"></param>
                /// <param name="SelKey"></param>
                /// <param name="KEY6Bytes"></param>
                /// <param name="BlockNum"></param>
                public void Setting(Setup.ISO14443A.ReqMode ReqMode, Setup.ISO14443A.CollisionMarkValue CollMarkValue,
                    Setup.Mifare.SelectKey SelKey, byte[] KEY6Bytes, byte BlockNum)
                {
                    Initial();

                    try
                    {
                        // Same ten-byte layout: three control bytes, six key bytes, then the block
                        // number at index 9.
                        this._TxDataPck[0] = (byte)ReqMode;
                        this._TxDataPck[1] = (byte)CollMarkValue;
                        this._TxDataPck[2] = (byte)SelKey;

                        int i = 0;
                        for (i = 0; i < 6; i++)
                            this._TxDataPck[(3 + i)] = KEY6Bytes[i];
                        this._TxDataPck[(3 + i)] = BlockNum;
                        this._CountTxData = (3 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("KEY6Bytes", KEY6Bytes);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Req_Anti_Sel_LoadKey_Authent_Write : Command
            {
                /// <summary>
                /// Code {0x0A, 0xA2}; the read-variant layout plus 16 data bytes.
                /// </summary>
                public Req_Anti_Sel_LoadKey_Authent_Write()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Req_Anti_Sel_LoadKey_Authent_Wr;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="ReqMode"></param>
                /// <param name="CollMarkValue"></param>
                /// <param name="SelKey"></param>
                /// <param name="KEY6Bytes"></param>
                /// <param name="BlockNum"></param>
                /// <param name="BlockData16Bytes"></param>
                public void Setting(Setup.ISO14443A.ReqMode ReqMode, Setup.ISO14443A.CollisionMarkValue CollMarkValue,
                    Setup.Mifare.SelectKey SelKey, byte[] KEY6Bytes, byte BlockNum, byte[] BlockData16Bytes)
                {
                    Initial();

                    try
                    {
                        // Control bytes at indexes 0–2 and the key at 3–8. BlockNum is at 9 and j
                        // = 10 marks the start of the data.
                        this._TxDataPck[0] = (byte)ReqMode;
                        this._TxDataPck[1] = (byte)CollMarkValue;
                        this._TxDataPck[2] = (byte)SelKey;

                        int i = 0;
                        int j = 0;
                        for (i = 0; i < 6; i++)
                            this._TxDataPck[(3 + i)] = KEY6Bytes[i];
                        this._TxDataPck[(3 + i)] = BlockNum;
                        j = (3 + i + 1);
                        // Sixteen data bytes fill indexes 10–25, so CountTxData is 26.
                        // BlockData16Bytes shorter than 16 throws and is logged with the count
                        // left at 0.
                        for (i = 0; i < 16; i++)
                            this._TxDataPck[(j + i)] = BlockData16Bytes[i];
                        this._CountTxData = (j + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("KEY6Bytes", KEY6Bytes);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("BlockData16Bytes", BlockData16Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Increment_Transfer : Command
            {
                /// <summary>
                /// Code {0x0A, 0xA3}.
                /// </summary>
                public Increment_Transfer()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Increment_Transfer;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="IncrementValue4Bytes"></param>
                /// <param name="TransferBlock"></param>
                public void Setting(byte BlockNum, byte[] IncrementValue4Bytes, byte TransferBlock)
                {
                    Initial();

                    try
                    {
                        // Layout [BlockNum, value0..3, TransferBlock]. i ends at 4, so
                        // TransferBlock sits at index 5 and the count is 6.
                        this._TxDataPck[0] = BlockNum;

                        int i = 0;
                        for (i = 0; i < 4; i++)
                            this._TxDataPck[(1 + i)] = IncrementValue4Bytes[i];
                        this._TxDataPck[(1 + i)] = TransferBlock;
                        this._CountTxData = (1 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("IncrementValue4Bytes", IncrementValue4Bytes);
                        LogUtility.GetInstance().AddData("TransferBlock", TransferBlock);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Decrement_Transfer : Command
            {
                /// <summary>
                /// Code {0x0A, 0xA4}; mirrors Increment_Transfer.
                /// </summary>
                public Decrement_Transfer()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Decrement_Transfer;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="DecrementValue4Bytes"></param>
                /// <param name="TransferBlock"></param>
                public void Setting(byte BlockNum, byte[] DecrementValue4Bytes, byte TransferBlock)
                {
                    Initial();

                    try
                    {
                        // BlockNum, four value bytes, then TransferBlock at index 5; count 6.
                        this._TxDataPck[0] = BlockNum;

                        int i = 0;
                        for (i = 0; i < 4; i++)
                            this._TxDataPck[(1 + i)] = DecrementValue4Bytes[i];
                        this._TxDataPck[(1 + i)] = TransferBlock;
                        this._CountTxData = (1 + i + 1);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("DecrementValue4Bytes", DecrementValue4Bytes);
                        LogUtility.GetInstance().AddData("TransferBlock", TransferBlock);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class Restore_Transfer : Command
            {
                /// <summary>
                /// Code {0x0A, 0xA5}.
                /// </summary>
                public Restore_Transfer()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Restore_Transfer;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="TransferBlock"></param>
                public void Setting(byte BlockNum, byte TransferBlock)
                {
                    Initial();

                    try
                    {
                        // Two-byte payload [BlockNum, TransferBlock].
                        this._TxDataPck[0] = BlockNum;
                        this._TxDataPck[1] = TransferBlock;
                        this._CountTxData = 2;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("TransferBlock", TransferBlock);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
        }
        #endregion

        #region MifareDESFire :
        /// <summary>
        /// 
        /// </summary>
        public class MifareDESFire
        {
            #region Constructor :
            /// <summary>
            /// Container for DESFire commands in category 0x1A. Several Setting methods reverse the
            /// order of multi-byte arguments when copying them.
            /// </summary>
            public MifareDESFire() { }
            #endregion

            #region Build-in_Command :
            /// <summary>
            /// DESFire command bytes; the hex literals use an uppercase X prefix, which C# accepts
            /// like 0x.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// 
                /// </summary>
                CreateApplication = 0X10,
                /// <summary>
                /// 
                /// </summary>
                GetApplications = 0X12,
                /// <summary>
                /// 
                /// </summary>
                SelectApplication = 0X16,
                /// <summary>
                /// 
                /// </summary>
                GetFileIDs = 0X20,
                /// <summary>
                /// 
                /// </summary>
                CreateStdDataFile = 0X23,
                /// <summary>
                /// 
                /// </summary>
                ReadData = 0X30,
                /// <summary>
                /// 
                /// </summary>
                WriteData = 0X31
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class CreateApplication : Command
            {
                /// <summary>
                /// Code {0x1A, 0x10}.
                /// </summary>
                public CreateApplication()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_DESFireCmd;
                    this.Cmd_byte[1] = (byte)Cmd.CreateApplication;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="AID"></param>
                /// <param name="KeySetting1"></param>
                /// <param name="KeySetting2"></param>
                public void Setting(byte[] AID, byte KeySetting1, byte KeySetting2)
                {
                    Initial();

                    try
                    {
                        //[0] MSB of AID , [1] LSB of AID
                        int i = 0;
                        // The three AID bytes are written in reverse: AID {0x01, 0x02, 0x03}
                        // becomes 0x03 0x02 0x01 at indexes 0–2. The two key-setting bytes follow
                        // at 3 and 4.
                        for (i = 0; i < 3; i++)
                            this._TxDataPck[(i)] = AID[2 - i];
                        this._TxDataPck[3] = KeySetting1;
                        this._TxDataPck[4] = KeySetting2;

                        // i is 3 after the loop, so the count is 3 + 2 = 5 bytes.
                        this._CountTxData = (i + 2);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("AID", AID);
                        LogUtility.GetInstance().AddData("KeySetting1", KeySetting1);
                        LogUtility.GetInstance().AddData("KeySetting2", KeySetting2);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class GetApplications : Command
            {
                /// <summary>
                /// Code {0x1A, 0x12}.
                /// </summary>
                public GetApplications()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_DESFireCmd;
                    this.Cmd_byte[1] = (byte)Cmd.GetApplications;
                }
                public override void Setting()
                {
                    // Empty payload; CountTxData 0.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class SelectApplication : Command
            {
                /// <summary>
                /// Code {0x1A, 0x16}.
                /// </summary>
                public SelectApplication()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_DESFireCmd;
                    this.Cmd_byte[1] = (byte)Cmd.SelectApplication;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="AID"></param>
                public void Setting(byte[] AID)
                {
                    Initial();

                    try
                    {
                        int i = 0;
                        // Copies the AID reversed, AID[2] first, exactly three bytes, so the count
                        // is 3. A shorter array throws on AID[2] before anything is written.
                        for (i = 0; i < 3; i++)
                            this._TxDataPck[(i)] = AID[2 - i];
                        this._CountTxData = (i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("AID", AID);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class GetFileIDs : Command
            {
                /// <summary>
                /// Code {0x1A, 0x20}.
                /// </summary>
                public GetFileIDs()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_DESFireCmd;
                    this.Cmd_byte[1] = (byte)Cmd.GetFileIDs;
                }
                public override void Setting()
                {
                    // No parameters; only the command code is set.
                    Initial();
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class CreateStdDataFile : Command
            {
                /// <summary>
                /// Code {0x1A, 0x23}.
                /// </summary>
                public CreateStdDataFile()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_DESFireCmd;
                    this.Cmd_byte[1] = (byte)Cmd.CreateStdDataFile;
                }
                /// <summary>
                /// Single overload taking raw byte arrays; AccessRights needs two bytes and
                /// FileSize three.
                /// </summary>
                public void Setting(byte FileNo, byte ComSet, byte[] AccessRights, byte[] FileSize)
                {
                    Initial();

                    try
                    {
                        // Layout [FileNo, ComSet, AccessRights[1], AccessRights[0], FileSize[2],
                        // FileSize[1], FileSize[0]]. Both arrays are reversed, so FileSize {0x00,
                        // 0x01, 0x20} is written as 0x20 0x01 0x00.
                        this._TxDataPck[0] = FileNo;
                        this._TxDataPck[1] = ComSet;
                        int i;
                        for (i = 0; i < 2; i++)
                            this._TxDataPck[(2 + i)] = AccessRights[1 - i];
                        int j = 0;
                        for (j = 0; j < 3; j++)
                            this._TxDataPck[(4 + j)] = FileSize[2 - j];
                        // i ends at 2 and j at 3, so the count is 2 + 2 + 3 = 7.
                        this._CountTxData = (2 + i + j);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("FileNo", FileNo);
                        LogUtility.GetInstance().AddData("ComSet", ComSet);
                        LogUtility.GetInstance().AddData("AccessRights", AccessRights);
                        LogUtility.GetInstance().AddData("FileSize", FileSize);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class ReadData : Command
            {
                /// <summary>
                /// Code {0x1A, 0x30}.
                /// </summary>
                public ReadData()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_DESFireCmd;
                    this.Cmd_byte[1] = (byte)Cmd.ReadData;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="FileNo"></param>
                /// <param name="Offset"></param>
                /// <param name="Length"></param>
                public void Setting(byte FileNo, byte[] Offset, byte[] Length)
                {
                    Initial();

                    try
                    {
                        // FileNo at index 0; Offset reversed into indexes 1–3 and Length reversed
                        // into 4–6. Each must provide three bytes.
                        this._TxDataPck[0] = FileNo;
                        int i;
                        for (i = 0; i < 3; i++)
                            this._TxDataPck[(1 + i)] = Offset[2 - i];
                        int j = 0;
                        for (j = 0; j < 3; j++)
                            this._TxDataPck[(4 + j)] = Length[2 - j];
                        // Count is 1 + 3 + 3 = 7. Offset {0x00, 0x00, 0x10} appears on the wire as
                        // 0x10 0x00 0x00.
                        this._CountTxData = (1 + i + j);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("FileNo", FileNo);
                        LogUtility.GetInstance().AddData("Offset", Offset);
                        LogUtility.GetInstance().AddData("Length", Length);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteData : Command
            {
                /// <summary>
                /// Code {0x1A, 0x31}.
                /// </summary>
                public WriteData()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_DESFireCmd;
                    this.Cmd_byte[1] = (byte)Cmd.WriteData;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="FileNo"></param>
                /// <param name="Offset"></param>
                /// <param name="Length"></param>
                /// <param name="Data"></param>
                public void Setting(byte FileNo, byte[] Offset, byte[] Length, byte[] Data)
                {
                    Initial();

                    try
                    {
                        // The header follows ReadData: FileNo, then reversed Offset and Length at
                        // indexes 1–6. Data is copied unreversed from index 7.
                        this._TxDataPck[0] = FileNo;
                        int i;
                        for (i = 0; i < 3; i++)
                            this._TxDataPck[(1 + i)] = Offset[2 - i];
                        int j = 0;
                        for (j = 0; j < 3; j++)
                            this._TxDataPck[(4 + j)] = Length[2 - j];
                        int z = 0;
                        for (z = 0; z < Data.Length; z++)
                            this._TxDataPck[(7 + z)] = Data[z];
                        // Count is 7 + Data.Length, so a 4-byte write gives 11. At most 249 data
                        // bytes fit before index 256 throws.
                        this._CountTxData = (1 + i + j + z);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("FileNo", FileNo);
                        LogUtility.GetInstance().AddData("Offset", Offset);
                        LogUtility.GetInstance().AddData("Length", Length);
                        LogUtility.GetInstance().AddData("Data", Data);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
        }
        #endregion

        #region MifarePlus :
        /// <summary>
        /// 
        /// </summary>
        public class MifarePlus 
        {
            #region Constructor :
            /// <summary>
            /// Container for MifarePlus commands in category 0x2A.
            /// </summary>
            public MifarePlus() { }
            #endregion

            #region Build-In_Command
            /// <summary>
            /// Command bytes for personalization and the two-step authentication. The values skip
            /// 0x04.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// 
                /// </summary>
                WritePerso = 0x01,
                /// <summary>
                /// 
                /// </summary>
                CommitPerso = 0x02,
                /// <summary>
                /// 
                /// </summary>
                AuthenticateFirst = 0x03,
                /// <summary>
                /// 
                /// </summary>
                AuthenticateContinue = 0x05

            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class WritePerso : Command
            {
                /// <summary>
                /// Code {0x2A, 0x01}.
                /// </summary>
                public WritePerso()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_PlusCmd;
                    this.Cmd_byte[1] = (byte)Cmd.WritePerso;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BNr"></param>
                /// <param name="Data"></param>
                public void Setting(byte[] BNr, byte[] Data)
                {
                    Initial();

                    try
                    {
                        // The two block-number bytes are swapped: BNr {0x00, 0x40} goes out as
                        // 0x40 0x00. Data follows from index 2, so the count is 2 + Data.Length;
                        // 16 data bytes give 18.
                        this._TxDataPck[0] = BNr[1];
                        this._TxDataPck[1] = BNr[0];
                        int i = 0;
                        for (i = 0; i < Data.Length; i++)
                            this._TxDataPck[(2 + i)] = Data[i];
                        this._CountTxData = (2 + i);
                    }

                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BNr", BNr);
                        LogUtility.GetInstance().AddData("Data", Data);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class CommitPerso : Command
            {
                /// <summary>
                /// Code {0x2A, 0x02}.
                /// </summary>
                public CommitPerso()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_PlusCmd;
                    this.Cmd_byte[1] = (byte)Cmd.CommitPerso;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="SL"></param>
                public void Setting(Setup.MifarePlus.SecurityLevel SL)
                {
                    Initial();

                    try
                    {
                        // A security level whose value is 0 adds no payload, leaving CountTxData
                        // at 0. Any other value is sent as one byte with count 1.
                        if ((int)SL != 0x00)
                        {
                            this._TxDataPck[0] = (byte)SL;
                            this._CountTxData = 1;
                        }
                    }

                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("SL", SL);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class AuthenticateFirst : Command
            {
                /// <summary>
                /// Code {0x2A, 0x03}.
                /// </summary>
                public AuthenticateFirst()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_PlusCmd;
                    this.Cmd_byte[1] = (byte)Cmd.AuthenticateFirst;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="KeyBNr"></param>
                /// <param name="LenCap"></param>
                /// <param name="PCDcap2"></param>
                public void Setting(byte[] KeyBNr, byte LenCap, byte[] PCDcap2)
                {
                    Initial();

                    try
                    {
                        // Layout [KeyBNr[1], KeyBNr[0], LenCap, PCDcap2...]. The key block number
                        // is swapped as in WritePerso, and the count is 3 + PCDcap2.Length. An
                        // empty PCDcap2 gives 3.
                        this._TxDataPck[0] = KeyBNr[1];
                        this._TxDataPck[1] = KeyBNr[0];
                        this._TxDataPck[2] = LenCap;
                        int i = 0;
                        for(i=0; i<PCDcap2.Length; i++)
                            this._TxDataPck[(3+i)] = PCDcap2[i];
                        this._CountTxData = (3 + i);
                    }

                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("KeyBNr", KeyBNr);
                        LogUtility.GetInstance().AddData("LenCap", LenCap);
                        LogUtility.GetInstance().AddData("PCDcap2", PCDcap2);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class AuthenticateContinue : Command
            {
                /// <summary>
                /// Code {0x2A, 0x05}.
                /// </summary>
                public AuthenticateContinue()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.MF_PlusCmd;
                    this.Cmd_byte[1] = (byte)Cmd.AuthenticateContinue;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="PCDChalResp"></param>
                public void Setting(byte[] PCDChalResp)
                {
                    Initial();

                    try
                    {
                        int i = 0;
                        // The challenge response is copied as-is from index 0, so the count equals
                        // its length. An empty array yields 0, the same as a logged failure.
                        for (i = 0; i < PCDChalResp.Length; i++)
                            this._TxDataPck[(i)] = PCDChalResp[i];
                        this._CountTxData = (i);
                    }

                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("PCDChalResp", PCDChalResp);
                        LogUtility.GetInstance().WriteErrorLog();
                    }

                }

            }
        }
        #endregion

        #region MifareUltralight :
        /// <summary>
        /// 
        /// </summary>
        public class MifareUltralight
        {
            #region Constructor :
            /// <summary>
            /// Container for Ultralight commands, which use the ISO14443A category 0x0A with
            /// command bytes 0x40–0x46.
            /// </summary>
            public MifareUltralight() { }
            #endregion

            #region Build-in_Command :
            /// <summary>
            /// Ultralight command bytes. The compatibility write (0x41) carries 16 bytes and the
            /// plain write (0x42) carries 4.
            /// </summary>
            private enum Cmd
            {
                /// <summary>
                /// 
                /// </summary>
                A_Read_Ultralight = 0x40,
                /// <summary>
                /// 
                /// </summary>
                A_Write_Compat_Ultralight = 0x41,
                /// <summary>
                /// 
                /// </summary>
                A_Write_Ultralight = 0x42,
                /// <summary>
                /// 
                /// </summary>
                A_3DES_Auth_Ultralight = 0x46
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            public class ReadBlock : Command
            {
                /// <summary>
                /// Code {0x0A, 0x40}.
                /// </summary>
                public ReadBlock()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Read_Ultralight;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                public void Setting(byte BlockNum)
                {
                    Initial();

                    try
                    {
                        // Payload is the block number only, count 1.
                        this._TxDataPck[0] = BlockNum;
                        this._CountTxData = 1;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteCompat : Command
            {
                /// <summary>
                /// Code {0x0A, 0x41}.
                /// </summary>
                public WriteCompat()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Write_Compat_Ultralight;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="BlockData16Bytes"></param>
                public void Setting(byte BlockNum, byte[] BlockData16Bytes)
                {
                    Initial();

                    try
                    {
                        // Layout [BlockNum, data0..data15], count 17, matching Mifare.WriteBlock
                        // except for the command byte.
                        this._TxDataPck[0] = BlockNum;

                        int i = 0;
                        for (i = 0; i < 16; i++)
                            this._TxDataPck[(1 + i)] = BlockData16Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("BlockData16Bytes", BlockData16Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class WriteBlock : Command
            {
                /// <summary>
                /// Code {0x0A, 0x42}.
                /// </summary>
                public WriteBlock()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_Write_Ultralight;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="BlockNum"></param>
                /// <param name="BlockData4Bytes"></param>
                public void Setting(byte BlockNum, byte[] BlockData4Bytes)
                {
                    Initial();

                    try
                    {
                        // Layout [BlockNum, data0..data3], count 5. Only four bytes are taken from
                        // BlockData4Bytes.
                        this._TxDataPck[0] = BlockNum;

                        int i = 0;
                        for (i = 0; i < 4; i++)
                            this._TxDataPck[(1 + i)] = BlockData4Bytes[i];
                        this._CountTxData = (1 + i);
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("BlockNum", BlockNum);
                        LogUtility.GetInstance().AddData("BlockData4Bytes", BlockData4Bytes);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public class A_3DES_Authentication : Command
            {
                /// <summary>
                /// Code {0x0A, 0x46}.
                /// </summary>
                public A_3DES_Authentication()
                {
                    this.Cmd_byte[0] = (byte)CmdCategory.ISO14443ACmd;
                    this.Cmd_byte[1] = (byte)Cmd.A_3DES_Auth_Ultralight;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <param name="Key1"></param>
                /// <param name="Key2"></param>
                public void Setting(byte[] Key1, byte[] Key2)
                {
                    Initial();

                    try
                    {
                        // Key1 fills indexes 0–7 and Key2 indexes 8–15, eight bytes each. The
                        // count is fixed at 16 and is set only if both arrays had at least eight
                        // bytes.
                        for (int i = 0; i < 8; i++)
                            this._TxDataPck[(i)] = Key1[i];
                        for (int i = 0; i < 8; i++)
                            this._TxDataPck[(i + 8)] = Key2[i];
                        this._CountTxData = 16;
                    }
                    catch (Exception ex)
                    {
                        LogUtility.GetInstance().AddException(ex);
                        LogUtility.GetInstance().AddData("Key1", Key1);
                        LogUtility.GetInstance().AddData("Key2", Key2);
                        LogUtility.GetInstance().WriteErrorLog();
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
