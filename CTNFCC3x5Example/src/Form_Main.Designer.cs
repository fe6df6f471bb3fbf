using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CT_NFC_C3x5_Example
{
    [DesignerGenerated()]
    public partial class Form_Main : Form
    {
        public Form_Main()
        {
            Load += new EventHandler(Form_Main_Load);
            NFCReader = new BririZo.Reader();
            Result_ISO14443A_Req_Anti_Select = new BririZo.Result.ISO14443A.Req_Anti_Select();
            NDEF = new BririZo.NDEF_Tool.NDEF();
            IsPolling = false;
            count = 0;
            InitializeComponent();
        }

        private BririZo.Reader NFCReader;
        private BririZo.Reader.ResponseFlag ReaderStatus;
        private BririZo.Result.ISO14443A.Req_Anti_Select Result_ISO14443A_Req_Anti_Select;
        private BririZo.NDEF_Tool.NDEF NDEF;
        private System.IO.StreamWriter sw_Log;

        protected internal bool IsPolling;
        private System.Threading.Thread Thread_PollingTagInfo;
        private int count;

        private System.ComponentModel.IContainer components;

        private void Form_Main_Load(object sender, EventArgs e)
        {
            System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Log");
            WriteLogFile("Main Form Load.");
        }

        private void cob_COMPortList_Click(object sender, EventArgs e)
        {
            cob_COMPortList.Items.Clear();
            cob_COMPortList.Items.AddRange(NFCReader.Dev_GetPort());
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            ReaderStatus = NFCReader.Dev_Open(Convert.ToString(cob_COMPortList.SelectedItem));
            Debug.Print(string.Format("Function:{0} Status:{1}", "NFCReader.Dev_Open", ReaderStatus.ToString()));
        }

        private void Btn_Disconnect_Click(object sender, EventArgs e)
        {
            ReaderStatus = NFCReader.Dev_Close();
            Debug.Print(string.Format("Function:{0} Status:{1}", "NFCReader.Dev_Close", ReaderStatus.ToString()));
        }

        private void Btn_ISO14443A_Config_Click(object sender, EventArgs e)
        {
            ReaderStatus = NFCReader.ISO14443A_Config();
            Debug.Print(string.Format("Function:{0} Status:{1}", "NFCReader.ISO14443A_Config", ReaderStatus.ToString()));
        }

        private void Btn_ISO14443A_SetTXRXSpeed_Click(object sender, EventArgs e)
        {
            ReaderStatus = NFCReader.ISO14443A_SetSpeed(0, 0);
            Debug.Print(string.Format("Function:{0} Status:{1}", "NFCReader.ISO14443A_SetSpeed", ReaderStatus.ToString()));
        }

        private void Btn_ISO14443A_GetUID_Click(object sender, EventArgs e)
        {
            // the reader, its result and status are shared with the polling thread
            lock (NFCReader)
            {
                ReaderStatus = NFCReader.ISO14443A_Req_Anti_Select(0, 0, Result_ISO14443A_Req_Anti_Select);
                Debug.Print(string.Format("Function:{0} Status:{1}", "NFCReader.ISO14443A_Req_Anti_Select", ReaderStatus.ToString()));

                if (ReaderStatus == BririZo.Reader.ResponseFlag.Operation_success)
                    Debug.Print(string.Format("UID:{0}", BitConverter.ToString(Result_ISO14443A_Req_Anti_Select.UID).Replace("-", "")));
            }
        }

        private void Btn_Generate_URL_NDEF_Click(object sender, EventArgs e)
        {
            txt_NDEF_Msg_RawData.Text = "";
            NDEF.Setting(BririZo.NDEF_Tool.NDEF.NDEFTypes.URL, txt_URL.Text);
            txt_NDEF_Msg_RawData.Text = NDEF.MessageData;
        }

        private void btn_WriteNDEFtoNTag_Click(object sender, EventArgs e)
        {
            int TagBlockSize = 4;
            
            int nCount = NDEF.MessageByte.Length % TagBlockSize;
            
            byte[] buf;

            if (nCount > 0)
                buf = new byte[NDEF.MessageByte.Length + (TagBlockSize - nCount)];
            else
                buf = new byte[NDEF.MessageByte.Length];

            Array.Copy(NDEF.MessageByte, buf, NDEF.MessageByte.Length);
         
            int iBlk = 4;    // Type 2 Tag start block for write
            int maxCount = iBlk + buf.Length / TagBlockSize - 1;

            lock (NFCReader)
            {
                for (int block = iBlk; block <= maxCount; block++)
                {
                    byte bAddress = (byte)block;
                
                    byte[] bWriteCard = new byte[TagBlockSize];
                
                    Array.Copy(buf, (block - iBlk) * TagBlockSize, bWriteCard, 0, TagBlockSize);
                    ReaderStatus = NFCReader.MifareUltralight_WriteBlock(bAddress, bWriteCard);


                    Debug.Print(string.Format("Function:{0}[{1}] Status:{2}", "NFCReader.MifareUltralight_WriteBlock", bAddress, ReaderStatus.ToString()));
                }
            }
        }

        private void btn_StartPolling_Click(object sender, EventArgs e)
        {
            StartPolling();
        }

        public void StartPolling()
        {
            // a new thread each time, as Stop lets the last one end
            if (Thread_PollingTagInfo == null || !Thread_PollingTagInfo.IsAlive)
            {
                Thread_PollingTagInfo = new System.Threading.Thread(Polling);
                Thread_PollingTagInfo.IsBackground = true;
                // set before the thread runs, or its loop can meet IsPolling still false and end at once
                IsPolling = true;
                count = 0;
                Thread_PollingTagInfo.Start();
            }
            else
            {
                // likewise before it runs on, past the false that Stop left
                IsPolling = true;
                Thread_PollingTagInfo.Resume();
            }

            btn_StartPolling.Enabled = false;
            btn_StopPolling.Enabled = true;
        }

        public void Polling()
        {
            while (IsPolling)
            {
                // one whole pass at a time, between the clicks that use the reader
                lock (NFCReader)
                {
                    count = count + 1;
                    Debug.Print(string.Format("Loop Count:{0}", count));
                    NFCReader.Device_TurnOnField();
                    ReaderStatus =  NFCReader.ISO14443A_Req_Anti_Select(0, 0, Result_ISO14443A_Req_Anti_Select);
                    Debug.Print(string.Format("Function:{0} Status:{1}", "NFCReader.ISO14443A_Req_Anti_Select", ReaderStatus.ToString()));

               
                    if (ReaderStatus == BririZo.Reader.ResponseFlag.Operation_success)
                        Debug.Print(string.Format("[{0}] UID:{1}", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"), BitConverter.ToString(Result_ISO14443A_Req_Anti_Select.UID).Replace("-", "")));
                    NFCReader.Device_TurnOffField();
                }
            }
        }

        private void btn_StopPolling_Click(object sender, EventArgs e)
        {
            StopPolling();
        }

        public void StopPolling()
        {
            // a new thread each time, as Stop lets the last one end
            if (Thread_PollingTagInfo == null || !Thread_PollingTagInfo.IsAlive)
            {
            }
            else if (Thread_PollingTagInfo.ThreadState == System.Threading.ThreadState.Suspended)
            {
            }
            else
            {
                IsPolling = false;
                count = 0;
                // the loop ends after its current pass, never inside a reader call
                Thread_PollingTagInfo.Join();
            }

            btn_StartPolling.Enabled = true;
            btn_StopPolling.Enabled = false;
        }

        public void WriteLogFile(string msg)
        {
            sw_Log = new System.IO.StreamWriter(string.Format("{0}{1}.txt", Application.StartupPath + @"\Log\", DateTime.Now.ToString("yyyy-MM-dd")), true);
            sw_Log.WriteLine(msg);
            sw_Log.Flush();
            sw_Log.Close();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btn_Connect = new System.Windows.Forms.Button();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            this.cob_COMPortList = new System.Windows.Forms.ComboBox();
            this.btn_ISO14443A_Config = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_ISO14443A_GetUID = new System.Windows.Forms.Button();
            this.btn_ISO14443A_SetTXRXSpeed = new System.Windows.Forms.Button();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_WriteNDEFtoNTag = new System.Windows.Forms.Button();
            this.txt_NDEF_Msg_RawData = new System.Windows.Forms.TextBox();
            this.btn_Generate_URL_NDEF = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_URL = new System.Windows.Forms.TextBox();
            this.btn_StartPolling = new System.Windows.Forms.Button();
            this.btn_StopPolling = new System.Windows.Forms.Button();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(6, 47);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(75, 23);
            this.btn_Connect.TabIndex = 0;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            // 
            // btn_Disconnect
            // 
            this.btn_Disconnect.Location = new System.Drawing.Point(6, 76);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(75, 23);
            this.btn_Disconnect.TabIndex = 1;
            this.btn_Disconnect.Text = "Disconnect";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            // 
            // cob_COMPortList
            // 
            this.cob_COMPortList.FormattingEnabled = true;
            this.cob_COMPortList.Location = new System.Drawing.Point(6, 21);
            this.cob_COMPortList.Name = "cob_COMPortList";
            this.cob_COMPortList.Size = new System.Drawing.Size(75, 20);
            this.cob_COMPortList.TabIndex = 2;
            // 
            // btn_ISO14443A_Config
            // 
            this.btn_ISO14443A_Config.Location = new System.Drawing.Point(6, 21);
            this.btn_ISO14443A_Config.Name = "btn_ISO14443A_Config";
            this.btn_ISO14443A_Config.Size = new System.Drawing.Size(75, 38);
            this.btn_ISO14443A_Config.TabIndex = 3;
            this.btn_ISO14443A_Config.Text = "Config";
            this.btn_ISO14443A_Config.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.cob_COMPortList);
            this.GroupBox1.Controls.Add(this.btn_Connect);
            this.GroupBox1.Controls.Add(this.btn_Disconnect);
            this.GroupBox1.Location = new System.Drawing.Point(12, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(91, 117);
            this.GroupBox1.TabIndex = 4;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Device";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.btn_ISO14443A_GetUID);
            this.GroupBox2.Controls.Add(this.btn_ISO14443A_SetTXRXSpeed);
            this.GroupBox2.Controls.Add(this.btn_ISO14443A_Config);
            this.GroupBox2.Location = new System.Drawing.Point(110, 13);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(87, 157);
            this.GroupBox2.TabIndex = 5;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "ISO 14443A";
            // 
            // btn_ISO14443A_GetUID
            // 
            this.btn_ISO14443A_GetUID.Location = new System.Drawing.Point(6, 109);
            this.btn_ISO14443A_GetUID.Name = "btn_ISO14443A_GetUID";
            this.btn_ISO14443A_GetUID.Size = new System.Drawing.Size(75, 38);
            this.btn_ISO14443A_GetUID.TabIndex = 5;
            this.btn_ISO14443A_GetUID.Text = "GetUID";
            this.btn_ISO14443A_GetUID.UseVisualStyleBackColor = true;
            // 
            // btn_ISO14443A_SetTXRXSpeed
            // 
            this.btn_ISO14443A_SetTXRXSpeed.Location = new System.Drawing.Point(6, 65);
            this.btn_ISO14443A_SetTXRXSpeed.Name = "btn_ISO14443A_SetTXRXSpeed";
            this.btn_ISO14443A_SetTXRXSpeed.Size = new System.Drawing.Size(75, 38);
            this.btn_ISO14443A_SetTXRXSpeed.TabIndex = 4;
            this.btn_ISO14443A_SetTXRXSpeed.Text = "Set TX/RX Speed";
            this.btn_ISO14443A_SetTXRXSpeed.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.btn_WriteNDEFtoNTag);
            this.GroupBox3.Controls.Add(this.txt_NDEF_Msg_RawData);
            this.GroupBox3.Controls.Add(this.btn_Generate_URL_NDEF);
            this.GroupBox3.Controls.Add(this.Label1);
            this.GroupBox3.Controls.Add(this.txt_URL);
            this.GroupBox3.Location = new System.Drawing.Point(204, 13);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(390, 157);
            this.GroupBox3.TabIndex = 6;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "URL NDEF Write for NFC Type 2 Tag";
            // 
            // btn_WriteNDEFtoNTag
            // 
            this.btn_WriteNDEFtoNTag.Location = new System.Drawing.Point(89, 46);
            this.btn_WriteNDEFtoNTag.Name = "btn_WriteNDEFtoNTag";
            this.btn_WriteNDEFtoNTag.Size = new System.Drawing.Size(94, 38);
            this.btn_WriteNDEFtoNTag.TabIndex = 8;
            this.btn_WriteNDEFtoNTag.Text = "Write NDEF to Type 2 Tag";
            this.btn_WriteNDEFtoNTag.UseVisualStyleBackColor = true;
            // 
            // txt_NDEF_Msg_RawData
            // 
            this.txt_NDEF_Msg_RawData.Location = new System.Drawing.Point(8, 90);
            this.txt_NDEF_Msg_RawData.Multiline = true;
            this.txt_NDEF_Msg_RawData.Name = "txt_NDEF_Msg_RawData";
            this.txt_NDEF_Msg_RawData.Size = new System.Drawing.Size(376, 57);
            this.txt_NDEF_Msg_RawData.TabIndex = 7;
            // 
            // btn_Generate_URL_NDEF
            // 
            this.btn_Generate_URL_NDEF.Location = new System.Drawing.Point(8, 46);
            this.btn_Generate_URL_NDEF.Name = "btn_Generate_URL_NDEF";
            this.btn_Generate_URL_NDEF.Size = new System.Drawing.Size(75, 38);
            this.btn_Generate_URL_NDEF.TabIndex = 6;
            this.btn_Generate_URL_NDEF.Text = "Generate URL NDEF\r\n";
            this.btn_Generate_URL_NDEF.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(6, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(31, 12);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "URL:";
            // 
            // txt_URL
            // 
            this.txt_URL.Location = new System.Drawing.Point(43, 18);
            this.txt_URL.Name = "txt_URL";
            this.txt_URL.Size = new System.Drawing.Size(341, 22);
            this.txt_URL.TabIndex = 0;
            this.txt_URL.Text = "https://www.tagvendor.example/home_zh-tw.php";
            // 
            // btn_StartPolling
            // 
            this.btn_StartPolling.Location = new System.Drawing.Point(116, 176);
            this.btn_StartPolling.Name = "btn_StartPolling";
            this.btn_StartPolling.Size = new System.Drawing.Size(75, 39);
            this.btn_StartPolling.TabIndex = 7;
            this.btn_StartPolling.Text = "Start";
            this.btn_StartPolling.UseVisualStyleBackColor = true;
            // 
            // btn_StopPolling
            // 
            this.btn_StopPolling.Location = new System.Drawing.Point(116, 221);
            this.btn_StopPolling.Name = "btn_StopPolling";
            this.btn_StopPolling.Size = new System.Drawing.Size(75, 39);
            this.btn_StopPolling.TabIndex = 8;
            this.btn_StopPolling.Text = "Stop";
            this.btn_StopPolling.UseVisualStyleBackColor = true;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 383);
            this.Controls.Add(this.btn_StopPolling);
            this.Controls.Add(this.btn_StartPolling);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Name = "Form_Main";
            this.Text = "Form1";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
