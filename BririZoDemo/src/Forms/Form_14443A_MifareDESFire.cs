/*
 * Runs Mifare DESFire application and file commands through a reader object supplied by Setting.
 * Each button handler raises the start event, creates the matching result object, and calls one
 * reader method. It then passes the returned flag and result to ShowStatus and raises the end
 * event. The helpers turn hex or decimal text from the text boxes into the byte arrays the reader
 * methods take. Setting must run before any click, and subscribers must be attached to the three
 * events, since every handler uses both the reader and the events.
 */
using System;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_14443A_MifareDESFire : Form
    {
        /// <summary>
        /// Assigned only in Setting; every command handler calls through it.
        /// </summary>
        BririZo.Reader _Reader;

        public delegate void ShowStartMsgEventHandler(string Action_Name);
        public delegate void ShowEndMsgEventHandler();
        public delegate void ShowLogEventHandler(string Msg);

        /// <summary>
        /// Raised at the start of every handler with the action's name; the end event closes each
        /// handler, and the log event is raised only from ShowStatus.
        /// </summary>
        public event ShowStartMsgEventHandler __ShowStartMsg;
        public event ShowEndMsgEventHandler __ShowEndMsg;
        public event ShowLogEventHandler __ShowLog;

        public Form_14443A_MifareDESFire()
        {
            InitializeComponent();
        }

        public void Setting(BririZo.Reader Reader)
        {
            _Reader = Reader;
        }

        private void button_CreateApplication_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Create Mifare DESFire Application");
            BririZo.Result.MifareDESFire.Status Cmd_Status = new BririZo.Result.MifareDESFire.Status();
            // Key settings 0F and one key: the application's settings and files can be changed freely.
            ShowStatus(_Reader.MifareDESFire_CreateApplication(HexToByte(textBox_AID.Text), 0x0F, 0x01, Cmd_Status), Cmd_Status);
            __ShowEndMsg();
        }

        private void button_GetApplications_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Get Mifare DESFire Applications");
            // Cleared before the call, so a failed call leaves the list empty rather than showing
            // the previous result.
            listView_Applications.Items.Clear();
            BririZo.Result.MifareDESFire.GetApplications Cmd_Status = new BririZo.Result.MifareDESFire.GetApplications();
            if (ShowStatus(_Reader.MifareDESFire_GetApplications(Cmd_Status), Cmd_Status))
            {
                // Each AID is shown as hex with the dashes removed, e.g. bytes 01 02 03 become
                // "010203".
                foreach (byte[] AID in Cmd_Status.AIDs)
                    listView_Applications.Items.Add(BitConverter.ToString(AID).Replace("-", ""));
            }
            __ShowEndMsg();
        }

        private void button_SelectApplication_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Select Mifare DESFire Application");
            // The file list is cleared because the IDs shown belong to whichever application was
            // selected before.
            listView_FileIDs.Items.Clear();
            BririZo.Result.MifareDESFire.Status Cmd_Status = new BririZo.Result.MifareDESFire.Status();
            ShowStatus(_Reader.MifareDESFire_SelectApplication(HexToByte(textBox_AID.Text), Cmd_Status), Cmd_Status);
            __ShowEndMsg();
        }

        private void button_GetFileIDs_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Get Mifare DESFire File IDs");
            listView_FileIDs.Items.Clear();
            BririZo.Result.MifareDESFire.GetFileIDs Cmd_Status = new BririZo.Result.MifareDESFire.GetFileIDs();
            if (ShowStatus(_Reader.MifareDESFire_GetFileIDs(Cmd_Status), Cmd_Status))
            {
                foreach (byte FID in Cmd_Status.FIDs)
                    listView_FileIDs.Items.Add(Convert.ToString(FID, 16).ToUpper().PadLeft(2, '0'));
            }
            __ShowEndMsg();
        }

        private void button_CreateStdDataFile_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Create Mifare DESFire Standard Data File");
            BririZo.Result.MifareDESFire.Status Cmd_Status = new BririZo.Result.MifareDESFire.Status();
            // Plain communication, and access rights EEEE: every key may read and write.
            ShowStatus(_Reader.MifareDESFire_CreateStdDataFile(GetFileNo(), 0x00, new byte[] { 0xEE, 0xEE }, ThreeBytes(textBox_FileSize.Text), Cmd_Status), Cmd_Status);
            __ShowEndMsg();
        }

        private void button_WriteData_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Write Mifare DESFire Data");
            byte[] Data = HexToByte(textBox_Data.Text);
            BririZo.Result.MifareDESFire.Status Cmd_Status = new BririZo.Result.MifareDESFire.Status();
            // The length field comes from the parsed data itself, e.g. 5 bytes become "5" and then
            // 00 00 05, so it always matches the bytes sent.
            ShowStatus(_Reader.MifareDESFire_WriteData(GetFileNo(), ThreeBytes(textBox_Offset.Text), ThreeBytes(Data.Length.ToString()), Data, Cmd_Status), Cmd_Status);
            __ShowEndMsg();
        }

        private void button_ReadData_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Read Mifare DESFire Data");
            // Cleared first so a failed read shows no data.
            textBox_Read_Data.Text = "";
            BririZo.Result.MifareDESFire.ReadData Cmd_Status = new BririZo.Result.MifareDESFire.ReadData();
            if (ShowStatus(_Reader.MifareDESFire_ReadData(GetFileNo(), ThreeBytes(textBox_Offset.Text), ThreeBytes(textBox_Length.Text), Cmd_Status), Cmd_Status))
                textBox_Read_Data.Text = BitConverter.ToString(Cmd_Status.Data).Replace("-", "");
            __ShowEndMsg();
        }

        /// <summary>
        /// Logs the card's status when it is not OK, as the Mifare Plus page does, and tells
        /// whether the call succeeded.
        /// </summary>
        private bool ShowStatus(BririZo.Reader.ResponseFlag ResFlag, BririZo.Result.MifareDESFire.Status Cmd_Status)
        {
            // Only the DESFire error flag has a card status to log; other failure flags return
            // false without logging.
            if (ResFlag == BririZo.Reader.ResponseFlag.MifareDESFire_Error)
                __ShowLog("Mifare DESFire Status : " + Cmd_Status.Code + "\r\n");
            return ResFlag == BririZo.Reader.ResponseFlag.Operation_success;
        }

        /// <summary>
        /// Spaces, dashes and commas are stripped first, so "01-02 03" and "01,02,03" both become
        /// "010203".
        /// </summary>
        private static byte[] HexToByte(string text)
        {
            return BririZo.ByteUtility.HexToByte(text.Replace(" ", "").Replace("-", "").Replace(",", ""));
        }

        private byte GetFileNo()
        {
            // Starts at 0x00, which is returned unless the conversion writes a value.
            byte FileNo = 0x00;
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_FileNo.Text, ref FileNo);
            return FileNo;
        }

        /// <summary>
        /// A decimal number as three bytes, most significant first; anything else gives 0.
        /// </summary>
        private static byte[] ThreeBytes(string text)
        {
            int value;
            int.TryParse(text, out value);
            // For example, "300" is 0x00012C, giving 00 01 2C; bits above the low 24 are dropped
            // by the byte casts.
            return new byte[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}
