/*
 * Windows Forms panel that reads and writes Ultralight blocks through the Reader passed to
 * Setting, which must be called before any button is clicked. Each handler raises __ShowStartMsg,
 * uses the combo box index as the block number, and then raises __ShowEndMsg. Both events are
 * invoked without a null check.
 */
using System;
using BririZo;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_14443A_Ultralight : Form
    {
        Reader _Reader;

        public Form_14443A_Ultralight()
        {
            InitializeComponent();
            InitUI();
        }

        public void Setting(Reader Reader)
        {
            _Reader = Reader;
        }

        private void InitUI()
        {
            // The 48 entries run from "00" to "2F", so each entry's index equals the block number
            // it shows.
            for (int i = 0; i < 48; i++)
            {
                comboBox_Block_Num.Items.Add(i.ToString("X").PadLeft(2, '0'));
            }

            if (comboBox_Block_Num.Items.Count > 0)
                comboBox_Block_Num.SelectedIndex = 0;
        }

        #region << Event [ShowStartMsgEventHandler] >>

        public delegate void ShowStartMsgEventHandler(string Action_Name);
        public event ShowStartMsgEventHandler __ShowStartMsg;

        #endregion

        #region << Event [ShowEndMsgEventHandler] >>

        public delegate void ShowEndMsgEventHandler();
        public event ShowEndMsgEventHandler __ShowEndMsg;

        #endregion

        private void button_Read_Block_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Read Ultralight Block Data");

            listView_Block_Data.Items.Clear();

            // On success the loop splits bytes 0 to 15 of Block16Bytes into four rows; any other
            // flag leaves the list empty.
            BririZo.Result.MifareUltralight.ReadBlock result = new BririZo.Result.MifareUltralight.ReadBlock();

            //16 Byte Read
            if (_Reader.MifareUltralight_ReadBlock((byte)comboBox_Block_Num.SelectedIndex, result) == Reader.ResponseFlag.Operation_success)
            {
                //16Byte 데이터 읽었을 경우.. [4Byte씩 나눠서 리스트뷰에 넣는다.]

                for (int nRead = 0; nRead < 4; nRead++)
                {
                    // Labels count up from the selected block without padding, so 2E gives rows
                    // 2E, 2F, 30, 31.
                    string BlockNum = ((byte)(comboBox_Block_Num.SelectedIndex + nRead)).ToString("X");
                    // Row nRead shows bytes nRead*4 to nRead*4+3, so row 2 shows bytes 8 to 11.
                    string BlockData = BitConverter.ToString(result.Block16Bytes, (nRead * 4), 4).Replace("-", "");
                    ListViewItem item = new ListViewItem(BlockNum);
                    item.SubItems.Add(BlockData);
                    listView_Block_Data.Items.Add(item);
                }
            }

            __ShowEndMsg();
        }

        private void button_Write_Block_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Write Ultralight Block Data");

            // Separators are removed before HexToByte, but the box's 8-character limit counts
            // them.
            string strWriteData = textBox_Write_Data_4Byte.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            byte[] WriteData = ByteUtility.HexToByte(strWriteData);

            _Reader.MifareUltralight_WriteBlock((byte)comboBox_Block_Num.SelectedIndex, WriteData);

            __ShowEndMsg();
        }

        private void button_Write_Compat_Block_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Write Compat Ultralight Block Data");

            // This box allows 32 characters, enough for 16 bytes of bare hex.
            string strWriteData = textBox_Write_Data_16Byte.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            byte[] WriteData = ByteUtility.HexToByte(strWriteData);

            _Reader.MifareUltralight_WriteCompat((byte)comboBox_Block_Num.SelectedIndex, WriteData);

            __ShowEndMsg();
        }
    }
}
