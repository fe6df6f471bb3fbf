/*
 * Drives ISO14443B card operations through a reader object that Setting hands in. Every button
 * handler follows the same order: it raises _ShowStartMsg, calls the reader, then raises
 * _ShowEndMsg. Request and Wakeup list the card that answers and store its PUPI in Card_PUPI.
 * ATTRIB and Halt later send that stored PUPI, and a successful ATTRIB writes the card identifier
 * into the list's fourth column.
 */
using System;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_14443B : Form
    {
        /// <summary>
        /// Null until Setting runs, and every handler dereferences it, so Setting must come before
        /// any button click.
        /// </summary>
        private BririZo.Reader _Reader;
        // The PUPI of the card found last; ATTRIB and Halt address it. All zero until a card answers.
        private byte[] Card_PUPI = new byte[4];

        public delegate void ShowStartMsgEventHandler(string Action_Name);
        public delegate void ShowEndMsgEventHandler();

        /// <summary>
        /// Both events are invoked without a null check, so each needs a subscriber before a button
        /// is clicked, or the handler throws NullReferenceException.
        /// </summary>
        public event ShowStartMsgEventHandler _ShowStartMsg;
        public event ShowEndMsgEventHandler _ShowEndMsg;

        public Form_14443B()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the combo boxes only exist once it has run.
            InitUI();
        }

        public void Setting(BririZo.Reader Reader)
        {
            _Reader = Reader;
        }

        private void InitUI()
        {
            // Selects the first entry only when the designer filled the list; otherwise
            // SelectedIndex stays -1.
            if (comboBox_SpeedTX_RD.Items.Count > 0) comboBox_SpeedTX_RD.SelectedIndex = 0;
            if (comboBox_SpeedRX_RD.Items.Count > 0) comboBox_SpeedRX_RD.SelectedIndex = 0;
            if (comboBox_SpeedTX_WR.Items.Count > 0) comboBox_SpeedTX_WR.SelectedIndex = 0;
            if (comboBox_SpeedRX_WR.Items.Count > 0) comboBox_SpeedRX_WR.SelectedIndex = 0;
            if (comboBox_Slot.Items.Count > 0) comboBox_Slot.SelectedIndex = 0;
        }

        private void button_Setup_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Set Up ISO14443B Transaction");
            _Reader.ISO14443B_Config();
            _ShowEndMsg();
        }

        private void button_Speed_Set_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Set ISO14443B Speed");
            // The combo order matches the enum order, as on the ISO14443A page.
            _Reader.ISO14443B_SetSpeed((BririZo.Setup.ISO14443B.SpeedTx)comboBox_SpeedTX_WR.SelectedIndex, (BririZo.Setup.ISO14443B.SpeedRx)comboBox_SpeedRX_WR.SelectedIndex);
            _ShowEndMsg();
        }

        private void button_Speed_Get_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Get ISO14443B Speed");
            BririZo.Result.ISO14443B.Get_Speed ResultObj = new BririZo.Result.ISO14443B.Get_Speed();
            // The read-side combos change only on success. Their index is the enum's numeric
            // value, so a value outside the item range makes the SelectedIndex setter throw
            // ArgumentOutOfRangeException.
            if (_Reader.ISO14443B_GetSpeed(ResultObj) == BririZo.Reader.ResponseFlag.Operation_success)
            {
                comboBox_SpeedTX_RD.SelectedIndex = (int)ResultObj.SpdTx;
                comboBox_SpeedRX_RD.SelectedIndex = (int)ResultObj.SpdRx;
            }
            _ShowEndMsg();
        }

        private void button_Request_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("ISO14443B Request");
            // Clearing first leaves the list empty when no card answers, but Card_PUPI still holds
            // the last card's PUPI.
            listView_Tag_Info.Items.Clear();
            BririZo.Result.ISO14443B.Request Request = new BririZo.Result.ISO14443B.Request();
            // The slot combo index is cast straight to NumOfSlot, so its item order must match
            // that enum.
            if (_Reader.ISO14443B_Request(GetAFI(), (BririZo.Setup.ISO14443B.NumOfSlot)comboBox_Slot.SelectedIndex, Request) == BririZo.Reader.ResponseFlag.Operation_success)
                ShowCard(Request.PUPI, Request.AppData, Request.ProtoInfo);
            _ShowEndMsg();
        }

        private void button_Wakeup_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("ISO14443B Wakeup");
            listView_Tag_Info.Items.Clear();
            BririZo.Result.ISO14443B.WakeUp WakeUp = new BririZo.Result.ISO14443B.WakeUp();
            if (_Reader.ISO14443B_Wakeup(GetAFI(), (BririZo.Setup.ISO14443B.NumOfSlot)comboBox_Slot.SelectedIndex, WakeUp) == BririZo.Reader.ResponseFlag.Operation_success)
                ShowCard(WakeUp.PUPI, WakeUp.AppData, WakeUp.ProtoInfo);
            _ShowEndMsg();
        }

        /// <summary>
        /// An empty AFI box asks every family (AFI 00).
        /// </summary>
        private byte GetAFI()
        {
            byte AFI = 0x00;
            // PadLeft turns a single digit into a full byte, so "A" becomes "0A". An empty box
            // becomes "00", and longer text is passed unpadded.
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_AFI.Text.PadLeft(2, '0'), ref AFI);
            return AFI;
        }

        private void ShowCard(byte[] pupi, byte[] AppData, byte[] ProtoInfo)
        {
            // Stores a reference to the result's own array, not a copy.
            Card_PUPI = pupi;
            // BitConverter gives "01-02-0A", and removing the dashes shows "01020A". The empty
            // fourth column is filled later by ATTRIB.
            ListViewItem item = new ListViewItem(BitConverter.ToString(pupi).Replace("-", ""));
            item.SubItems.Add(BitConverter.ToString(AppData).Replace("-", ""));
            item.SubItems.Add(BitConverter.ToString(ProtoInfo).Replace("-", ""));
            item.SubItems.Add("");
            listView_Tag_Info.Items.Add(item);
        }

        private void button_ATTRIB_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Send ATTRIB Command");
            BririZo.Result.ISO14443B.ATTRIB ATTRIB = new BririZo.Result.ISO14443B.ATTRIB();
            // The parameters are fixed: default TR0 and TR1, 106 kbit/s both ways, 256-byte
            // frames, CID 0 and no higher-layer data.
            if (_Reader.ISO14443B_ATTRIB(Card_PUPI, BririZo.Setup.ISO14443B.TR0.defaultTime, BririZo.Setup.ISO14443B.TR1.defaultTime, false, false,
                                         BririZo.Setup.ISO14443B.SpeedTx.Spd_106Kb, BririZo.Setup.ISO14443B.SpeedRx.Spd_106Kb, BririZo.Setup.ISO14443B.MaxFrameSize.Size256bytes,
                                         true, BririZo.Setup.ISO14443B.CID.ID0, new byte[0], ATTRIB) == BririZo.Reader.ResponseFlag.Operation_success)
            {
                // Every listed row gets the identifier, although Request and Wakeup add at most
                // one row per call.
                foreach (ListViewItem item in listView_Tag_Info.Items)
                    item.SubItems[3].Text = ATTRIB.CardIdentifier.ToString();
            }
            _ShowEndMsg();
        }

        private void button_Halt_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Halt ISO14443B Card");
            _Reader.ISO14443B_Halt(Card_PUPI);
            _ShowEndMsg();
        }

        private void button_Deselect_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Deselect ISO14443B Card");
            _Reader.ISO14443B_Deselect();
            _ShowEndMsg();
        }

        private void button_Transparent_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Transmit ISO14443B Arbitrary Data");
            // Separators are stripped before parsing, so "01 02-03,04" becomes "01020304".
            string input = textBox_Transparent_Data.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            byte[] Data = BririZo.ByteUtility.HexToByte(input);
            BririZo.Result.ISO14443B.Transparent_Output Transparent_Output = new BririZo.Result.ISO14443B.Transparent_Output();
            _Reader.ISO14443B_Transparent_With_CRC(BririZo.Setup.ISO14443B.TimeOutMode.Use256ms, Data, Transparent_Output);
            _ShowEndMsg();
        }
    }
}
