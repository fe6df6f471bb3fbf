/*
 * Builds the main window of a card-reader demo tool around one shared Reader object. The
 * constructor wires the reader's transmit and receive events and log box, then embeds one child
 * form per tab page, each handed the same Reader, and scans serial ports. The Open and Close
 * buttons drive the device through Reader and toggle the toolbar and the Device Function group,
 * which stays disabled until a port opens. The protocol radio buttons keep exactly one protocol
 * page attached to the tab control, and every action is written to the log between Start and Down
 * markers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BririZo_Demo.Forms;
using BririZo;

namespace BririZo_Demo
{
    public partial class Form_Master : Form
    {
        /// <summary>
        /// Static and internal, so this single connection is the one every child form gets through
        /// Setting and any class in the assembly can reach.
        /// </summary>
        internal static BririZo.Reader Reader = new BririZo.Reader();
        private Form_Reader_Conf vForm_Reader_Conf;
        private Form_NFC_Application vForm_NFC_Application;
        private Form_14443A vForm_14443A;
        private Form_14443B vForm_14443B;
        private Form_15693 vForm_15693;
    
        public Form_Master()
        {
            InitializeComponent();
            
			toolStripButton_Com_Open.Enabled = true;
			toolStripButton_Com_Close.Enabled = false;
            
            // Every frame the reader sends or receives lands in the log as hex through these two
            // handlers.
            Reader.OnDataWrite += new Reader.DataWriteEventHandler(ShowSend);
            Reader.OnDataRead += new Reader.DataReadEventHandler(ShowReceive);

            ShowStartMsg("Set Device Log");

            Reader.Dev_SetLog(this.richTextBox_Log);
            
            ShowEndMsg();

            CreateForm();
            // The designer checks the ISO 14443A radio button before its CheckedChanged handler is
            // attached, so no event fires at startup; this call detaches the other two protocol
            // pages by hand.
            ChangeTabpage(tabPage_ISO14443A);
            ClearComport();
        }
        /// <summary>
        /// Refills the port list from Reader.Dev_GetPort and selects the first port, leaving the
        /// selection at -1 when none are found, which makes Open return early. It also resets the
        /// baud rate to the first item, 115200, whenever it runs.
        /// </summary>
        private void ClearComport()
        {
            ShowStartMsg("Scan Device");

            this.toolStripComboBox_Com_List.Items.Clear();
            this.toolStripComboBox_Com_List.Text = "";

            string[] vPort = Reader.Dev_GetPort();
                
            this.toolStripComboBox_Com_List.Items.AddRange(vPort);
            if(this.toolStripComboBox_Com_List.Items.Count > 0)
                this.toolStripComboBox_Com_List.SelectedIndex = 0;

            if (this.toolStripComboBox_BaudRate.Items.Count > 0)
                this.toolStripComboBox_BaudRate.SelectedIndex = 0;

            ShowEndMsg();
        }
        /// <summary>
        /// Each child is a Form turned into a child control: TopLevel must be false before it is
        /// added to a tab page's Controls, because WinForms rejects a top-level form as a child
        /// control. Only the 14443A form gets the _ShowLog hook, and the NFC form gets no log hooks
        /// at all.
        /// </summary>
        private void CreateForm()
        {
            
            vForm_Reader_Conf = new Form_Reader_Conf();
            vForm_Reader_Conf.Setting(Reader);
            vForm_Reader_Conf._ShowStartMsg += new Form_Reader_Conf.ShowStartMsgEventHandler(ShowStartMsg);
            vForm_Reader_Conf._ShowEndMsg += new Form_Reader_Conf.ShowEndMsgEventHandler(ShowEndMsg);
            vForm_Reader_Conf.TopLevel = false;
            this.tabPage_Reader_Conf.Controls.Add(vForm_Reader_Conf);
            vForm_Reader_Conf.Show();

            vForm_NFC_Application = new Form_NFC_Application();
            vForm_NFC_Application.Setting(Reader);
            vForm_NFC_Application.TopLevel = false;
            this.tabPage_NFC_App.Controls.Add(vForm_NFC_Application);
            vForm_NFC_Application.Show();

            vForm_14443A = new Form_14443A();
            vForm_14443A.Setting(Reader);
            vForm_14443A._ShowStartMsg += new Form_14443A.ShowStartMsgEventHandler(ShowStartMsg);
            vForm_14443A._ShowEndMsg += new Form_14443A.ShowEndMsgEventHandler(ShowEndMsg);
            vForm_14443A._ShowLog += new Form_14443A.ShowLogEventHandler(ShowLogMsg);
            vForm_14443A.TopLevel = false;
            this.tabPage_ISO14443A.Controls.Add(vForm_14443A);
            vForm_14443A.Show();

            vForm_14443B = new Form_14443B();
            vForm_14443B.Setting(Reader);
            vForm_14443B._ShowStartMsg += new Form_14443B.ShowStartMsgEventHandler(ShowStartMsg);
            vForm_14443B._ShowEndMsg += new Form_14443B.ShowEndMsgEventHandler(ShowEndMsg);
            vForm_14443B.TopLevel = false;
            this.tabPage_ISO14443B.Controls.Add(vForm_14443B);
            vForm_14443B.Show();

            vForm_15693 = new Form_15693();
            vForm_15693.Setting(Reader);
            vForm_15693._ShowStartMsg += new Form_15693.ShowStartMsgEventHandler(ShowStartMsg);
            vForm_15693._ShowEndMsg += new Form_15693.ShowEndMsgEventHandler(ShowEndMsg);
            vForm_15693.TopLevel = false;
            this.tabPage_ISO15693.Controls.Add(vForm_15693);
            vForm_15693.Show();

            // Keeps all device functions unusable until a port has opened successfully.
            this.groupBox_Dev_Function.Enabled = false;
        }
        /// <summary>
        /// Clicking the port box rescans the ports, which also resets both selections.
        /// </summary>
        private void toolStripComboBox_Com_List_Click(object sender, System.EventArgs e)
        {
            ClearComport();
        }

        private void toolStripButton_Com_Open_Click(object sender, System.EventArgs e)
        {
            if (toolStripComboBox_Com_List.SelectedIndex == -1)
                return;

            int baudrate = 0;
            // Reads the chosen baud rate, so "38400" gives 38400; text that is not a number
            // returns without logging anything.
            if (!Int32.TryParse(toolStripComboBox_BaudRate.SelectedItem.ToString(), out baudrate))
                return;

            ShowStartMsg("Open Device");

            if (Reader.Dev_OpenWithBR(toolStripComboBox_Com_List.SelectedItem.ToString(), baudrate) == Reader.ResponseFlag.Operation_success)
            {
				this.toolStripButton_Com_Open.Enabled = false;
				this.toolStripButton_Com_Close.Enabled = true;
				// Disabling the port list blocks both a change of port and a rescan while the port
				// is open.
				this.toolStripComboBox_Com_List.Enabled = false;

                toolStripLabel_Com_Name.Text = toolStripComboBox_Com_List.SelectedItem.ToString();
				toolStripLabel_Com_Status.Text = "Open";
				toolStripLabel_Com_Status.ForeColor = Color.Green;

                this.groupBox_Dev_Function.Enabled = true;

                ShowLogMsg(toolStripComboBox_Com_List.SelectedItem.ToString() + "-->Open Success\r\n");          
            }
            else
                ShowLogMsg(toolStripComboBox_Com_List.SelectedItem.ToString() + "-->Open Failed\r\n");
  
            ShowEndMsg();
        }
        /// <summary>
        /// Mirrors Open: only a successful Dev_Close re-enables Open and the port list and disables
        /// the device functions again.
        /// </summary>
        private void toolStripButton_Com_Close_Click(object sender, System.EventArgs e)
        {
            ShowStartMsg("Close Device");
			
            if (Reader.Dev_Close() == Reader.ResponseFlag.Operation_success)
            {
                this.toolStripButton_Com_Open.Enabled = true;
                this.toolStripButton_Com_Close.Enabled = false;
                this.toolStripComboBox_Com_List.Enabled = true;

                toolStripLabel_Com_Name.Text = "";
                toolStripLabel_Com_Status.Text = "Not Open";
                toolStripLabel_Com_Status.ForeColor = Color.Black;

                this.groupBox_Dev_Function.Enabled = false;
                ShowLogMsg(toolStripComboBox_Com_List.SelectedItem.ToString() + "-->Close Success");
            }
            else
                ShowLogMsg(toolStripComboBox_Com_List.SelectedItem.ToString() + "-->Close Failed");

            ShowEndMsg();
        }

        /// <summary>
        /// Closes the device as the window starts closing, ignoring the result.
        /// </summary>
        private void Form_Master_FormClosing(object sender, FormClosingEventArgs e)
        {
            Reader.Dev_Close();
        }

        private void Form_Master_FormClosed(object sender, FormClosedEventArgs e)
        {
            Reader.Dev_Close();
        }

        private void toolStripButton_Clear_Log_Click(object sender, EventArgs e)
        {
            this.richTextBox_Log.Clear();
        }
        /// <summary>
        /// Uses three separate checks rather than else-if; because the radio buttons share one
        /// group box, at most one is checked, so one page stays attached.
        /// </summary>
        private void ShowPanel()
        {
            if (this.radioButton_ISO14443A.Checked)
            {
                this.tabPage_ISO14443A.Parent = this.tabControl_Dev_Function;
                this.tabPage_ISO14443B.Parent = null;
                this.tabPage_ISO15693.Parent = null;

                this.tabControl_Dev_Function.SelectTab(tabPage_ISO14443A);
            }
            if (this.radioButton_ISO14443B.Checked)
            {
                this.tabPage_ISO14443B.Parent = this.tabControl_Dev_Function;
                this.tabPage_ISO14443A.Parent = null;
                this.tabPage_ISO15693.Parent = null;

                this.tabControl_Dev_Function.SelectTab(tabPage_ISO14443B);
            }
            if (this.radioButton_ISO15693.Checked)
            {
                this.tabPage_ISO15693.Parent = this.tabControl_Dev_Function;
                this.tabPage_ISO14443A.Parent = null;
                this.tabPage_ISO14443B.Parent = null;

                this.tabControl_Dev_Function.SelectTab(tabPage_ISO15693);
            }
        }
        /// <summary>
        /// Only the three protocol pages are ever detached, so Reader Config and NFC Application
        /// always stay. Setting Parent re-adds the chosen page at the end of the tab list; choosing
        /// ISO 14443B leaves Reader Config, NFC Application, ISO 14443B and selects the last. Child
        /// forms stay inside their detached pages and reappear with them.
        /// </summary>
        private void ChangeTabpage(TabPage page)
        {
            if (page == tabPage_ISO14443A)
            {
                this.tabPage_ISO14443B.Parent = null;
                this.tabPage_ISO15693.Parent = null;
            }
            else if (page == tabPage_ISO14443B)
            {
                this.tabPage_ISO14443A.Parent = null;
                this.tabPage_ISO15693.Parent = null;
            }
            else if (page == tabPage_ISO15693)
            {
                this.tabPage_ISO14443A.Parent = null;
                this.tabPage_ISO14443B.Parent = null;
            }

            page.Parent = this.tabControl_Dev_Function;
            this.tabControl_Dev_Function.SelectTab(page);
        }
        /// <summary>
        /// CheckedChanged fires both on the button being unchecked and on the one being checked;
        /// testing Checked means only the newly chosen button switches pages, once per change.
        /// </summary>
        private void radioButton_ISO14443A_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton vRadio = sender as RadioButton;
            if (vRadio.Checked)
            {               
                ChangeTabpage(tabPage_ISO14443A);
            }
        }
        private void radioButton_ISO14443B_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton vRadio = sender as RadioButton;
            if (vRadio.Checked)
            {                
                ChangeTabpage(tabPage_ISO14443B);
            }
        }
        private void radioButton_ISO15693_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton vRadio = sender as RadioButton;
            if (vRadio.Checked)
            {               
                ChangeTabpage(tabPage_ISO15693);
            }
        }
        /// <summary>
        /// Opens the log bracket for one action; device traffic logged afterwards falls between it
        /// and ShowEndMsg.
        /// </summary>
        public void ShowStartMsg(string Action_Name)
        {
            ShowLogMsg("\r\nAction Start-> "+Action_Name+"\r\n");
        }
        public void ShowEndMsg()
        {
            ShowLogMsg("Action Down\r\n");
        }
        /// <summary>
        /// BitConverter.ToString writes bytes as hyphen-separated hex, so a frame of 0x02 and 0xA0
        /// logs as "TX--&gt;02-A0".
        /// </summary>
        private void ShowSend(byte[] frame)
        {
            ShowLogMsg("TX-->" + BitConverter.ToString(frame) + "\r\n");
        }
        private void ShowReceive(byte[] frame)
        {
            ShowLogMsg("RX-->" + BitConverter.ToString(frame) + "\r\n");
        }
        /// <summary>
        /// Appends by reassigning the whole Text, then puts the caret at the end and scrolls to it
        /// so the newest line is visible. Refresh repaints at once, so messages show during a long
        /// operation that runs on the UI thread before it returns.
        /// </summary>
        public void ShowLogMsg(string Msg)
        {
            this.richTextBox_Log.Text += Msg;
            this.richTextBox_Log.SelectionStart = this.richTextBox_Log.Text.Length;
            this.richTextBox_Log.ScrollToCaret();
            this.richTextBox_Log.Refresh();
        }
        private void toolStripButton_About_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the dialog returns.
            Form_About vForm_About = new Form_About();
            vForm_About.ShowDialog();
            vForm_About.Dispose();
        }
    }
}
