/*
 * Hosts four tag-type subforms inside tab pages and runs the shared ISO14443A reader operations:
 * config, speed, tag selection, RATS, PPS and raw data transmission. The constructor builds the
 * controls, picks default speeds and embeds the subforms. Load then forwards the subforms' start,
 * end and log events to this form's own events. Setting hands one reader object to this form and
 * every subform, and must come before any button is pressed. The Get UID button selects a tag,
 * stores its UID for the Mifare subform, and enables the ISO14443A-4 group only for a compliant
 * tag.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_14443A : Form
    {
        /// <summary>
        /// Reader shared with all four subforms; it stays null until Setting is called, and every
        /// button handler uses it unchecked.
        /// </summary>
        private BririZo.Reader _Reader;
        Forms.Form_14443A_Ultralight vForm_14443A_Ultralight;
        Forms.Form_14443A_Mifare vForm_14443A_Mifare;
        Forms.Form_14443A_MifareDESFire vForm_14443A_MifareDESFire;
        Forms.Form_14443A_MifarePlus vForm_14443A_MifarePlus;

        /// <summary>
        /// Signatures for the status hooks raised around each reader operation; the owner of this
        /// form is expected to subscribe to them.
        /// </summary>
        public delegate void ShowStartMsgEventHandler(string Action_Name);
        public delegate void ShowEndMsgEventHandler();
        public delegate void ShowLogEventHandler(string Msg);

        public event ShowStartMsgEventHandler _ShowStartMsg;
        public event ShowEndMsgEventHandler _ShowEndMsg;
        public event ShowLogEventHandler _ShowLog;

        /// <summary>
        /// InitUI needs the combo items and group box that InitializeComponent creates, and
        /// CreateForm needs its tab pages, so the order of these three calls matters.
        /// </summary>
        public Form_14443A()
        {
            InitializeComponent();
            InitUI();
            CreateForm();
        }

        private void Form_14443A_Load(object sender, EventArgs e)
        {
            // Converting an event to a delegate with .Invoke reads its current invocation list, so
            // every event must already have a subscriber when Load runs, or this throws; handlers
            // added to this form later are not forwarded.
            vForm_14443A_Ultralight.__ShowStartMsg += _ShowStartMsg.Invoke;
            vForm_14443A_Ultralight.__ShowEndMsg += _ShowEndMsg.Invoke;

            vForm_14443A_Mifare.__ShowStartMsg += _ShowStartMsg.Invoke;
            vForm_14443A_Mifare.__ShowEndMsg += _ShowEndMsg.Invoke;

            vForm_14443A_MifareDESFire.__ShowStartMsg += _ShowStartMsg.Invoke;
            vForm_14443A_MifareDESFire.__ShowEndMsg += _ShowEndMsg.Invoke;
            vForm_14443A_MifareDESFire.__ShowLog += _ShowLog.Invoke;

            vForm_14443A_MifarePlus.__ShowStartMsg += _ShowStartMsg.Invoke;
            vForm_14443A_MifarePlus.__ShowEndMsg += _ShowEndMsg.Invoke;
            vForm_14443A_MifarePlus.__ShowLog += _ShowLog.Invoke;
        }

        public void Setting(BririZo.Reader Reader)
        {
            _Reader = Reader;
            vForm_14443A_Ultralight.Setting(Reader);
            vForm_14443A_Mifare.Setting(Reader);
            vForm_14443A_MifareDESFire.Setting(Reader);
            vForm_14443A_MifarePlus.Setting(Reader);
        }

        private void CreateForm()
        {
            vForm_14443A_Ultralight = new Forms.Form_14443A_Ultralight();
            // A Form can only be added as a child control once TopLevel is false, and Show is
            // still needed to make it visible inside the tab page.
            vForm_14443A_Ultralight.TopLevel = false;
            tabPage_Ultralight.Controls.Add(vForm_14443A_Ultralight);
            vForm_14443A_Ultralight.Show();

            vForm_14443A_Mifare = new Forms.Form_14443A_Mifare();
            vForm_14443A_Mifare.TopLevel = false;
            tabPage_Mifare.Controls.Add(vForm_14443A_Mifare);
            vForm_14443A_Mifare.Show();
            
            vForm_14443A_MifareDESFire = new Forms.Form_14443A_MifareDESFire();
            vForm_14443A_MifareDESFire.TopLevel = false;
            tabPage_MifareDESFire.Controls.Add(vForm_14443A_MifareDESFire);
            vForm_14443A_MifareDESFire.Show();

            vForm_14443A_MifarePlus = new Forms.Form_14443A_MifarePlus();
            vForm_14443A_MifarePlus.TopLevel = false;
            tabPage_MifarePlus.Controls.Add(vForm_14443A_MifarePlus);
            vForm_14443A_MifarePlus.Show();
        }

        private void InitUI()
        {
            // Index 0 is the first listed speed, 106 KBits/s, in each of the four combos.
            if (comboBox_SpeedTX_RD.Items.Count > 0) comboBox_SpeedTX_RD.SelectedIndex = 0;
            if (comboBox_SpeedRX_RD.Items.Count > 0) comboBox_SpeedRX_RD.SelectedIndex = 0;
            if (comboBox_SpeedTX_WR.Items.Count > 0) comboBox_SpeedTX_WR.SelectedIndex = 0;
            if (comboBox_SpeedRX_WR.Items.Count > 0) comboBox_SpeedRX_WR.SelectedIndex = 0;
            groupBox_ISO14443A_4.Enabled = false;
        }

        #region "Button Click"
        private void button_Setup_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Set Up ISO14443A Transaction");
            _Reader.ISO14443A_Config();
            _ShowEndMsg();
        }

        private void button_Speed_Set_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Set ISO14443A Speed");
            // SelectedIndex is cast straight to the speed enums, so the combo item order must
            // match the enum values: index 2 gives the value 2, shown as 424 KBits/s.
            _Reader.ISO14443A_SetSpeed((BririZo.Setup.ISO14443A.SpeedTx)comboBox_SpeedTX_WR.SelectedIndex, (BririZo.Setup.ISO14443A.SpeedRx)comboBox_SpeedRX_WR.SelectedIndex);
            _ShowEndMsg();
        }

        private void button_Speed_Get_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Get ISO14443A Speed");
            BririZo.Result.ISO14443A.Get_Speed ResultObj = new BririZo.Result.ISO14443A.Get_Speed();
            if (_Reader.ISO14443A_GetSpeed(ResultObj)== BririZo.Reader.ResponseFlag.Operation_success)
            {
                // The returned speeds go to the RD combos, not the WR ones, and each value must
                // fall within 0 to 3 to select one of the four items.
                comboBox_SpeedTX_RD.SelectedIndex = (int)ResultObj.SpdTx;
                comboBox_SpeedRX_RD.SelectedIndex = (int)ResultObj.SpdRx;
            }
            _ShowEndMsg();
        }

        private void button_Req_Anti_Select_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Get ISO14443A TagInfo");
            // Stale results are cleared before the reader is touched, so a failed step leaves an
            // empty list, no UID and a disabled group. Disabling the group also raises
            // EnabledChanged.
            listView_Tag_Info.Items.Clear();
            vForm_14443A_Mifare.UID = null;
            groupBox_ISO14443A_4.Enabled = false;

            BririZo.Result.ISO14443A.Request Request = new BririZo.Result.ISO14443A.Request();
            if (_Reader.ISO14443A_Request(Request) == BririZo.Reader.ResponseFlag.Operation_success)
            {
                // The tag is halted after the first request, and the wakeup request that follows
                // reaches halted tags as well as idle ones.
                if (_Reader.ISO14443A_Halt() == BririZo.Reader.ResponseFlag.Operation_success)
                {
                    BririZo.Result.ISO14443A.Req_Anti_Select Req_Anti_Select = new BririZo.Result.ISO14443A.Req_Anti_Select();
                    if (_Reader.ISO14443A_Req_Anti_Select(BririZo.Setup.ISO14443A.ReqMode.WakeupCmd, BririZo.Setup.ISO14443A.CollisionMarkValue.MaskZero, Req_Anti_Select) == BririZo.Reader.ResponseFlag.Operation_success)
                    {
                        // BitConverter gives "04-A1-2B", and removing the dashes shows "04A12B".
                        // The item text becomes subitem 0, so the three additions below bring the
                        // count to 4.
                        System.Windows.Forms.ListViewItem insert_item = new System.Windows.Forms.ListViewItem(System.BitConverter.ToString(Req_Anti_Select.UID).Replace("-", ""));
                        insert_item.SubItems.Add(System.BitConverter.ToString(Request.ATQA).Replace("-", ""));
                        // SAK is formatted as two upper-case hex digits: 8 becomes "8" and is
                        // padded to "08".
                        insert_item.SubItems.Add(Convert.ToString(Req_Anti_Select.SAK, 16).ToUpper().PadLeft(2, '0'));
                        insert_item.SubItems.Add(Req_Anti_Select.Compliant4 ? "Y" : "N");
                        listView_Tag_Info.Items.Add(insert_item);

                        vForm_14443A_Mifare.UID = Req_Anti_Select.UID;
                        groupBox_ISO14443A_4.Enabled = Req_Anti_Select.Compliant4;
                    }
                }
            }
            _ShowEndMsg();
        }

        private void button_RATS_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Send RATS Command");

            //RATS
            BririZo.Result.ISO14443A.RATS RATS = new BririZo.Result.ISO14443A.RATS();
            // Asks for a 256-byte frame size with CID 0, and changes the table only when the
            // command succeeds.
            if (_Reader.ISO14443A_RATS(BririZo.Setup.ISO14443A.FSD.Size256Bytes, BririZo.Setup.ISO14443A.CID.ID0, RATS) == BririZo.Reader.ResponseFlag.Operation_success)
            {
                foreach (ListViewItem item in listView_Tag_Info.Items)
                {
                    // A row with four subitems has no ATS column yet, so the ATS becomes the fifth
                    // subitem at index 4; otherwise the existing ATS text is replaced.
                    if (item.SubItems.Count <= 4)
                    {
                        item.SubItems.Add(System.BitConverter.ToString(RATS.ATS).Replace("-", ""));
                    }
                    else
                    {
                        if (item.SubItems[4] == null) item.SubItems.Add(System.BitConverter.ToString(RATS.ATS).Replace("-", ""));
                        else item.SubItems[4].Text = System.BitConverter.ToString(RATS.ATS).Replace("-", "");
                    }
                }
            }

            _ShowEndMsg();
        }

        private void button_PPS_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Send PPS Command");

            //PPS
            //Same Speed for TX RX
            BririZo.Result.ISO14443A.PPS PPS = new BririZo.Result.ISO14443A.PPS();
            // DSI and DRI both use DIV1, one speed for both directions. The returned flag and PPS
            // result are not used.
            _Reader.ISO14443A_PPS(BririZo.Setup.ISO14443A.CID.ID0, true, BririZo.Setup.ISO14443A.DSI.DIV1, BririZo.Setup.ISO14443A.DRI.DIV1, PPS);
            _ShowEndMsg();
        }

        private void groupBox_ISO14443A_4_EnabledChanged(object sender, EventArgs e)
        {
            // Blanks the ATS column whenever the group is enabled or disabled, so an ATS from an
            // earlier RATS is not shown for a newly selected tag.
            foreach (ListViewItem item in listView_Tag_Info.Items)
            {
                if ((item.SubItems.Count > 4) && (item.SubItems[4] != null))
                {
                    item.SubItems[4].Text = "";
                }
            }
        }

        #endregion

        private void button_Transparent_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Transmit ISO14443A Arbitrary Data");

            //Get Input
            string input = textBox_Transparent_Data.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            // Spaces, dashes and commas are stripped before conversion, so "04 A1-2B,3C" becomes
            // "04A12B3C".
            byte[] Data = BririZo.ByteUtility.HexToByte(input);

            BririZo.Result.ISO14443A.Transparent_Output Transparent_Output = new BririZo.Result.ISO14443A.Transparent_Output();
            // Sends the bytes using the 256 ms timeout mode. The response object is filled but not
            // shown on this form.
            _Reader.ISO14443A_Transparent_With_CRC(BririZo.Setup.ISO14443A.TimeOutMode.Use256ms, Data, Transparent_Output);

            _ShowEndMsg();
        }
    }
}
