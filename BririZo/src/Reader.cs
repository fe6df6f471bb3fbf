/*
 * Wraps a serial-connected contactless card reader in one class whose public methods each send one
 * reader command and return a ResponseFlag status. Each command method creates a Command object,
 * fills it through Setting, and passes it with a Result object to Protocol.SendCmd. Callers pass
 * typed Result objects when they want reply data; otherwise a plain Result is created inside the
 * method. ComPort and Protocol are created together in the constructor and shared by every call,
 * so a port must be opened with Dev_Open or Dev_OpenWithBR before commands are sent and closed
 * with Dev_Close afterwards. Logging goes to an optional RichTextBox set by Dev_SetLog, and
 * Mifare_InitialValue and Mifare_ReadValue pack and check the MIFARE value-block layout around
 * plain block writes and reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;


namespace BririZo
{
    /// <summary>
    /// Holds one ComPort and one Protocol for its whole life, so all commands from one Reader go
    /// through the same port object, whichever port name is currently open.
    /// </summary>
    public sealed class Reader
    {
        /// <summary>
        /// Status type returned by every command method. Values below 0x40, and those from 0xA0 up,
        /// carry the reader protocol status names. The 0x40 to 0x4A group describes failures on the
        /// host side, and this class itself returns Port_Not_Open, Port_Not_Close,
        /// Command_InputData_Error and Command_DataFormat_Error.
        /// </summary>
        public enum ResponseFlag : int
        {
            //no status yet: a Result that no reply has filled
            None = 0x00,
            //MDK serial protocol error status
            Operation_success = 0x01,
            /// <summary>
            /// The 0x1x codes report trouble with the serial frame the reader received, such as a
            /// short packet, a failed LRC check or a full receive buffer.
            /// </summary>
            UART_Error_Incomplete_packet = 0x10,
            UART_Error_LRC_error = 0x11,
            UART_Error_UART_buffer_full = 0x12,
            /// <summary>
            /// The 0x2x codes mean the frame arrived intact but named a command category, command
            /// or parameter that the reader did not accept.
            /// </summary>
            Communication_Protocol_Error_Unknown_command_category = 0x20,
            Communication_Protocol_Error_Unknown_command = 0x21,
            Communication_Protocol_Error_Incorrect_parameter = 0x22,
            Board_Error_Write_hardware_parameter_error = 0x30,
            //ISO14443A
            ISO14443A_Error_HALT_error = 0xA0,
            /// <summary>
            /// The 0xA1 to 0xA3 codes are MIFARE failures reported during Type A work, for example
            /// a sector authentication that did not pass.
            /// </summary>
            ISO14443A_Error_MIFARE_authentication_error = 0xA1,
            ISO14443A_Error_MIFARE_access_error = 0xA2,
            ISO14443A_Error_MIFARE_response_error = 0xA3,
            //ISO14443B
            ISO14443B_Error = 0xB0,
            //ISO15693
            ISO15693_Error = 0xD0,
            //RF
            RF_Communication_Error_No_Response = 0xE0,
            /// <summary>
            /// The 0xE0 to 0xE5 codes describe the RF link to the card: either no answer at all, or
            /// an answer with framing, collision, parity or CRC trouble, or one that does not fit
            /// the command.
            /// </summary>
            RF_Communication_Error_Framing_Error = 0xE1,
            RF_Communication_Error_Collision_Error = 0xE2,
            RF_Communication_Error_Parity_Error = 0xE3,
            RF_Communication_Error_CRC_Error = 0xE4,
            RF_Communication_Error_Invalid_Response = 0xE5,
            /// <summary>
            /// The 0xF1 to 0xF4 codes are failures inside the reader itself, such as key storage
            /// access or a timeout of the reader IC named in the member.
            /// </summary>
            Reader_System_Error_Access_E2_Error = 0xF1,
            Reader_System_Error_Write_E2_Error = 0xF2,
            Reader_System_Error_Key_Error = 0xF3,
            Reader_System_Error_SIC9310_Execution_timeout = 0xF4,
            //mean this function have something wrong
            Port_Not_Open = 0x40,
            Port_Not_Close = 0x41,
            Port_Timeout = 0x42,
            Port_Not_Found = 0x43,
            Protocol_TxData_Error = 0x44,
            Protocol_RxData_Error = 0x45,
            Command_DataLength_Error = 0x46,
            /// <summary>
            /// Mifare_ReadValue returns Command_DataFormat_Error when a block read succeeds but
            /// fails the value-block consistency checks.
            /// </summary>
            Command_DataFormat_Error = 0x47,
            /// <summary>
            /// Mifare_InitialValue returns Command_InputData_Error if its value cannot be parsed
            /// back into an int.
            /// </summary>
            Command_InputData_Error = 0x48,

            //MifareDESFire 
            MifareDESFire_Error = 0x49,

            //MifarePlus
            MifarePlus_Error = 0x4A,
        }

        /// <summary>
        /// Status byte codes of MIFARE DESFire cards. They form a separate enum from ResponseFlag,
        /// so 0x40 here is NO_SUCH_KEY while 0x40 in ResponseFlag is Port_Not_Open; never cast one
        /// into the other.
        /// </summary>
        public enum MifareDESFireStatus : int
        {
            OPERATION_OK = 0x00,
            NO_CHANGES = 0x0C,
            OUT_OF_EEPROM_ERROR = 0x0E,
            ILLEGAL_COMMAND_CODE = 0x1C,
            INTEGRITY_ERROR = 0x1E,
            NO_SUCH_KEY = 0x40,
            LENGTH_ERROR = 0x7E,
            PERMISSION_DENIED = 0x9D,
            PARAMETER_ERROR = 0x9E,
            APPLICATION_NOT_FOUND = 0xA0,
            APPL_INTEGRITY_ERROR = 0xA1,
            AUTHENTICATION_ERROR = 0xAE,
            /// <summary>
            /// In DESFire, ADDITIONAL_FRAME means more frames follow in the exchange, not that the
            /// command failed.
            /// </summary>
            ADDITIONAL_FRAME = 0xAF,
            BOUNDARY_ERROR = 0xBE,
            PICC_INTEGRITY_ERROR = 0xC1,
            COMMAND_ABORTED = 0xCA,
            PICC_DISABLED_ERROR = 0xCD,
            COUNT_ERROR = 0xCE,
            DUPLICATE_ERROR = 0xDE,
            EEPROM_ERROR = 0xEE,
            FILE_NOT_FOUND = 0xF0,
            FILE_INTEGRITY_ERROR = 0xF1,
        }

        /// <summary>
        /// Status codes for MIFARE Plus. OK is 0x90 rather than zero, so a zero value must not be
        /// read as success here.
        /// </summary>
        public enum MifarePlusStatus : int
        {
            OK = 0x90,
            Transaction_MAC_Error = 0x05,
            Auth_Error = 0x06,
            CmdOverflow_Error = 0x07,
            MAC_Error = 0x08,
            BlockNum_Error = 0x09,
            Ext_Error = 0x0A,
            CmdInvalid_Error = 0x0B,
            Format_Error = 0x0C,
            NotSup_Error = 0x0D,
            GenFailure_Error  = 0x0F,
        }

        /// <summary>
        /// Serial port shared with Protocol. Dev_Open and Dev_Close open and close it, and they
        /// attach and detach the OnDataWrite and OnDataRead handlers on it.
        /// </summary>
        private ComPort ComPort;
        /// <summary>
        /// Every command goes through this object's SendCmd. It is built once, around the same
        /// ComPort, in the constructor.
        /// </summary>
        private Protocol Protocol;
        /// <summary>
        /// Optional log control set by Dev_SetLog. While it is null, ShowLogMsg and the transparent
        /// methods write nothing.
        /// </summary>
        private RichTextBox TextBoxLog;
        public delegate void DataReadEventHandler(byte[] data_read);
        /// <summary>
        /// Handlers on these events are copied onto ComPort only when a port is opened. Subscribe
        /// before Dev_Open or Dev_OpenWithBR; handlers added later are not forwarded until the port
        /// is reopened.
        /// </summary>
        public event DataWriteEventHandler OnDataWrite;
        public event DataReadEventHandler OnDataRead;

        public delegate void DataWriteEventHandler(byte[] data_write);

        /// <summary>
        /// The port object is created first because Protocol is built around it. No port is opened
        /// here.
        /// </summary>
        public Reader()
        {
            ComPort = new ComPort();
            Protocol = new Protocol(ComPort);
        }

        /// <summary>
        /// Appends text to the log box and moves the view to the end. Refresh repaints at once, so
        /// the log stays current during a long synchronous loop such as Dev_Scan. As a WinForms
        /// control, the box must be used from the thread that owns it.
        /// </summary>
        private void ShowLogMsg(string msg)
        {
            if (TextBoxLog == null) { return; }
            TextBoxLog.Text += msg;
            // Setting the selection start to the text length puts the caret after the new text,
            // and ScrollToCaret then brings it into view.
            TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
            TextBoxLog.ScrollToCaret();
            TextBoxLog.Refresh();
        }

        /// <summary>
        /// Logs a banner with the calling method's class and name, plus the status. Frame 1 is the
        /// caller, so when called from Dev_Open the log reads "Function Name : Dev_Open".
        /// </summary>
        private void ShowFunctionInfo(ResponseFlag resp)
        {
            // The true argument asks for file and line information, but only the method is used
            // from the frame.
            StackFrame sf = new System.Diagnostics.StackFrame(1, true);
            string msg = "= = = = = = = = = = = = = = = = = = = = =\r\n";
            msg += "Function Class : " + sf.GetMethod().DeclaringType.Name + "\r\n";
            msg += "Function Name : " + sf.GetMethod().Name + "\r\n";
            ShowLogMsg(msg);
            msg = "Function Status : " + resp + "\r\n";
            msg += "= = = = = = = = = = = = = = = = = = = = =\r\n";
            ShowLogMsg(msg);
        }

        //  Enable Frame
        public void EnableFrame(string PWD)
        {
            // ComPort.EnableFrame runs only when PWD equals this fixed string. Any other value,
            // including null, does nothing, and the method returns nothing to tell the caller
            // which case happened.
            if (PWD == "FRAME_PASSWORD_PLACEHOLDER")
            {
                ComPort.EnableFrame();
            }
        }

        //Log Display
        public void Dev_SetLog(RichTextBox textbox)
        {
            // Protocol is handed the same control as this class, so both refer to one log box.
            // Passing null turns off this class's own logging.
            Protocol.ptTextBoxLog = textbox;
            TextBoxLog = textbox;
            // This runs after the box is set, so its banner is the first entry written to the new
            // log.
            ShowFunctionInfo(ResponseFlag.Operation_success);
        }

        //--------------------------Library Version-------------------------------//
        public string Get_LibVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        //Device
        //Scan Device
        public string[] Dev_Scan()
        {
            // Tries each available port in turn: open it, ask for the firmware version, keep the
            // port if that succeeds, then close it. A port counts as a reader only when the
            // firmware query returns Operation_success.
            List<string> Find_GID_Port = new List<string>();
            int foundCount = 0;
            // Frame 0 is Dev_Scan itself, because it writes its own banner instead of calling
            // ShowFunctionInfo.
            StackFrame sf = new System.Diagnostics.StackFrame(0, true);
            string msg = "= = = = = = = = = = = = = = = = = = = = =\r\n";
            msg += "Function Class : " + sf.GetMethod().DeclaringType.Name + "\r\n";
            msg += "Function Name : " + sf.GetMethod().Name + "\r\n";
            msg += "\r\nStart Check...\r\n";
            ShowLogMsg(msg);

            foreach (string available_port_name in ComPort.CheckAvaliablePort())
            {
                ShowLogMsg("\r\nCheck Device : " + available_port_name + "\r\n");
                // The open status is ignored here. A port is kept only if the firmware query that
                // follows succeeds.
                Dev_Open(available_port_name);
                // A fresh result object is created for each port, so one port's reply is never
                // read as another's.
                Result.General.Get_Firmware_Version firmware = new Result.General.Get_Firmware_Version();
                ResponseFlag resp = Device_GetFirmwareVersion(firmware);
                if (resp == ResponseFlag.Operation_success)
                {
                    Find_GID_Port.Add(available_port_name);
                    foundCount++;
                }

                // Close runs for every port tried, found or not. After the scan the caller must
                // open the chosen port itself.
                Dev_Close();
            }
            // foundCount always equals the length of the returned array. When no reader answers,
            // the status line shows Port_Not_Found and an empty array is returned.
            msg = "\r\nTotal Found " + foundCount + " Device...\r\n";
            if (foundCount > 0)
                msg += sf.GetMethod().Name + " Function Status : " + ResponseFlag.Operation_success + "\r\n";
            else
                msg += sf.GetMethod().Name + " Function Status : " + ResponseFlag.Port_Not_Found + "\r\n";
            msg += "= = = = = = = = = = = = = = = = = = = = =\r\n";
            ShowLogMsg(msg);
            return Find_GID_Port.ToArray();
        }

        //Device
        public string[] Dev_GetPort()
        {
            // Returns the same port list that Dev_Scan starts from, without opening or probing any
            // port. Entries need not have a reader attached.
            ShowFunctionInfo(ResponseFlag.Operation_success);
            return ComPort.CheckAvaliablePort();
        }

        public ResponseFlag Dev_Open(string PortName)
        {
            // ComPort.Open reports 1 for success. Any other value maps to Port_Not_Open and
            // attaches no handlers.
            int status = ComPort.Open(PortName);
            ResponseFlag resp;
            if (status == 1)
            {
                resp = ResponseFlag.Operation_success;
                // The current OnDataWrite handlers are wrapped in ComPort's delegate type and
                // attached. Later changes to OnDataWrite do not reach the port until it is
                // reopened.
                if (OnDataWrite != null)
                {
                    ComPort.OnSerialWrite += new ComPort.SerialWriteEventHandler(OnDataWrite);
                }
                if (OnDataRead != null)
                {
                    ComPort.OnSerialRead += new ComPort.SerialReadEventHandler(OnDataRead);
                }
            }
            else
            {
                resp = ResponseFlag.Port_Not_Open;
            }            
            ShowFunctionInfo(resp);
            return resp;
        }

        public ResponseFlag Dev_OpenWithBR(string PortName, int BaudRate)
        {
            // Same flow as Dev_Open, except that the baud rate is passed through to
            // ComPort.OpenWithBR.
            int status = ComPort.OpenWithBR(PortName, BaudRate);
            ResponseFlag resp;
            if (status == 1)
            {
                resp = ResponseFlag.Operation_success;
                if (OnDataWrite != null)
                {
                    ComPort.OnSerialWrite += new ComPort.SerialWriteEventHandler(OnDataWrite);
                }
                if (OnDataRead != null)
                {
                    ComPort.OnSerialRead += new ComPort.SerialReadEventHandler(OnDataRead);
                }
            }
            else
            {
                resp = ResponseFlag.Port_Not_Open;
            }
            ShowFunctionInfo(resp);
            return resp;
        }

        public ResponseFlag Dev_Close()
        {
            // Only -1 is treated as a close failure, so 0, 1 or any other value counts as success
            // and detaches the handlers.
            int status = ComPort.Close();
            ResponseFlag resp;
            if (status != -1)
            {
                resp = ResponseFlag.Operation_success;
                if (OnDataWrite != null)
                {
                    // Detaches the wrapper that was attached at open. Matching it relies on
                    // OnDataWrite holding the same delegate as when the port was opened.
                    ComPort.OnSerialWrite -= new ComPort.SerialWriteEventHandler(OnDataWrite);
                }
                if (OnDataRead != null)
                {
                    ComPort.OnSerialRead -= new ComPort.SerialReadEventHandler(OnDataRead);
                }
            }
            else
            {
                resp = ResponseFlag.Port_Not_Close;
            }
            ShowFunctionInfo(resp);
            return resp;
        }

//--------------------------Register General Sub Function-------------------------------//
        //get firmware version
        public ResponseFlag Device_GetFirmwareVersion(Result.General.Get_Firmware_Version obj)
        {         
            // Dev_Scan also uses this query to tell a reader apart from other serial devices. Like
            // the command methods below, it passes the caller's result object to SendCmd, and
            // callers read reply fields from it after checking the returned flag, as
            // Mifare_ReadValue does.
            Command.General.Get_Firmware_Version command = new Command.General.Get_Firmware_Version();
            command.Setting();            
            return Protocol.SendCmd(command, obj);             
        }

        //Get Device ID
        public ResponseFlag Device_GetDeviceID(Result.General.Get_Device_ID obj)
        {
            Command.General.Get_Device_ID command = new Command.General.Get_Device_ID();
            command.Setting();            
            return Protocol.SendCmd(command, obj);
        }

        //Set Device ID
        public ResponseFlag Device_SetDeviceID(byte DeviceID)
        {
            Command.General.Set_Device_ID command = new Command.General.Set_Device_ID();
            // The device ID is a single byte, so it ranges from 0 to 255.
            command.Setting(DeviceID);            
            
            // Set commands return no data to the caller. The plain Result only satisfies SendCmd,
            // and the returned flag is all the caller gets.
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag Device_ResetIC()
        {
            // Sends the reset command for the reader IC and returns only its status.
            Command.ReaderIC.Reset_IC command = new Command.ReaderIC.Reset_IC();
            command.Setting();            

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag Device_TurnOnField()
        {
            // Turns the reader's RF field on. Contactless cards draw their power from the field,
            // so the card commands below reach a card only while it is on.
            Command.ReaderIC.Turn_On_Field command = new Command.ReaderIC.Turn_On_Field();
            command.Setting();            

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag Device_TurnOffField()
        {
            // Switching the field off removes power from cards in range. Their state, such as a
            // selection or an authentication, is lost and must be rebuilt.
            Command.ReaderIC.Turn_Off_Field command = new Command.ReaderIC.Turn_Off_Field();
            command.Setting();            
            
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Get Chip Number
        public ResponseFlag Device_GetChipNumber(Result.ReaderIC.Get_Chip_Number obj)
        {
            // Fills obj with the chip number reply; the flag tells whether it is valid.
            Command.ReaderIC.Get_Chip_Number command = new Command.ReaderIC.Get_Chip_Number();
            command.Setting();
            return Protocol.SendCmd(command, obj);
        }

//---------------------------ISO14443A Sub Function------------------------------------//
        //Config
        public ResponseFlag ISO14443A_Config()
        {
            // Each card protocol in this class has its own Config method; this one sets up Type A.
            Command.ISO14443A.Config command = new Command.ISO14443A.Config();
            command.Setting();            

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Set Speed
        public ResponseFlag ISO14443A_SetSpeed(Setup.ISO14443A.SpeedTx SpeedTx , Setup.ISO14443A.SpeedRx SpeedRx)
        {
            // The transmit and receive rates are set separately, each from its own Setup enum
            // value.
            Command.ISO14443A.Set_Speed command = new Command.ISO14443A.Set_Speed();
            command.Setting(SpeedTx, SpeedRx);
                        
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Get Speed
        public ResponseFlag ISO14443A_GetSpeed(Result.ISO14443A.Get_Speed obj)
        {
            Command.ISO14443A.Get_Speed command = new Command.ISO14443A.Get_Speed();
            command.Setting();

            return Protocol.SendCmd(command, obj);
        }

//--------------------------Level 1 (Request and Anti-Collision )---------------------------------//
        //Request
        public ResponseFlag ISO14443A_Request(Result.ISO14443A.Request obj)
        {
            // Starts Type A card detection. Under ISO14443A, REQA reaches idle cards only, while
            // Wakeup also reaches cards that were halted.
            Command.ISO14443A.Request command = new Command.ISO14443A.Request();
            command.Setting();
            
            return Protocol.SendCmd(command, obj);
        }

        //WakeUp
        public ResponseFlag ISO14443A_Wakeup(Result.ISO14443A.WakeUp obj)
        {
            Command.ISO14443A.WakeUp command = new Command.ISO14443A.WakeUp();
            command.Setting();
            
            return Protocol.SendCmd(command, obj);
        }

        //AntiCollision
        public ResponseFlag ISO14443A_Anticoll(Setup.ISO14443A.CascadeLevel CasLv ,Setup.ISO14443A.CollisionMarkValue CollMarkValue , Result.ISO14443A.Anticoll obj)
        {
            // Runs one cascade level of anticollision. Cards with longer UIDs need this call
            // repeated at the next level, and each level is followed by Select at that same level.
            Command.ISO14443A.Anticoll command = new Command.ISO14443A.Anticoll();
            command.Setting(CasLv , CollMarkValue);
            
            return Protocol.SendCmd(command, obj);
        }

        //Select
        public ResponseFlag ISO14443A_Select(Setup.ISO14443A.CascadeLevel CasLv, byte[] UID4Bytes, Result.ISO14443A.Select obj)
        {
            // UID4Bytes is the 4-byte UID part returned by Anticoll at the same cascade level.
            Command.ISO14443A.Select command = new Command.ISO14443A.Select();
            command.Setting(CasLv , UID4Bytes);            
            return Protocol.SendCmd(command, obj);
        }

        //Halt
        public ResponseFlag ISO14443A_Halt()
        {
            // Puts the selected card into the HALT state, so Request no longer finds it; Wakeup
            // can bring it back.
            Command.ISO14443A.Halt command = new Command.ISO14443A.Halt();
            command.Setting();

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }
        
//--------------------------Level 2 Level 3(RATS and ATTRIB and PPS)---------------------------------//
        //RATS
        public ResponseFlag ISO14443A_RATS(Setup.ISO14443A.FSD FSDvalue , Setup.ISO14443A.CID CIDvalue , Result.ISO14443A.RATS obj)
        {
            // Moves a selected Type A card into ISO14443-4. FSD sets the largest frame the reader
            // accepts, and CID sets the card identifier used in later blocks.
            Command.ISO14443A.RATS command = new Command.ISO14443A.RATS();
            command.Setting(FSDvalue , CIDvalue);

            return Protocol.SendCmd(command, obj);
        }

        //PPS
        public ResponseFlag ISO14443A_PPS(Setup.ISO14443A.CID CIDvalue , bool TransmitPPS1, Setup.ISO14443A.DSI DSIvalue, Setup.ISO14443A.DRI DRIvalue , Result.ISO14443A.PPS obj)
        {
            // Changes bit rates after RATS. In ISO14443-4, PPS1 is the byte that carries DSI and
            // DRI, so TransmitPPS1 controls whether they are sent.
            Command.ISO14443A.PPS command = new Command.ISO14443A.PPS();
            command.Setting(CIDvalue,TransmitPPS1 , DSIvalue, DRIvalue);
            
            return Protocol.SendCmd(command, obj);
        }


        //Deselect
        public ResponseFlag ISO14443A_Deselect()
        {
            // 0xC2 is the ISO14443-4 S(DESELECT) block byte. It is sent through the with-CRC
            // transparent command and keeps the timeout of the previous exchange.
            byte[] deselect_request = { 0xC2 };            
            Command.ISO14443A.Transparent_With_CRC command = new Command.ISO14443A.Transparent_With_CRC();            
            command.Setting(Setup.ISO14443A.TimeOutMode.UsePreviousTimeout, deselect_request);
            
            // The card's answer to DESELECT is not handed to the caller; only the status is
            // returned.
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }
 
//------------------------- By Pass Single Cascade ISO14443 and ATTRIB and Transparent Methods---------------//
        public ResponseFlag ISO14443A_Req_Anti_Select(Setup.ISO14443A.ReqMode ReqMode , Setup.ISO14443A.CollisionMarkValue CollMarkValue , Result.ISO14443A.Req_Anti_Select obj)
        {
            // Request, one anticollision level and Select are combined into one reader command, so
            // this path covers single-cascade cards only.
            Command.ISO14443A.Req_Anti_Select command = new Command.ISO14443A.Req_Anti_Select();
            command.Setting(ReqMode , CollMarkValue);

            return Protocol.SendCmd(command, obj);
        }

        /// <summary>
        /// Sends raw bytes to the card and returns the reply in obj.OutputData. When a log box is
        /// set and the call succeeds, the reply is also logged as spaced hex.
        /// </summary>
        public ResponseFlag ISO14443A_Transparent_With_CRC(Setup.ISO14443A.TimeOutMode TimeOut, byte[] TxRfPck, Result.ISO14443A.Transparent_Output obj)
        {
            Command.ISO14443A.Transparent_With_CRC command = new Command.ISO14443A.Transparent_With_CRC();
            command.Setting(TimeOut, TxRfPck);

            ResponseFlag resp = Protocol.SendCmd(command, obj);
            if ((TextBoxLog != null) && (resp == ResponseFlag.Operation_success))
            {
                // BitConverter.ToString turns bytes 0x90 0x00 into "90-00", and the Replace call
                // makes that "90 00".
                TextBoxLog.Text += "\r\nReceive Data : " + BitConverter.ToString(obj.OutputData).Replace("-", " ") + "\r\n";          
                TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
                TextBoxLog.ScrollToCaret();
                TextBoxLog.Refresh();
            }
            return resp;
        }

        /// <summary>
        /// Private variant that uses Transparent_Without_CRC; otherwise it logs and returns like
        /// the public with-CRC method.
        /// </summary>
        private ResponseFlag ISO14443A_Transparent_Without_CRC(Setup.ISO14443A.TimeOutMode TimeOut, byte[] TxRfPck, Result.ISO14443A.Transparent_Output obj)
        {
            Command.ISO14443A.Transparent_Without_CRC command = new Command.ISO14443A.Transparent_Without_CRC();
            command.Setting(TimeOut, TxRfPck);
            
            ResponseFlag resp = Protocol.SendCmd(command, obj);
            if ((TextBoxLog != null) && (resp == ResponseFlag.Operation_success))
            {
                TextBoxLog.Text += "\r\nReceive Data : " + BitConverter.ToString(obj.OutputData).Replace("-", " ") + "\r\n";
                TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
                TextBoxLog.ScrollToCaret();
                TextBoxLog.Refresh();
            }
            return resp;

        }

        /// <summary>
        /// Lets transmit and receive CRC be chosen separately. Reply data is not exposed, because
        /// only a plain Result is passed.
        /// </summary>
        private ResponseFlag ISO14443A_Transparent_Config_CRC(Setup.ISO14443A.TimeOutMode TimeOut, Setup.ISO14443A.TxCRCEn TxEn , Setup.ISO14443A.RxCRCEn RxEn , byte[] TxRfPck)
        {
            Command.ISO14443A.Transparent_Config_CRC command = new Command.ISO14443A.Transparent_Config_CRC();
            command.Setting(TimeOut , TxEn , RxEn , TxRfPck);
            
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }


//--------------------------Register Mifare Sub Function-------------------------------//
        //Loadkey
        public ResponseFlag Mifare_Loadkey(byte[] KEY6Bytes)
        {
            // Authentication takes no key bytes, so its key has to be loaded beforehand, either by
            // this method with six key bytes or by Mifare_Loadkey_E2.
            Command.Mifare.Loadkey command = new Command.Mifare.Loadkey();
            command.Setting(KEY6Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        private ResponseFlag Mifare_Loadkey_E2(byte StartAddress)
        {
            // Takes a start address instead of key bytes, so the key comes from storage inside the
            // reader rather than from the host.
            Command.Mifare.Loadkey_E2 command = new Command.Mifare.Loadkey_E2();
            command.Setting(StartAddress);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Authentication
        public ResponseFlag Mifare_Authentication(Setup.Mifare.SelectKey SelectKey, byte BlockNum , byte[] UID4Bytes)
        {
            // BlockNum picks the sector to authenticate, and UID4Bytes must match the selected
            // card. Under MIFARE Classic rules, reads, writes and value operations on a sector
            // fail until it is authenticated.
            Command.Mifare.Authentication command = new Command.Mifare.Authentication();
            command.Setting(SelectKey, BlockNum, UID4Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Read Block
        public ResponseFlag Mifare_ReadBlock(byte BlockNum, Result.Mifare.ReadBlock obj)
        {
            // Reads one 16-byte block of an authenticated sector into obj.
            Command.Mifare.ReadBlock command = new Command.Mifare.ReadBlock();
            command.Setting(BlockNum);

            return Protocol.SendCmd(command, obj);
        }
        
        
        //Write Block
        public ResponseFlag Mifare_WriteBlock(byte BlockNum ,byte[] BlockData16Bytes)
        {
            // Writes all 16 bytes of a block. Writing a sector trailer this way also changes that
            // sector's keys and access bits.
            Command.Mifare.WriteBlock command = new Command.Mifare.WriteBlock();
            command.Setting(BlockNum, BlockData16Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }


        //Increment
        public ResponseFlag Mifare_Increment(byte BlockNum ,byte[] IncrementValue4Bytes)
        {
            // MIFARE value operations act on the card's internal transfer buffer, not on the block
            // itself. A Transfer, or the combined Increment_Transfer, is needed to store the
            // result.
            Command.Mifare.Increment command = new Command.Mifare.Increment();
            command.Setting(BlockNum, IncrementValue4Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }   

        //Decrement
        public ResponseFlag Mifare_Decrement(byte BlockNum ,byte[] DecrementValue4Bytes)
        {
            // Like Increment, this only changes the buffered value until Transfer writes it back
            // to a block.
            Command.Mifare.Decrement command = new Command.Mifare.Decrement();
            command.Setting(BlockNum, DecrementValue4Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Restore
        public ResponseFlag Mifare_Restore(byte BlockNum)
        {
            // Restore copies a value block into the buffer unchanged, so Restore followed by
            // Transfer to another block duplicates a value.
            Command.Mifare.Restore command = new Command.Mifare.Restore();
            command.Setting(BlockNum);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Transfer
        public ResponseFlag Mifare_Transfer(byte BlockNum)
        {
            // Stores the buffered value from a preceding Increment, Decrement or Restore into
            // BlockNum.
            Command.Mifare.Transfer command = new Command.Mifare.Transfer();
            command.Setting(BlockNum);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Request_Anti_Col_Select_Loadkey_Authent
        private ResponseFlag Mifare_Req_Anti_Sel_LoadKey_Authent(Setup.ISO14443A.ReqMode ReqMode, Setup.ISO14443A.CollisionMarkValue CollMarkValue, Setup.Mifare.SelectKey SelectKey, byte[] KEY6Bytes, byte BlockNum, Result.Mifare.Req_Anti_Sel_LoadKey_Authent obj)
        {
            // One reader command covers the whole chain from Request to Authentication. KEY6Bytes
            // travels with it instead of being loaded by a separate Loadkey call.
            Command.Mifare.Req_Anti_Sel_LoadKey_Authent command = new Command.Mifare.Req_Anti_Sel_LoadKey_Authent();
            command.Setting(ReqMode, CollMarkValue, SelectKey, KEY6Bytes, BlockNum);

            return Protocol.SendCmd(command, obj);
        }

        private ResponseFlag Mifare_Req_Anti_Sel_LoadKey_Authent_Read(Setup.ISO14443A.ReqMode ReqMode, Setup.ISO14443A.CollisionMarkValue CollMarkValue, Setup.Mifare.SelectKey SelectKey, byte[] KEY6Bytes , byte BlockNum, Result.Mifare.Req_Anti_Sel_LoadKey_Authent_Read obj)
        {
            // Same chain as the method above, ending with a block read whose data lands in obj.
            Command.Mifare.Req_Anti_Sel_LoadKey_Authent_Read command = new Command.Mifare.Req_Anti_Sel_LoadKey_Authent_Read();
            command.Setting(ReqMode, CollMarkValue, SelectKey, KEY6Bytes, BlockNum);

            return Protocol.SendCmd(command, obj);
        }

        private ResponseFlag Mifare_Req_Anti_Sel_LoadKey_Authent_Write(Setup.ISO14443A.ReqMode ReqMode, Setup.ISO14443A.CollisionMarkValue CollMarkValue, Setup.Mifare.SelectKey SelectKey, byte[] KEY6Bytes, byte BlockNum, byte[] BlockData16Bytes, Result.Mifare.Req_Anti_Sel_LoadKey_Authent_Write obj)
        {
            // Same chain again, ending with a 16-byte write of BlockData16Bytes to BlockNum.
            Command.Mifare.Req_Anti_Sel_LoadKey_Authent_Write command = new Command.Mifare.Req_Anti_Sel_LoadKey_Authent_Write();
            command.Setting(ReqMode, CollMarkValue, SelectKey, KEY6Bytes, BlockNum, BlockData16Bytes);

            return Protocol.SendCmd(command, obj);
        }


        //Increment and Transfer
        public ResponseFlag Mifare_Increment_Transfer(byte BlockNum ,byte[] IncrementValue4Bytes , byte TransferBlock)
        {
            // TransferBlock is passed separately from BlockNum, so the increased value can be
            // stored to a block other than its source.
            Command.Mifare.Increment_Transfer command = new Command.Mifare.Increment_Transfer();
            command.Setting(BlockNum, IncrementValue4Bytes,TransferBlock);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }   

        //Decrement and Transfer
        public ResponseFlag Mifare_Decrement_Transfer(byte BlockNum ,byte[] DecrementValue4Bytes , byte TransferBlock)
        {
            // Decrement counterpart of Mifare_Increment_Transfer, with the same split between
            // source block and TransferBlock.
            Command.Mifare.Decrement_Transfer command = new Command.Mifare.Decrement_Transfer();
            command.Setting(BlockNum, DecrementValue4Bytes,TransferBlock);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Restore and Transfer
        public ResponseFlag Mifare_Restore_Transfer(byte BlockNum,byte TransferBlock)
        {
            // With TransferBlock different from BlockNum, this copies a value block in one
            // command.
            Command.Mifare.Restore_Transfer command = new Command.Mifare.Restore_Transfer();
            command.Setting(BlockNum ,TransferBlock);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }



//--------------------------Register Mifare Ultralight Sub Function-------------------------------//
        //Read Block
        public ResponseFlag MifareUltralight_ReadBlock(byte BlockNum, Result.MifareUltralight.ReadBlock obj)
        {
            // A MIFARE Ultralight READ returns four 4-byte pages starting at BlockNum, so one call
            // yields 16 bytes.
            Command.MifareUltralight.ReadBlock command = new Command.MifareUltralight.ReadBlock();
            command.Setting(BlockNum);

            return Protocol.SendCmd(command, obj);
        }


        //Write Block
        public ResponseFlag MifareUltralight_WriteCompat(byte BlockNum, byte[] BlockData16Bytes)
        {
            // COMPATIBILITY WRITE sends 16 bytes, but an Ultralight tag stores only the first 4 of
            // them, at page BlockNum.
            Command.MifareUltralight.WriteCompat command = new Command.MifareUltralight.WriteCompat();
            command.Setting(BlockNum, BlockData16Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag MifareUltralight_WriteBlock(byte BlockNum, byte[] BlockData4Bytes)
        {
            // Native Ultralight page write of exactly 4 bytes.
            Command.MifareUltralight.WriteBlock command = new Command.MifareUltralight.WriteBlock();
            command.Setting(BlockNum, BlockData4Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }


        private ResponseFlag MifareUltralight_3DES_Authentication(byte[] Key1 , byte[] Key2)
        {
            // The key is passed as two parts, Key1 and Key2. Only the status comes back.
            Command.MifareUltralight.A_3DES_Authentication command = new Command.MifareUltralight.A_3DES_Authentication();
            command.Setting(Key1 , Key2);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);

        }


//--------------------------Register MifareDESFire Sub Function-------------------------------//

 
        //CreateApplication
        public ResponseFlag MifareDESFire_CreateApplication(byte[] AID3Bytes, byte KeySetting1, byte KeySetting2, Result.MifareDESFire.Status obj)
        {
            // Creates an application under the 3-byte AID, with KeySetting1 and KeySetting2 sent
            // as given; the reply goes to obj.
            Command.MifareDESFire.CreateApplication command = new Command.MifareDESFire.CreateApplication();
            command.Setting(AID3Bytes, KeySetting1, KeySetting2);

            return Protocol.SendCmd(command, obj);
        }

        //GetApplications
        public ResponseFlag MifareDESFire_GetApplications(Result.MifareDESFire.GetApplications obj)
        {
            // Lists the AIDs on the card into obj. Under DESFire rules this is a card-level
            // command, not one inside an application.
            Command.MifareDESFire.GetApplications command = new Command.MifareDESFire.GetApplications();
            command.Setting();

            return Protocol.SendCmd(command, obj);
        }

        //SelectApplication
        public ResponseFlag MifareDESFire_SelectApplication(byte[] AID3Bytes, Result.MifareDESFire.Status obj)
        {
            // Later DESFire file commands act on the application selected here.
            Command.MifareDESFire.SelectApplication command = new Command.MifareDESFire.SelectApplication();
            command.Setting(AID3Bytes);

            return Protocol.SendCmd(command, obj);
        }

        //GetFileIDs
        public ResponseFlag MifareDESFire_GetFileIDs(Result.MifareDESFire.GetFileIDs obj)
        {
            // Lists the file numbers of the currently selected application.
            Command.MifareDESFire.GetFileIDs command = new Command.MifareDESFire.GetFileIDs();
            command.Setting();

            return Protocol.SendCmd(command, obj);
        }


        //CreateStdDataFile
        public ResponseFlag MifareDESFire_CreateStdDataFile(byte FileNo, byte CommunicationSetting, byte[] AccessRights2Bytes, byte[] FileSize3Bytes, Result.MifareDESFire.Status obj)
        {
            // Access rights and size are passed as raw arrays of 2 and 3 bytes, so the caller
            // controls their byte order.
            Command.MifareDESFire.CreateStdDataFile command = new Command.MifareDESFire.CreateStdDataFile();
            command.Setting(FileNo, CommunicationSetting, AccessRights2Bytes, FileSize3Bytes);

            return Protocol.SendCmd(command, obj);
        }

        //ReadData
        public ResponseFlag MifareDESFire_ReadData(byte FileNo, byte[] Offset3Bytes, byte[] Length3Bytes , Result.MifareDESFire.ReadData obj)
        {
            // Offset and length are raw 3-byte arrays that the caller lays out; the data read is
            // returned in obj.
            Command.MifareDESFire.ReadData command = new Command.MifareDESFire.ReadData();
            command.Setting(FileNo, Offset3Bytes, Length3Bytes);

            return Protocol.SendCmd(command, obj);
        }

        //WriteData 
        public ResponseFlag MifareDESFire_WriteData(byte FileNo, byte[] Offset3Bytes, byte[] Length3Bytes,byte[] Data, Result.MifareDESFire.Status obj)
        {
            // Length3Bytes is sent alongside Data, so the caller keeps the two consistent.
            Command.MifareDESFire.WriteData command = new Command.MifareDESFire.WriteData();
            command.Setting(FileNo, Offset3Bytes, Length3Bytes , Data);

            return Protocol.SendCmd(command, obj);
        }

//--------------------------Register SIC Mifare Plus-------------------------------//            


        //WritePerso
        public ResponseFlag MifarePlus_WritePerso(byte[] Address2Bytes,byte[] Data, Result.MifarePlus.Status obj)
        {
            // Writes personalization data at a 2-byte address. Under MIFARE Plus rules, this
            // applies to a card that is still in security level 0, before CommitPerso.
            Command.MifarePlus.WritePerso command = new Command.MifarePlus.WritePerso();
            command.Setting(Address2Bytes , Data);

            return Protocol.SendCmd(command, obj);
        }

        //CommitPerso
        public ResponseFlag MifarePlus_CommitPerso(Setup.MifarePlus.SecurityLevel SecurityLevel,  Result.MifarePlus.Status obj)
        {
            // Ends personalization and moves the card to the chosen SecurityLevel; WritePerso no
            // longer applies afterwards.
            Command.MifarePlus.CommitPerso command = new Command.MifarePlus.CommitPerso();
            command.Setting(SecurityLevel);

            return Protocol.SendCmd(command, obj);
        }


//-------------------------- Increment（initial value） ---------------------//
        public ResponseFlag Mifare_InitialValue(byte BlockNum, int InitialValue)
        {
            // Formats BlockNum as a MIFARE Classic value block that holds InitialValue, then
            // writes it with a plain block write. The sector must be authenticated first, as for
            // Mifare_WriteBlock.
            int value = 0x00;
            // Round-trips the int through its text into value. Command_InputData_Error is
            // returned, with nothing sent, if that parse does not succeed.
            if (!Int32.TryParse(InitialValue.ToString(), out value))
            {
                return ResponseFlag.Command_InputData_Error;
            }

            // BitConverter uses the machine's byte order, which is little-endian on x86 and x64,
            // so the value 100 becomes 64 00 00 00.
            byte[] byte_buf = BitConverter.GetBytes(value);
            byte[] reverse_buf = new byte[byte_buf.Length];
            // Each byte is inverted by XOR with 0xFF, so 64 00 00 00 becomes 9B FF FF FF.
            for (int i = 0; i < byte_buf.Length; i++) { reverse_buf[i] = (byte)(byte_buf[i] ^ 0xFF); }


            byte block = BlockNum;
            // Holds the address byte and its inverse; for block 5 these are 05 and FA.
            byte block_reverse = (byte)(BlockNum ^ 0xFF);

            byte[] ip_block = { block, block_reverse, block, block_reverse };

            // Block layout: bytes 0-3 hold the value, 4-7 the inverted value, 8-11 the value
            // again, and 12-15 the address, inverted address, address, inverted address. For 100
            // in block 5 this gives 64 00 00 00 9B FF FF FF 64 00 00 00 05 FA 05 FA.
            byte[] WriteData = new byte[16];
            Array.Copy(byte_buf, 0, WriteData, 0, byte_buf.Length);
            Array.Copy(reverse_buf, 0, WriteData, byte_buf.Length, reverse_buf.Length);
            Array.Copy(byte_buf, 0, WriteData, byte_buf.Length + reverse_buf.Length, byte_buf.Length);
            // With a 4-byte int the offsets are 0, 4, 8 and 12, which fills exactly 16 bytes.
            Array.Copy(ip_block, 0, WriteData, byte_buf.Length + reverse_buf.Length + byte_buf.Length, ip_block.Length);

            Command.Mifare.WriteBlock command = new Command.Mifare.WriteBlock();
            command.Setting(BlockNum, WriteData);

            Result obj = new Result();

            // A block written this way is what Mifare_Increment, Mifare_Decrement and
            // Mifare_ReadValue expect to find.
            return Protocol.SendCmd(command, obj);              
        }

        /// <summary>
        /// Reads BlockNum and accepts it as a value block only if all the address and value copies
        /// agree. The 4 value bytes are then handed to obj.
        /// </summary>
        public ResponseFlag Mifare_ReadValue(byte BlockNum , Result.Mifare.ReadValue obj)
        {
            // Stays true when the read itself fails, so a read error is returned unchanged rather
            // than being replaced by a format error.
            bool RespOK = true;
            Command.Mifare.ReadBlock command = new Command.Mifare.ReadBlock();
            command.Setting(BlockNum);

            Result.Mifare.ReadBlock TmpObj = new Result.Mifare.ReadBlock();
            ResponseFlag resp = Protocol.SendCmd(command, TmpObj);
            if (resp == ResponseFlag.Operation_success)
            {
                byte[] RxRfPack = TmpObj.Block16Bytes;
                // Address checks: byte 14 must equal BlockNum and byte 12, and bytes 13 and 15
                // must be its inverse. For block 5, bytes 12 to 15 must read 05 FA 05 FA. These
                // checks assume a full 16-byte block.
                if (RxRfPack == null) { RespOK = false; }
                else if (RxRfPack[14] != BlockNum) { RespOK = false; }
                else if (RxRfPack[14] != RxRfPack[12]) { RespOK = false; }
                else if (RxRfPack[14] != (RxRfPack[15]^0xFF)) { RespOK = false; }
                else if (RxRfPack[14] != (RxRfPack[13]^0xFF)) { RespOK = false; }

                else
                {
                    byte[] tmp = new byte[4];
                    // Each value byte must be the inverse of byte i+4 and equal to byte i+8. For
                    // example, 64 needs 9B at i+4 and 64 at i+8; the first mismatch stops the
                    // loop.
                    for (int i = 0; i < 4; i++)
                    {
                        tmp[i] = RxRfPack[i];
                        if (tmp[i] != (RxRfPack[i + 4] ^ 0xFF))
                        {
                            RespOK = false;
                            break;
                        }
                        else if (tmp[i] != RxRfPack[i + 8])
                        {
                            RespOK = false;
                            break;
                        }
                    }
                    
                    if (RespOK)
                    {
                        // Only the first 4 bytes, in card order, are given to the result. ParsePck
                        // is called after RxDataPck, CountRxData and RespFlag are set, so it sees
                        // these bytes.
                        obj.CountRxData = 4;
                        obj.RxDataPck = tmp;
                        obj.RespFlag = resp;
                        obj.ParsePck();
                    }
                    
                }
            }
            if (!RespOK)
            {
                // Format failures are reported as Command_DataFormat_Error and logged, and this
                // call leaves obj's value fields unset.
                resp = ResponseFlag.Command_DataFormat_Error;
                string msg = "Function Status : " + resp + "\r\n";
                 ShowLogMsg(msg);
            }
            return resp;

        }
//---------------------ISO14443B(Type B)-------------------------------//

        //Config
        public ResponseFlag ISO14443B_Config()
        {
            // Type B counterpart of ISO14443A_Config.
            Command.ISO14443B.Config command = new Command.ISO14443B.Config();
            command.Setting();            
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Set Speed
        public ResponseFlag ISO14443B_SetSpeed(Setup.ISO14443B.SpeedTx SpeedTx,Setup.ISO14443B.SpeedRx SpeedRx)
        {
            // Sets the Type B transmit and receive rates separately, using the Type B Setup enums.
            Command.ISO14443B.Set_Speed command = new Command.ISO14443B.Set_Speed();
            command.Setting(SpeedTx, SpeedRx);
             
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Get Speed
        public ResponseFlag ISO14443B_GetSpeed(Result.ISO14443B.Get_Speed obj)
        {
            Command.ISO14443B.Get_Speed command = new Command.ISO14443B.Get_Speed();
            command.Setting();

            // Fills obj with the current Type B rates.
            return Protocol.SendCmd(command, obj);
        }


//--------------------------Level 1 (Request and Anti-Collision and Select)---------------------------------//
        //Request
        public ResponseFlag ISO14443B_Request(byte AFIvalue, Setup.ISO14443B.NumOfSlot NumSlots, Result.ISO14443B.Request obj)
        {
            // REQB filters cards by AFI, and under ISO14443B an AFI of 0 addresses all families;
            // NumSlots sets the time slots used for anticollision.
            Command.ISO14443B.Request command = new Command.ISO14443B.Request();
            command.Setting(AFIvalue, NumSlots);

            return Protocol.SendCmd(command, obj);
        }

        //Wakeup
        public ResponseFlag ISO14443B_Wakeup(byte AFIvalue, Setup.ISO14443B.NumOfSlot NumSlots,Result.ISO14443B.WakeUp obj)
        {
            // Same parameters as Request, but it also reaches cards that were halted.
            Command.ISO14443B.WakeUp command = new Command.ISO14443B.WakeUp();
            command.Setting(AFIvalue, NumSlots);

            return Protocol.SendCmd(command, obj);
        }
 
        //ATTRIB
        public ResponseFlag ISO14443B_ATTRIB(byte[] PUPI4Bytes,
                                            Setup.ISO14443B.TR0 TR0, Setup.ISO14443B.TR1 TR1, bool DisableEOF, bool DisableSOF,
                                            Setup.ISO14443B.SpeedTx SpdTx, Setup.ISO14443B.SpeedRx SpdRx, Setup.ISO14443B.MaxFrameSize MaxFrameSize,
                                            bool CompliantLv4, Setup.ISO14443B.CID CID,byte[] HighLayer,Result.ISO14443B.ATTRIB obj)
        {
            // The options are packed into four parameter bytes by the command's SetParam helpers.
            // Setting then builds the frame from PUPI4Bytes, those bytes and the optional
            // HighLayer bytes.
            Command.ISO14443B.ATTRIB command = new Command.ISO14443B.ATTRIB();
            byte param1 = command.SetParam1(TR0, TR1, DisableEOF, DisableSOF);
            byte param2 = command.SetParam2(SpdTx, SpdRx, MaxFrameSize);
            byte param3 = command.SetParam3(CompliantLv4);
            byte param4 = command.SetParam4(CID);
            // PUPI4Bytes is the card identifier taken from the Request or Wakeup answer.
            command.Setting(PUPI4Bytes, param1, param2, param3, param4, HighLayer);

            return Protocol.SendCmd(command, obj);
        }


        //Halt
        public ResponseFlag ISO14443B_Halt(byte[] PUPI4Bytes)
        {
            // Type B HALT names its card by PUPI, unlike Type A HALT, which acts on whichever card
            // is selected.
            Command.ISO14443B.Halt command = new Command.ISO14443B.Halt();
            command.Setting(PUPI4Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }



        //Deselect
        public ResponseFlag ISO14443B_Deselect()
        {
            // Same single S(DESELECT) byte as the Type A version, sent through the Type B with-CRC
            // command.
            byte[] deselect_request = { 0xC2 };            
            Command.ISO14443B.Transparent_With_CRC command = new Command.ISO14443B.Transparent_With_CRC();            
            command.Setting(Setup.ISO14443B.TimeOutMode.UsePreviousTimeout, deselect_request);
            
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }



//-------------------------  Basic Send Read Method---------------//
        public ResponseFlag ISO14443B_Transparent_With_CRC(Setup.ISO14443B.TimeOutMode TimeOut, byte[] TxRfPck, Result.ISO14443B.Transparent_Output obj)
        {
            // Type B raw exchange; the reply goes to obj.OutputData and is logged as spaced hex on
            // success.
            Command.ISO14443B.Transparent_With_CRC command = new Command.ISO14443B.Transparent_With_CRC();
            command.Setting(TimeOut, TxRfPck);

            ResponseFlag resp = Protocol.SendCmd(command, obj);
            if ((TextBoxLog != null) && (resp == ResponseFlag.Operation_success))
            {
                TextBoxLog.Text += "\r\nReceive Data : " + BitConverter.ToString(obj.OutputData).Replace("-", " ") + "\r\n";
                TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
                TextBoxLog.ScrollToCaret();
                TextBoxLog.Refresh();
            }

            return resp;
        }

        private ResponseFlag ISO14443B_Transparent_Without_CRC(Setup.ISO14443B.TimeOutMode TimeOut, byte[] TxRfPck, Result.ISO14443B.Transparent_Output obj)
        {
            // Private Type B variant built on Transparent_Without_CRC, with the same logging.
            Command.ISO14443B.Transparent_Without_CRC command = new Command.ISO14443B.Transparent_Without_CRC();
            command.Setting(TimeOut, TxRfPck);
            
            ResponseFlag resp = Protocol.SendCmd(command, obj);
            if ((TextBoxLog != null) && (resp == ResponseFlag.Operation_success))
            {
                TextBoxLog.Text += "\r\nReceive Data : " + BitConverter.ToString(obj.OutputData).Replace("-", " ") + "\r\n";
                TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
                TextBoxLog.ScrollToCaret();
                TextBoxLog.Refresh();
            }
            return resp;

        }

        private ResponseFlag ISO14443B_Transparent_Config_CRC(Setup.ISO14443B.TimeOutMode TimeOut, Setup.ISO14443B.TxCRCEn TxEn, Setup.ISO14443B.RxCRCEn RxEn, byte[] TxRfPck)
        {
            // Type B CRC-selectable exchange; only the status is returned.
            Command.ISO14443B.Transparent_Config_CRC command = new Command.ISO14443B.Transparent_Config_CRC();
            command.Setting(TimeOut, TxEn, RxEn, TxRfPck);

            Result obj = new Result(); 
            return Protocol.SendCmd(command, obj);
        }






//-----------------------------ISO15693-------------------------------//

        //Config
        public ResponseFlag ISO15693_Config()
        {
            // Sets the reader up for ISO15693 cards, in the same way as the Type A and Type B
            // Config methods.
            Command.ISO15693.Config command = new Command.ISO15693.Config();
            command.Setting();
            
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Set Speed
        public ResponseFlag ISO15693_SetSpeed(Setup.ISO15693.SpeedTx SpeedTx, Setup.ISO15693.SpeedRx SpeedRx)
        {
            // Sets the ISO15693 transmit and receive rates separately.
            Command.ISO15693.Set_Speed command = new Command.ISO15693.Set_Speed();
            command.Setting(SpeedTx, SpeedRx);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        //Get Speed
        public ResponseFlag ISO15693_GetSpeed(Result.ISO15693.Get_Speed obj)
        {            
            // Fills obj with the current ISO15693 rates.
            Command.ISO15693.Get_Speed command = new Command.ISO15693.Get_Speed();
            command.Setting();

            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_Inventory1Slot(bool RFU_Flag , bool Option_Flag , bool ProtoExt_Flag, bool Check_AFI , byte AFIvalue , byte MaskLen , byte[] MaskUIDvalue , Result.ISO15693.Inventory1Slot obj)
        {
            // Inventory in one time slot. MaskLen and MaskUIDvalue limit answers to cards whose
            // UID matches the mask (ISO15693 counts the mask length in bits), and Check_AFI with
            // AFIvalue adds an AFI filter.
            Command.ISO15693.Inventory1Slot command = new Command.ISO15693.Inventory1Slot();
            command.Setting(RFU_Flag, Option_Flag , ProtoExt_Flag , Check_AFI , AFIvalue , MaskLen , MaskUIDvalue);

            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_Inventory16Slot(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, bool Check_AFI, byte AFIvalue, byte MaskLen, byte[] MaskUIDvalue, Result.ISO15693.Inventory16Slot obj)
        {
            // Uses the same filters as Inventory1Slot, but cards answer across 16 slots, so
            // several UIDs can be gathered in one call.
            Command.ISO15693.Inventory16Slot command = new Command.ISO15693.Inventory16Slot();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, Check_AFI, AFIvalue, MaskLen, MaskUIDvalue);

            return Protocol.SendCmd(command, obj);
        }

        /// <summary>
        /// Always sent in AddrMode, using the UID passed in.
        /// </summary>
        public ResponseFlag ISO15693_StayQuiet(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, byte[] UID8Bytes)
        {
            // StayQuiet is an addressed-only command under ISO15693, so the operation mode is
            // fixed to AddrMode instead of being taken from the caller.
            Command.ISO15693.StayQuiet command = new Command.ISO15693.StayQuiet();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, Setup.ISO15693.OperationMode.AddrMode , UID8Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }


        public ResponseFlag ISO15693_ReadSingleBlock(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, 
                                                    Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes, byte BlockAddr, Result.ISO15693.ReadSingleBlock obj)
        {
            // OptMode chooses how the card is addressed, and UID8Bytes is the 8-byte UID used in
            // addressed mode.
            Command.ISO15693.ReadSingleBlock command = new Command.ISO15693.ReadSingleBlock();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag , OptMode, UID8Bytes, BlockAddr);

            // With the Option flag set, an ISO15693 card puts a block security status byte before
            // the data. The flag is stored on the result before sending so that it matches the
            // request.
            obj.UseBlockSecurity = Option_Flag;

            return Protocol.SendCmd(command, obj);
        }


        public ResponseFlag ISO15693_WriteSingleBlock(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag,
                                                    Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes, byte BlockAddr,byte[] DataBlock)
        {
            Command.ISO15693.WriteSingleBlock command = new Command.ISO15693.WriteSingleBlock();
            // DataBlock must fit the card's block size, which this call does not check.
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode, UID8Bytes, BlockAddr, DataBlock);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }


        public ResponseFlag ISO15693_LockBlock(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag,
                                                    Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes, byte BlockAddr)
        {
            Command.ISO15693.LockBlock command = new Command.ISO15693.LockBlock();
            // Locking is permanent under ISO15693; a locked block cannot be written again.
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode, UID8Bytes, BlockAddr);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_ReadMultipleBlocks(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag,
                                                        Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes, byte BlockAddr, byte NumOfBlock, byte BlockSize, Result.ISO15693.ReadMultipleBlocks obj)
        {
            // NumOfBlock goes to the card. BlockSize is not sent but is stored on the result,
            // because the card's reply does not state the block size.
            Command.ISO15693.ReadMultipleBlocks command = new Command.ISO15693.ReadMultipleBlocks();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode, UID8Bytes, BlockAddr, NumOfBlock);

            obj.UseBlockSecurity = Option_Flag;
            obj.BlockSize = BlockSize;

            return Protocol.SendCmd(command , obj);
        }

        public ResponseFlag ISO15693_WriteMultipleBlocks(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag,
                                                    Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes, byte BlockAddr, byte NumOfBlock, byte BlockSize, byte[] DataMultiBlock)
        {
            Command.ISO15693.WriteMultipleBlocks command = new Command.ISO15693.WriteMultipleBlocks();
            // BlockSize and NumOfBlock describe DataMultiBlock; for example, 2 blocks of 4 bytes
            // mean 8 bytes of data.
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode, UID8Bytes, BlockAddr, NumOfBlock, BlockSize, DataMultiBlock);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_Select(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag,byte[] UID8Bytes)
        {
            Command.ISO15693.Select command = new Command.ISO15693.Select();
            // Select is addressed by definition, so AddrMode is fixed and UID8Bytes picks the
            // card.
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, Setup.ISO15693.OperationMode.AddrMode , UID8Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_ResetToReady(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode , byte[] UID8Bytes)
        {
            Command.ISO15693.ResetToReady command = new Command.ISO15693.ResetToReady();
            // Returns a card from the selected or quiet state to ready, using the caller's
            // addressing mode.
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag , OptMode , UID8Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_WriteAFI(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode , byte[] UID8Bytes , byte AFIvalue)
        {
            Command.ISO15693.WriteAFI command = new Command.ISO15693.WriteAFI();
            // Writes the AFI that Inventory calls can filter on.
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode , UID8Bytes , AFIvalue);
            
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_LockAFI(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode , byte[] UID8Bytes)
        {
            // Locks the AFI permanently, so WriteAFI will no longer change it.
            Command.ISO15693.LockAFI command = new Command.ISO15693.LockAFI();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode , UID8Bytes);
            
            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_WriteDSFID(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag,Setup.ISO15693.OperationMode OptMode , byte[] UID8Bytes , byte DSFIDvalue)
        {
            // Writes the one-byte DSFID.
            Command.ISO15693.WriteDSFID command = new Command.ISO15693.WriteDSFID();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode , UID8Bytes , DSFIDvalue);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_LockDSFID(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode , byte[] UID8Bytes)
        {
            // Locks the DSFID permanently.
            Command.ISO15693.LockDSFID command = new Command.ISO15693.LockDSFID();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode , UID8Bytes);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_GetSystemInfomation(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag, Setup.ISO15693.OperationMode OptMode , byte[] UID8Bytes , Result.ISO15693.GetSystemInfomation obj)
        {
            // Fills obj with the card's system information reply, which under ISO15693 can include
            // the DSFID, AFI, memory size and IC reference.
            Command.ISO15693.GetSystemInfomation command = new Command.ISO15693.GetSystemInfomation();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode , UID8Bytes);

            return Protocol.SendCmd(command, obj);
        }

        public ResponseFlag ISO15693_GetMultipleBlockSecurityStatus(bool RFU_Flag, bool Option_Flag, bool ProtoExt_Flag,
                                                    Setup.ISO15693.OperationMode OptMode, byte[] UID8Bytes, byte BlockAddr, byte NumOfBlock, Result.ISO15693.GetMultipleBlockSecurityStatus obj)
        {
            // Asks for the security status of NumOfBlock blocks starting at BlockAddr, with the
            // reply filled into obj.
            Command.ISO15693.GetMultipleBlockSecurityStatus command = new Command.ISO15693.GetMultipleBlockSecurityStatus();
            command.Setting(RFU_Flag, Option_Flag, ProtoExt_Flag, OptMode, UID8Bytes, BlockAddr, NumOfBlock);
                        
            return Protocol.SendCmd(command , obj);
        }



        //--------------- Basic Send Read Method for ISO 15693 -----------------
        public ResponseFlag ISO15693_Transparent_With_CRC(Setup.ISO15693.TimeOutMode TimeOut, byte[] TxRfPck, Result.ISO15693.Transparent_Output obj)
        {
            // ISO15693 raw exchange; the reply goes to obj.OutputData and is logged as spaced hex
            // on success.
            Command.ISO15693.Transparent_With_CRC command = new Command.ISO15693.Transparent_With_CRC();
            command.Setting(TimeOut, TxRfPck);

            ResponseFlag resp = Protocol.SendCmd(command, obj);
            if ((TextBoxLog != null) && (resp == ResponseFlag.Operation_success))
            {
                TextBoxLog.Text += "\r\nReceive Data : " + BitConverter.ToString(obj.OutputData).Replace("-", " ") + "\r\n";
                TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
                TextBoxLog.ScrollToCaret();
                TextBoxLog.Refresh();
            }

            return resp;
        }

        private ResponseFlag ISO15693_Transparent_Without_CRC(Setup.ISO15693.TimeOutMode TimeOut, byte[] TxRfPck, Result.ISO15693.Transparent_Output obj)
        {
            // Private ISO15693 variant built on Transparent_Without_CRC, with the same
            // success-only logging.
            Command.ISO15693.Transparent_Without_CRC command = new Command.ISO15693.Transparent_Without_CRC();
            command.Setting(TimeOut, TxRfPck);
            
            ResponseFlag resp = Protocol.SendCmd(command, obj);
            if ((TextBoxLog != null) && (resp == ResponseFlag.Operation_success))
            {
                TextBoxLog.Text += "\r\nReceive Data : " + BitConverter.ToString(obj.OutputData).Replace("-", " ") + "\r\n";
                TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
                TextBoxLog.ScrollToCaret();
                TextBoxLog.Refresh();
            }
            return resp;
        }

        //----------------Experimental---------
        private ResponseFlag ISO15693_Send_1_Pulse()
        {
            // Sends the single-pulse command with no parameters and returns only its status.
            Command.ISO15693.Send_1_Pulse command = new Command.ISO15693.Send_1_Pulse();
            command.Setting();

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }


 

        private ResponseFlag ISO15693_Transparent_Config_CRC(Setup.ISO15693.TimeOutMode TimeOut, Setup.ISO15693.TxCRCEn TxEn, Setup.ISO15693.RxCRCEn RxEn, byte[] TxRfPck)
        {
            // ISO15693 exchange with separately chosen transmit and receive CRC; no reply data is
            // exposed.
            Command.ISO15693.Transparent_Config_CRC command = new Command.ISO15693.Transparent_Config_CRC();
            command.Setting(TimeOut, TxEn, RxEn, TxRfPck);

            Result obj = new Result();
            return Protocol.SendCmd(command, obj);
        }




    }
}
