/*
 * Drives an NFC reader from a Windows Forms window through one shared reader object whose log goes
 * to the rich text box. The constructor fills the port list and the Mifare sector and block lists;
 * each button then calls one reader method on the UI thread. Results are shown only when a call
 * returns Operation_success. Mifare authentication reads the UID box, which Get UID fills, so that
 * box links the two groups of controls.
 */
namespace CT_NFC_C3x5_SDK_Sample
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Sample : Form
    {
        /// <summary>
        /// Every handler calls this one instance, so a device opened with Open is the one later
        /// reads, writes and Close act on.
        /// </summary>
        BririZo.Reader NFCReader = new BririZo.Reader();

        public Sample()
        {
            InitializeComponent();

            // The log box is handed to the reader before the port lookup below makes its first
            // reader call.
            NFCReader.Dev_SetLog(richTextBox_Log);
            GetComport();
            InitMifareSector();
        }

        private void button_Clear_Log_Click(object sender, EventArgs e)
        {
            richTextBox_Log.Clear();
        }

        private void GetComport()
        {
            // Clearing first makes each refresh rebuild the list instead of appending the same
            // ports again.
            comboBox_Comport.Items.Clear();

            string[] Port_Array = NFCReader.Dev_GetPort();
            comboBox_Comport.Items.AddRange(Port_Array);

            // With no ports found, SelectedIndex stays -1, which the Open handler checks before
            // reading SelectedItem.
            if (comboBox_Comport.Items.Count > 0)
            {
                comboBox_Comport.SelectedIndex = 0;
            }
            // The baud rate starts at the first entry, 115200; a port refresh keeps the one chosen.
            if (comboBox_Baudrate.SelectedIndex == -1 && comboBox_Baudrate.Items.Count > 0)
            {
                comboBox_Baudrate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilding on each click picks up ports attached after start-up, but it also resets the
        /// selection to the first port.
        /// </summary>
        private void comboBox_Comport_Click(object sender, EventArgs e)
        {
            GetComport();
        }

        private void button_Device_Open_Click(object sender, EventArgs e)
        {
            if (comboBox_Comport.SelectedIndex == -1)
            {
                MessageBox.Show("No Device Found !");
                return;
            }

            int iBaudRate = 0;
            // The baud items are fixed digit strings such as "38400", so this parse fails only if
            // the list is changed to hold something else.
            if (!int.TryParse(comboBox_Baudrate.SelectedItem.ToString(), out iBaudRate))
            {
                MessageBox.Show("BaudRate Error !");
                return;
            }

            // The return value of the open call is not checked here.
            NFCReader.Dev_OpenWithBR(comboBox_Comport.SelectedItem.ToString(), iBaudRate);
        }

        private void button_Device_Close_Click(object sender, EventArgs e)
        {
            NFCReader.Dev_Close();
        }

        private void button_ISO14443A_Config_Click(object sender, EventArgs e)
        {
            NFCReader.ISO14443A_Config();
        }

        private void button_GetTagInfo_Click(object sender, EventArgs e)
        {
            // The boxes are emptied first, so a failure at any later step leaves them blank rather
            // than showing the previous tag.
            ClearTagInfo();

            BririZo.Result.ISO14443A.Request iso14443aRequest = new BririZo.Result.ISO14443A.Request();
            if (NFCReader.ISO14443A_Request(iso14443aRequest) == BririZo.Reader.ResponseFlag.Operation_success)
            {
                if (NFCReader.ISO14443A_Halt() == BririZo.Reader.ResponseFlag.Operation_success)
                {
                    BririZo.Result.ISO14443A.Req_Anti_Select iso14443AReqAntiSelect = new BririZo.Result.ISO14443A.Req_Anti_Select();
                    // ReqMode.WakeupCmd also wakes a card halted just before, so the same card answers
                    // anticollision. ATQA still comes from the first request.
                    if (NFCReader.ISO14443A_Req_Anti_Select(BririZo.Setup.ISO14443A.ReqMode.WakeupCmd, BririZo.Setup.ISO14443A.CollisionMarkValue.MaskZero, iso14443AReqAntiSelect) == BririZo.Reader.ResponseFlag.Operation_success)
                    {
                        // UID bytes {0x04, 0xA1} become "04A1". The dashes must stay stripped
                        // because the authentication handler parses this box without removing
                        // them.
                        textBox_UID.Text = BitConverter.ToString(iso14443AReqAntiSelect.UID).Replace("-", "");
                        textBox_ATQA.Text = BitConverter.ToString(iso14443aRequest.ATQA).Replace("-", ""); 
                        // SAK 0x08 gives "8" in base 16, which PadLeft turns into "08".
                        textBox_SAK.Text = Convert.ToString(iso14443AReqAntiSelect.SAK, 16).ToUpper().PadLeft(2, '0');
                    }
                }
            }
        }

        private void ClearTagInfo()
        {
            textBox_UID.Text = "";
            textBox_ATQA.Text = "";
            textBox_SAK.Text = "";
        }

        private void button_UltraLight_Read_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_UltraLight_Read_Block_Num.Text))
            {
                MessageBox.Show("UltraLight Read Block Num Error !");
                return;
            }

            listView_UltraLight_Read_Data.Items.Clear();

            // The box holds at most two hex digits, so "0A" gives block 10. A non-hex entry makes
            // Convert.ToByte throw, and nothing here catches it.
            byte _BaseBlock = Convert.ToByte(textBox_UltraLight_Read_Block_Num.Text, 16);

            BririZo.Result.MifareUltralight.ReadBlock result = new BririZo.Result.MifareUltralight.ReadBlock();
            if (NFCReader.MifareUltralight_ReadBlock(_BaseBlock, result) == BririZo.Reader.ResponseFlag.Operation_success)
            {
                // One read returns 16 bytes, shown as four 4-byte rows. Base 0x0A gives rows 0A,
                // 0B, 0C and 0D, holding bytes 0–3, 4–7, 8–11 and 12–15.
                for (int i = 0; i < 4; i++)
                {
                    string _BlockNum = (_BaseBlock + i).ToString("X").PadLeft(2, '0');
                    string _BlockData = BitConverter.ToString(result.Block16Bytes, 4 * i, 4).Replace("-", "");

                    ListViewItem item = new ListViewItem(_BlockNum);

                    item.SubItems.Add(_BlockData);

                    listView_UltraLight_Read_Data.Items.Add(item);
                }
            }
        }

        private void button_UltraLight_Write_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_UltraLight_Write_Block_Num.Text))
            {
                MessageBox.Show("UltraLight Write Block Num Error !");
                return;
            }

            byte _BlockNum = Convert.ToByte(textBox_UltraLight_Write_Block_Num.Text, 16);
            // Dashes are removed so "01-02-03-04" and "01020304" give the same four bytes. The box
            // allows at most eight characters.
            byte[] _BlockData = BririZo.ByteUtility.HexToByte(textBox_UltraLight_Write_Data.Text.Replace("-", ""));

            NFCReader.MifareUltralight_WriteBlock(_BlockNum, _BlockData);
        }

        private void InitMifareSector()
        {
            // Sectors 0 to 15 are offered.
            for (int i = 0; i <= 15; i++)
            {
                comboBox_Mifare_Sector.Items.Add(i);
            }
            if (comboBox_Mifare_Sector.Items.Count > 0)
            {
                comboBox_Mifare_Sector.SelectedIndex = 0;
            }

            // Setting SelectedIndex above already ran the change handler, so this call rebuilds
            // the same four block entries.
            SetMifareBlockNum(comboBox_Mifare_Sector.SelectedIndex);
        }

        private void SetMifareBlockNum(int sector_num)
        {
            comboBox_Mifare_Block.Items.Clear();

            for (int i = 0; i <= 3; i++)
            {
                // Sector s lists blocks 4s to 4s+3, so sector 3 gives 12, 13, 14 and 15.
                comboBox_Mifare_Block.Items.Add(4 * sector_num + i);
            }
            if (comboBox_Mifare_Block.Items.Count > 0)
            {
                comboBox_Mifare_Block.SelectedIndex = 0;
            }
        }

        private void comboBox_Mifare_Sector_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMifareBlockNum(comboBox_Mifare_Sector.SelectedIndex);
        }

        private void button_Mifare_Load_Key_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_Mifare_Key.Text))
            {
                MessageBox.Show("Mifare Key Error !");
                return;
            }

            // At most twelve hex characters fit in the box, which is six bytes once dashes are
            // removed.
            byte[] _Key = BririZo.ByteUtility.HexToByte(textBox_Mifare_Key.Text.Replace("-", ""));
            NFCReader.Mifare_Loadkey(_Key);
        }

        private void button_Mifare_Authentication_Click(object sender, EventArgs e)
        {
            // The UID normally comes from Get UID, but a typed value is used just the same.
            if (string.IsNullOrEmpty(textBox_UID.Text))
            {
                MessageBox.Show("Mifare UID Error !");
                return;
            }

            BririZo.Setup.Mifare.SelectKey _MifareKeyMode = radioButton_Mifare_KeyA.Checked ? BririZo.Setup.Mifare.SelectKey.KeyA : BririZo.Setup.Mifare.SelectKey.KeyB;

            // The items are ints built by SetMifareBlockNum, from 0 up to 63, so each one fits in
            // a byte.
            byte _BlockNum = Convert.ToByte(comboBox_Mifare_Block.SelectedItem);
            // No dash stripping is done here, so this relies on the dash-free format that Get UID
            // writes.
            byte[] _UID = BririZo.ByteUtility.HexToByte(textBox_UID.Text);

            NFCReader.Mifare_Authentication(_MifareKeyMode, _BlockNum, _UID);
        }

        private void button_Mifare_Read_Click(object sender, EventArgs e)
        {
            textBox_Mifare_Read_Data.Text = "";

            byte _BlockNum = Convert.ToByte(comboBox_Mifare_Block.SelectedItem);

            BririZo.Result.Mifare.ReadBlock result = new BririZo.Result.Mifare.ReadBlock();
            // On failure the box stays empty because it was cleared above.
            if(NFCReader.Mifare_ReadBlock(_BlockNum, result)== BririZo.Reader.ResponseFlag.Operation_success)
            {
                textBox_Mifare_Read_Data.Text = BitConverter.ToString(result.Block16Bytes).Replace("-","");
            }
        }

        private void button_Mifare_Write_Click(object sender, EventArgs e)
        {
            byte _BlockNum = Convert.ToByte(comboBox_Mifare_Block.SelectedItem);
            // The box allows 32 hex characters, which is one 16-byte block.
            byte[] _BlockData = BririZo.ByteUtility.HexToByte(textBox_Mifare_Write_Data.Text.Replace("-", ""));

            NFCReader.Mifare_WriteBlock(_BlockNum, _BlockData);
        }
    }
}
