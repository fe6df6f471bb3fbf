/*
 * Drives a Mifare card through a supplied Reader. Setting must provide the Reader and the UID
 * setter the card serial before any button is used. Each button handler raises __ShowStartMsg with
 * an action name, reads the selected key, sector, block or value from the controls, makes one
 * Reader call, then raises __ShowEndMsg. Both events are invoked without a null check, so they
 * need subscribers. Choosing a sector rebuilds the block list, so every Reader call targets an
 * absolute block number from that list.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BririZo;
using static BririZo.Setup.Mifare;
using static BririZo.Result.Mifare;

namespace BririZo_Demo.Forms
{
    public partial class Form_14443A_Mifare : Form
    {
        //Event and Delegate
        public delegate void ShowStartMsgEventHandler(string Action_Name);
        /// <summary>
        /// Raised first in every handler, naming the action; __ShowEndMsg closes it on every return
        /// path.
        /// </summary>
        public event ShowStartMsgEventHandler __ShowStartMsg;

        public delegate void ShowEndMsgEventHandler();
        public event ShowEndMsgEventHandler __ShowEndMsg;

        private Reader _Reader;
        /// <summary>
        /// Card UID kept only for authentication, which derives a four-byte serial from it.
        /// </summary>
        private byte[] _UID;

        /// <summary>
        /// Write-only, so the form never exposes the stored UID.
        /// </summary>
        public byte[] UID
        {
            set { _UID = value; }
        }

        public Form_14443A_Mifare()
        {
            InitializeComponent();
            // InitUI fills the combo boxes that InitializeComponent creates, so it must run after
            // it.
            InitUI();
        }

        public void Setting(Reader Reader)
        {
            _Reader = Reader;
        }

        private void InitUI()
        {
            //Authentication UI
            if (comboBox_Select_Key.Items.Count > 0)
                comboBox_Select_Key.SelectedIndex = 0;

            // Sixteen sectors, numbered 0 to 15.
            for (int i = 0; i <= 15; i++)
                comboBox_Sector_Num.Items.Add(i);
            if (comboBox_Sector_Num.Items.Count > 0)
                comboBox_Sector_Num.SelectedIndex = 0;

            SetBlockNum(comboBox_Sector_Num.SelectedIndex);
        }

        //Authentication UI
        private void comboBox_Sector_Num_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBlockNum(comboBox_Sector_Num.SelectedIndex);
        }

        /// <summary>
        /// Lists the four absolute block numbers of a sector, 4*sector to 4*sector+3; for example,
        /// sector 2 gives 8, 9, 10 and 11, and the last of the four is the sector trailer.
        /// </summary>
        private void SetBlockNum(int sector_num)
        {
            comboBox_Block_Num.Items.Clear();
            for (int block_num = 0; block_num <= 3; block_num++)
                comboBox_Block_Num.Items.Add(4 * sector_num + block_num);

            if (comboBox_Block_Num.Items.Count > 0)
                comboBox_Block_Num.SelectedIndex = 0;
        }

        private void button_Load_Key_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Load Mifare Key");
            
            string key_str = textBox_Key.Text;

            //清除分隔符號
            key_str = key_str.Replace(" ", "");
            key_str = key_str.Replace("-", "");
            key_str = key_str.Replace(",", "");

            // Separators are stripped first, so "FF-FF-FF-FF-FF-FF" and "FFFFFFFFFFFF" give the
            // same six bytes.
            byte[] key_6byte = ByteUtility.HexToByte(key_str);
            _Reader.Mifare_Loadkey(key_6byte);

            __ShowEndMsg();
        }

        private void button_Authentication_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Authentication Mifare Block");

            // A null UID leaves four zero bytes. A 7-byte UID supplies its bytes 3 to 6, and a UID
            // shorter than four bytes is copied to the front, with zeros after it.
            Byte[] serial = new Byte[4];            //M1卡的序號為4位元組
            if (_UID != null)
            {
                if (_UID.Length > 4)
                    Array.Copy(_UID, _UID.Length - 4, serial, 0, 4);     //假如UID超過4碼，取UID的後面4碼
                else
                    Array.Copy(_UID, 0, serial, 0, _UID.Length);         //假如UID不足4碼，直接複製UID
            }

            // The combo index is cast to SelectKey in list order: 0 is KeyA and 1 is KeyB.
            _Reader.Mifare_Authentication((SelectKey)comboBox_Select_Key.SelectedIndex, Convert.ToByte(comboBox_Block_Num.SelectedItem), serial);

            __ShowEndMsg();
        }

        private void button_Read_Block_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Read Mifare Block Data");
            
            // Cleared before the read, so a failed read leaves the list empty instead of showing
            // stale data.
            listView_Block_Data.Items.Clear();

            ReadBlock rByte_16 = new ReadBlock();

            if (_Reader.Mifare_ReadBlock(Convert.ToByte(comboBox_Block_Num.SelectedItem), rByte_16) == Reader.ResponseFlag.Operation_success)
            {
                byte block_num = Convert.ToByte(comboBox_Block_Num.SelectedItem);
                string str_data = "";

                // In a trailer, the 16 bytes are split 6-4-6: bytes 0-5 are KeyA, 6-9 are the
                // access bits and 10-15 are KeyB, shown as three hex groups joined by dashes.
                if (block_num % 4 == 3)     //若是Sector Trailer，顯示KeyA、Access、KeyB
                {
                    str_data = BitConverter.ToString(rByte_16.Block16Bytes, 0, 6).Replace("-", "");
                    str_data += "-";
                    str_data += BitConverter.ToString(rByte_16.Block16Bytes, 6, 4).Replace("-", "");
                    str_data += "-";
                    str_data += BitConverter.ToString(rByte_16.Block16Bytes, 10, 6).Replace("-", "");
                }
                else
                {
                    str_data = BitConverter.ToString(rByte_16.Block16Bytes).Replace("-", "");
                }

                ListViewItem lv_item = new ListViewItem(block_num.ToString());
                lv_item.SubItems.Add(str_data);
                listView_Block_Data.Items.Add(lv_item);
            }
            __ShowEndMsg();
        }

        private void button_Write_Block_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Write Mifare Block Data");
            String sData = textBox_Write_Data_16Byte.Text;

            //清除分隔符號
            sData = sData.Replace(" ", "");
            sData = sData.Replace("-", "");
            sData = sData.Replace(",", "");

            byte[] bData = ByteUtility.HexToByte(sData);

            // The text box MaxLength of 32 hex digits limits the input to 16 bytes; shorter input
            // is passed on as parsed.
            _Reader.Mifare_WriteBlock(Convert.ToByte(comboBox_Block_Num.SelectedItem), bData);
            __ShowEndMsg();
        }

        private void button_Value_Read_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Read Mifare Value Data");
            
            // Blanked first, so a failed read shows nothing.
            textBox_Value_Read.Text = "";

            ReadValue rByte4 = new ReadValue();


            if (_Reader.Mifare_ReadValue(Convert.ToByte(comboBox_Block_Num.SelectedItem), rByte4) == Reader.ResponseFlag.Operation_success)
            {
                textBox_Value_Read.Text = rByte4.Value.ToString();
            }

            __ShowEndMsg();
        }

        private void button_Value_Initial_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Initial Mifare Value Data");

            int data_int;                                   //儲存十進位整數
            // Empty or non-integer input skips the Reader call without any message.
            if (!string.IsNullOrEmpty(textBox_Value.Text) && int.TryParse(textBox_Value.Text, out data_int))           //確認輸入的資料皆為數字
            {
                // The block list index i holds block 4*sector+i, so index % 4 equals block % 4;
                // this rejects the sector trailer.
                if (comboBox_Block_Num.SelectedIndex % 4 == 3)
                {
                    MessageBox.Show("Block Num Failed !", "Warning");
                    __ShowEndMsg();
                    return;
                }

                _Reader.Mifare_InitialValue(Convert.ToByte(comboBox_Block_Num.SelectedItem), data_int);
            }
            __ShowEndMsg();
        }

        private void button_Value_Increment_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Increment Mifare Value Data");

            int data_int;                                   //儲存十進位整數
            if (string.IsNullOrEmpty(textBox_Value.Text) || !int.TryParse(textBox_Value.Text, out data_int))          //確認輸入的資料皆為數字
            {
                __ShowEndMsg();
                return;
            }

            // GetBytes gives the four bytes of the int in machine byte order; on little-endian
            // hardware 5 becomes 05 00 00 00. The same block is both the source and the transfer
            // target.
            _Reader.Mifare_Increment_Transfer(Convert.ToByte(comboBox_Block_Num.SelectedItem), BitConverter.GetBytes(data_int), Convert.ToByte(comboBox_Block_Num.SelectedItem));
            __ShowEndMsg();
        }

        private void button_Value_Decrement_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Decrement Mifare Value Data");

            int data_int;                                   //儲存十進位整數
            if (string.IsNullOrEmpty(textBox_Value.Text) || !int.TryParse(textBox_Value.Text, out data_int))          //確認輸入的資料皆為數字
            {
                __ShowEndMsg();
                return;
            }

            // Mirrors increment: same input check, byte conversion and single block as source and
            // target.
            _Reader.Mifare_Decrement_Transfer(Convert.ToByte(comboBox_Block_Num.SelectedItem), BitConverter.GetBytes(data_int), Convert.ToByte(comboBox_Block_Num.SelectedItem));
            __ShowEndMsg();

        }
    }
}
