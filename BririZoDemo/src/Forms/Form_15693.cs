/*
 * A borderless WinForms page that drives an ISO 15693 reader through the `BririZo.Reader` passed
 * to `Setting`, which must be called before any button is used. Nearly every click handler follows
 * the same sequence: raise `_ShowStartMsg` with an action label, call one `ISO15693_*` method,
 * then raise `_ShowEndMsg`. Inventory results fill a list, and choosing a row copies its UID into
 * `textBox_UID`. Tag commands first call `GetOperationMode`, which sets the shared `mode` and
 * `bUID` fields from the mode radio buttons and that text box. Hex text fields are converted to
 * bytes by `BririZo.ByteUtility` before each call.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BririZo_Demo.Forms {
    public partial class Form_15693 : Form {
        #region delegate

        #region EventHandler

        /// <summary>
        /// Handler type for the start notice; it receives the action label that each click handler
        /// passes.
        /// </summary>
        public delegate void ShowStartMsgEventHandler(string Action_Name);

        /// <summary>
        /// Both events are invoked without a null check, so a subscriber must be attached to each
        /// before any button is clicked.
        /// </summary>
        public event ShowStartMsgEventHandler _ShowStartMsg;


        /// <summary>
        /// Handler type for the end notice, which carries no data.
        /// </summary>
        public delegate void ShowEndMsgEventHandler();
        /// <summary>
        /// Raised after the reader call, and also on every early return that follows a start
        /// notice, so start and end always come in pairs. `Select` and `Stay Quiet` are the
        /// exceptions: when their UID check fails they return before raising either event.
        /// </summary>
        public event ShowEndMsgEventHandler _ShowEndMsg;

        #endregion

        #endregion

        /// <summary>
        /// The reader is stored by `Setting`, and every command handler uses it.
        /// </summary>
        BririZo.Reader _Reader;
        /// <summary>
        /// The UID bytes for the next tag command. `CheckUID` fills it by parsing `textBox_UID`,
        /// and `GetOperationMode` resets it to an empty array first.
        /// </summary>
        byte[] bUID;
        /// <summary>
        /// Written by `GetOperationMode` just before each addressed command reads it, so a stale
        /// value is never sent.
        /// </summary>
        BririZo.Setup.ISO15693.OperationMode mode;
        public void Setting(BririZo.Reader Reader) {
            _Reader = Reader;
        }

        /// <summary>
        /// `InitializeComponent` must run first, because `InitUI` reads and sets the controls it
        /// creates.
        /// </summary>
        public Form_15693() {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Each speed combo starts at index 0. This means the casts in the SET handler begin from
        /// the first enum value and never from -1.
        /// </summary>
        private void InitUI() {
            if (comboBox_SpeedTX_RD.Items.Count > 0)
                comboBox_SpeedTX_RD.SelectedIndex = 0;

            if (comboBox_SpeedRX_RD.Items.Count > 0)
                comboBox_SpeedRX_RD.SelectedIndex = 0;

            if (comboBox_SpeedTX_WR.Items.Count > 0)
                comboBox_SpeedTX_WR.SelectedIndex = 0;

            if (comboBox_SpeedRX_WR.Items.Count > 0)
                comboBox_SpeedRX_WR.SelectedIndex = 0;

            // `Select` and `Stay Quiet` stay disabled until a row is chosen while Address mode is
            // on.
            CloseBtn();

            // Unchecking a box that is already unchecked does not raise `CheckedChanged`, so the
            // paired button is disabled directly here.
            checkBox_AFI_Write.Checked = false;
            button_AFI_Write.Enabled = false;

            checkBox_DSFID_Write.Checked = false;
            button_DSFID_Write.Enabled = false;

            checkBox_Lock_Block.Checked = false;
            button_Lock_Block.Enabled = false;

        }

        private void button_Setup_Click(object sender, EventArgs e) {
            _ShowStartMsg("Set Up ISO15693 Transaction");

            _Reader.ISO15693_Config();
            _ShowEndMsg();
        }

        private void button_Speed_Set_Click(object sender, EventArgs e) {
            _ShowStartMsg("Set ISO15693 Speed");

            // The selected index is cast straight to the speed enums, so the combo item order must
            // match the enum order. For example, choosing "1 out of 4" (index 1) sends `SpeedTx`
            // value 1.
            _Reader.ISO15693_SetSpeed((BririZo.Setup.ISO15693.SpeedTx)comboBox_SpeedTX_WR.SelectedIndex,
                                      (BririZo.Setup.ISO15693.SpeedRx)comboBox_SpeedRX_WR.SelectedIndex);
            _ShowEndMsg();
        }

        private void button_Speed_Get_Click(object sender, EventArgs e) {
            _ShowStartMsg("Get ISO15693 Speed");

            // The result object is filled in by `ISO15693_GetSpeed`. The combos are changed only
            // when the call reports success.
            BririZo.Result.ISO15693.Get_Speed Spd = new BririZo.Result.ISO15693.Get_Speed();

            if (_Reader.ISO15693_GetSpeed(Spd) == BririZo.Reader.ResponseFlag.Operation_success) {
                // The reverse cast maps the reported enum back to an index in the read-back (RD)
                // combos. The WR combos, which feed SET, are left untouched.
                comboBox_SpeedTX_RD.SelectedIndex = (byte)Spd.SpdTx;
                comboBox_SpeedRX_RD.SelectedIndex = (byte)Spd.SpdRx;
            }

            _ShowEndMsg();
        }

        private void button_Inventory_Click(object sender, EventArgs e) {
            _ShowStartMsg("Inventory Slot");

            // The old list is cleared and `Select`/`Stay Quiet` are disabled, because any earlier
            // selection is gone.
            listView_Inventory_List.Items.Clear();
            CloseBtn();

            // AFI stays 0x00 unless the option flag is checked. The text is padded to two hex
            // digits first, so "5" becomes "05" and then 0x05.
            byte AFI = 0x00;
            if (checkBox_AFI_Flag.Checked)
                BririZo.ByteUtility.ConvertHexStr2Byte(textBox_AFI_Value.Text.PadLeft(2, '0'), ref AFI);

            //1 Slot
            if (radioButton_Inventory1.Checked) {
                BririZo.Result.ISO15693.Inventory1Slot Inv1Slot = new BririZo.Result.ISO15693.Inventory1Slot();

                // The AFI checkbox state and value are passed as the fourth and fifth arguments.
                // The remaining flags and arguments are fixed.
                if (_Reader.ISO15693_Inventory1Slot(false, false, false, checkBox_AFI_Flag.Checked,
                                                    AFI, 0x00, null, Inv1Slot)
                    == BririZo.Reader.ResponseFlag.Operation_success) {

                    // A one-slot result has no slot number, so the first column is left empty.
                    ListViewItem item = new ListViewItem("");
                    item.SubItems.Add(BitConverter.ToString(Inv1Slot.UID).Replace("-", ""));
                    // DSFID is shown as two uppercase hex digits. For example, 10 becomes "a",
                    // then "A", then "0A".
                    item.SubItems.Add(Convert.ToString(Inv1Slot.DSFID, 16).ToUpper().PadLeft(2, '0'));
                    listView_Inventory_List.Items.Add(item);
                }
            }
            //16Slot
            else if (radioButton_Inventory16.Checked) {
                BririZo.Result.ISO15693.Inventory16Slot Inv16Slot = new BririZo.Result.ISO15693.Inventory16Slot();

                if (_Reader.ISO15693_Inventory16Slot(false, false, false, checkBox_AFI_Flag.Checked,
                                                    AFI, 0x00, null, Inv16Slot)
                     == BririZo.Reader.ResponseFlag.Operation_success) {

                    // All 16 result entries are checked, but only those whose `SubResp` equals
                    // 0x01 become rows. Each row is labelled with its decimal slot index.
                    for (int i = 0; i < 16; i++) {
                        BririZo.Result.ISO15693.Inventory16Slot.SlotPcks RspPck = Inv16Slot.Pck_Inventory16Slot[i];

                        if (RspPck.SubResp == 0x01) {
                            ListViewItem item = new ListViewItem(i.ToString());
                            item.SubItems.Add(BitConverter.ToString(RspPck.UID8Bytes).Replace("-", ""));
                            item.SubItems.Add(Convert.ToString(RspPck.DSFID, 16).ToUpper().PadLeft(2, '0'));
                            listView_Inventory_List.Items.Add(item);
                        }
                    }

                }
            }

            _ShowEndMsg();
        }

        /// <summary>
        /// UID and buttons are reset first, so a selection that ends with nothing selected leaves
        /// the UID empty and the buttons off.
        /// </summary>
        private void listView_Inventory_List_SelectedIndexChanged(object sender, EventArgs e) {
            textBox_UID.Text = "";
            CloseBtn();

            if (listView_Inventory_List.SelectedItems.Count > 0) {
                int index = listView_Inventory_List.SelectedIndices[0];
                ListViewItem item = listView_Inventory_List.Items[index];

                // Sub-item 1 is the UID column, which holds the hex string written by the
                // inventory handler.
                textBox_UID.Text = item.SubItems[1].Text;
            }

            ChgBtnEnable();
        }

        /// <summary>
        /// This method only ever enables buttons, so callers run `CloseBtn` first. Otherwise,
        /// leaving Address mode would leave the buttons on.
        /// </summary>
        private void ChgBtnEnable() {
            if (radioButton_Address_Flag.Checked) {
                button_Select.Enabled = true;
                button_Stay_Quiet.Enabled = true;
            }
        }

        private void CloseBtn() {
            button_Select.Enabled = false;
            button_Stay_Quiet.Enabled = false;
        }

        /// <summary>
        /// `CheckedChanged` fires both when this radio is checked and when it is unchecked.
        /// Entering Address mode can enable the buttons even with an empty UID; `CheckUID` rejects
        /// that case at click time.
        /// </summary>
        private void radioButton_Address_Flag_CheckedChanged(object sender, EventArgs e) {
            CloseBtn();
            ChgBtnEnable();

            if (!radioButton_Address_Flag.Checked) {
                textBox_UID.Text = "";
            }
        }

        /// <summary>
        /// This handler calls `CheckUID` directly instead of `GetOperationMode`, so a UID is
        /// required whatever mode radio is chosen.
        /// </summary>
        private void button_Select_Click(object sender, EventArgs e) {
            if (!CheckUID())
                return;

            _ShowStartMsg("Select");

            _Reader.ISO15693_Select(false, false, false, bUID);
            _ShowEndMsg();
        }

        /// <summary>
        /// As with `Select`, the UID is checked before the start notice, so a rejected click raises
        /// no events.
        /// </summary>
        private void button_Stay_Quiet_Click(object sender, EventArgs e) {
            if (!CheckUID())
                return;

            _ShowStartMsg("Stay Quiet");

            _Reader.ISO15693_StayQuiet(false, false, false, bUID);
            _ShowEndMsg();
        }

        /// <summary>
        /// On empty text the warning is shown and false returned, so the caller sends nothing.
        /// </summary>
        private bool CheckUID() {
            if (string.IsNullOrEmpty(textBox_UID.Text)) {
                MessageBox.Show("UID is required in address mode !", "Warning");
                return false;
            } else {
                // The whole text box is parsed by `HexToByte`. Unlike the write and transparent
                // handlers, this path does not strip separators first.
                bUID = BririZo.ByteUtility.HexToByte(textBox_UID.Text);
                return true;
            }
        }

        /// <summary>
        /// bUID is cleared first, so Non Address and Select modes always send an empty UID. Only
        /// Address mode parses textBox_UID, and returns false when it is empty.
        /// </summary>
        private bool GetOperationMode() {
            // The UID is reset first, so Non Address and Select modes send an empty array rather
            // than a UID left over from an earlier command.
            bUID = new byte[] { };

            mode = BririZo.Setup.ISO15693.OperationMode.NonAddrMode;

            // The three mode radios share `groupBox_Tag_Info`, so only one is checked. If neither
            // Select nor Address is checked, Non Address mode is used.
            if (radioButton_Select_Flag.Checked)
                mode = BririZo.Setup.ISO15693.OperationMode.SelectMode;
            else if (radioButton_Address_Flag.Checked) {
                mode = BririZo.Setup.ISO15693.OperationMode.AddrMode;
                return CheckUID();
            }
            return true;
        }

        private void button_Get_Sys_Info_Click(object sender, EventArgs e) {
            _ShowStartMsg("Get System Information");
            listView_Sys_Info.Items.Clear();

            // The end notice is raised before returning so it still pairs with the start notice.
            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            BririZo.Result.ISO15693.GetSystemInfomation SysInfo = new BririZo.Result.ISO15693.GetSystemInfomation();

            if (_Reader.ISO15693_GetSystemInfomation(false, false, false, mode, bUID, SysInfo)
                == BririZo.Reader.ResponseFlag.Operation_success) {

                ListViewItem item = new ListViewItem("UID");
                item.SubItems.Add(BitConverter.ToString(SysInfo.UID).Replace("-", ""));
                listView_Sys_Info.Items.Add(item);

                item = new ListViewItem("DSFID");
                item.SubItems.Add(Convert.ToString(SysInfo.DSFID, 16).ToUpper().PadLeft(2, '0'));
                listView_Sys_Info.Items.Add(item);

                item = new ListViewItem("AFI");
                item.SubItems.Add(Convert.ToString(SysInfo.AFI, 16).ToUpper().PadLeft(2, '0'));
                listView_Sys_Info.Items.Add(item);

                item = new ListViewItem("Memory Size");
                // Both bytes of `VICC_MemorySize` are shown raw in hex: index 0 as "Memory Size"
                // and index 1 as "Block Size". No unit conversion is applied.
                item.SubItems.Add(Convert.ToString(SysInfo.VICC_MemorySize[0], 16).ToUpper().PadLeft(2, '0'));
                listView_Sys_Info.Items.Add(item);

                item = new ListViewItem("Block Size");
                item.SubItems.Add(Convert.ToString(SysInfo.VICC_MemorySize[1], 16).ToUpper().PadLeft(2, '0'));
                listView_Sys_Info.Items.Add(item);

                item = new ListViewItem("IC Ref");
                item.SubItems.Add(Convert.ToString(SysInfo.ICRef, 16).ToUpper().PadLeft(2, '0'));
                listView_Sys_Info.Items.Add(item);
            }

            _ShowEndMsg();
        }

        private void button_Reset_To_Ready_Click(object sender, EventArgs e) {
            _ShowStartMsg("Reset To Ready");

            if (!GetOperationMode()) { _ShowEndMsg(); return; }
            _Reader.ISO15693_ResetToReady(false, false, false, mode, bUID);
            _ShowEndMsg();
        }

        private void button_AFI_Lock_Click(object sender, EventArgs e) {
            _ShowStartMsg("Lock AFI Value");

            if (!GetOperationMode()) { _ShowEndMsg(); return; }
            _Reader.ISO15693_LockAFI(false, false, false, mode, bUID);
            _ShowEndMsg();
        }

        private void checkBox_AFI_Write_CheckedChanged(object sender, EventArgs e) {
            // The button is disabled first and re-enabled only while the box is checked, so the
            // button always follows the checkbox.
            button_AFI_Write.Enabled = false;

            if (checkBox_AFI_Write.Checked)
                button_AFI_Write.Enabled = true;
        }

        private void button_AFI_Write_Click(object sender, EventArgs e) {
            _ShowStartMsg("Write AFI Value");

            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            byte AFI = 0x00;
            // An empty box pads to "00", so writing with no input sends AFI 0x00.
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_AFI_Write_Value.Text.PadLeft(2, '0'), ref AFI);

            _Reader.ISO15693_WriteAFI(false, false, false, mode, bUID, AFI);
            _ShowEndMsg();
        }

        private void button_DSFID_Lock_Click(object sender, EventArgs e) {
            _ShowStartMsg("Lock DSFID Value");

            if (!GetOperationMode()) { _ShowEndMsg(); return; }
            _Reader.ISO15693_LockDSFID(false, false, false, mode, bUID);
            _ShowEndMsg();
        }

        private void checkBox_DSFID_Write_CheckedChanged(object sender, EventArgs e) {
            button_DSFID_Write.Enabled = false;

            if (checkBox_DSFID_Write.Checked)
                button_DSFID_Write.Enabled = true;
        }

        /// <summary>
        /// This follows the same path as the AFI write; an empty box also sends 0x00.
        /// </summary>
        private void button_DSFID_Write_Click(object sender, EventArgs e) {
            _ShowStartMsg("Write DSFID Value");

            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            byte DSFID = 0x00;
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_DSFID_Write_Value.Text.PadLeft(2, '0'), ref DSFID);

            _Reader.ISO15693_WriteDSFID(false, false, false, mode, bUID, DSFID);
            _ShowEndMsg();
        }

        private void button_Read_Single_Block_Click(object sender, EventArgs e) {
            _ShowStartMsg("Read Data Block");

            // The list is cleared before the mode check, so a rejected click still empties it.
            listView_BlockData.Items.Clear();
            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            byte BlockNum = 0x00;
            // Only the From box is used here; the To box is ignored.
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_BlockAddr_From.Text.PadLeft(2, '0'), ref BlockNum);


            BririZo.Result.ISO15693.ReadSingleBlock SingleBlockResult = new BririZo.Result.ISO15693.ReadSingleBlock();

            // The Show Block Security checkbox is passed as the second flag. The same checkbox
            // decides whether the Security column is filled or left blank.
            if (_Reader.ISO15693_ReadSingleBlock(false, checkBox_Block_Security.Checked, false, mode, bUID, BlockNum, SingleBlockResult)
                == BririZo.Reader.ResponseFlag.Operation_success) {

                ListViewItem item = new ListViewItem(Convert.ToString(BlockNum, 16).ToUpper().PadLeft(2, '0'));
                item.SubItems.Add(checkBox_Block_Security.Checked ? Convert.ToString(SingleBlockResult.BlockSecurity, 16).ToUpper().PadLeft(2, '0') : "");
                item.SubItems.Add(BitConverter.ToString(SingleBlockResult.BlockData).Replace("-", ""));

                listView_BlockData.Items.Add(item);
            }

            _ShowEndMsg();
        }

        private void button_Read_Multiple_Block_Click(object sender, EventArgs e) {
            _ShowStartMsg("Read Multiple Block");

            listView_BlockData.Items.Clear();
            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            byte from_addr = 0x00, to_addr = 0x00;
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_BlockAddr_From.Text.PadLeft(2, '0'), ref from_addr);
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_BlockAddr_To.Text.PadLeft(2, '0'), ref to_addr);

            // The count is the plain difference of the two hex addresses, so From 02 and To 05
            // give 3. To below From is refused, as the byte cast would wrap.
            if (to_addr < from_addr) { MessageBox.Show("Block Address Failed !", "Warning"); _ShowEndMsg(); return; }
            byte NumOfBlocks = (byte)(to_addr - from_addr);
            // The block size sent to the reader is fixed at 4 bytes. It does not use the Block
            // Size shown by Get System Info.
            byte SizeOfEachBlock = 0x04;

            BririZo.Result.ISO15693.ReadMultipleBlocks MultiBlockResult = new BririZo.Result.ISO15693.ReadMultipleBlocks();

            if (_Reader.ISO15693_ReadMultipleBlocks(false, checkBox_Block_Security.Checked, false, mode, bUID, from_addr, NumOfBlocks, SizeOfEachBlock, MultiBlockResult)
                == BririZo.Reader.ResponseFlag.Operation_success) {

                // The number of rows comes from the length of `BlocksData` in the result, not from
                // `NumOfBlocks`. Each label is `from_addr + i` in hex; for example, From 0x02 with
                // i = 1 gives "03".
                for (int i = 0, j = MultiBlockResult.BlocksData.Length; i < j; i++) {
                    ListViewItem item = new ListViewItem(Convert.ToString(from_addr + i, 16).ToUpper().PadLeft(2, '0'));
                    item.SubItems.Add(checkBox_Block_Security.Checked ? Convert.ToString(MultiBlockResult.BlocksData[i].BlockSecurity, 16).ToUpper().PadLeft(2, '0') : "");
                    item.SubItems.Add(BitConverter.ToString(MultiBlockResult.BlocksData[i].BlockData).Replace("-", ""));

                    listView_BlockData.Items.Add(item);
                }
            }

            _ShowEndMsg();
        }

        private void button_Get_Multiple_Block_Security_Status_Click(object sender, EventArgs e) {
            _ShowStartMsg("Get Multiple Block Security Status");

            listView_BlockData.Items.Clear();
            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            byte from_addr = 0x00, to_addr = 0x00;
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_BlockAddr_From.Text.PadLeft(2, '0'), ref from_addr);
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_BlockAddr_To.Text.PadLeft(2, '0'), ref to_addr);

            // This uses the same range rule and count as the multiple read: To below From is
            // refused, and From 02 to 05 gives 3.
            if (to_addr < from_addr) { MessageBox.Show("Block Address Failed !", "Warning"); _ShowEndMsg(); return; }
            byte NumOfBlocks = (byte)(to_addr - from_addr);

            BririZo.Result.ISO15693.GetMultipleBlockSecurityStatus SecurityResult = new BririZo.Result.ISO15693.GetMultipleBlockSecurityStatus();

            // The security flag is passed as false here. Each row gets only the Security column,
            // so the Data column stays empty.
            if (_Reader.ISO15693_GetMultipleBlockSecurityStatus(false, false, false, mode, bUID, from_addr, NumOfBlocks, SecurityResult)
                == BririZo.Reader.ResponseFlag.Operation_success) {

                for (int i = 0, j = SecurityResult.BlockSecurity.Length; i < j; i++) {
                    ListViewItem item = new ListViewItem(Convert.ToString(from_addr + i, 16).ToUpper().PadLeft(2, '0'));
                    item.SubItems.Add(Convert.ToString(SecurityResult.BlockSecurity[i], 16).ToUpper().PadLeft(2, '0'));

                    listView_BlockData.Items.Add(item);
                }
            }

            _ShowEndMsg();
        }

        private void button_Write_Single_Block_Click(object sender, EventArgs e) {
            _ShowStartMsg("Write Data Block");

            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            byte BlockNum = 0x00;
            // The block number comes from the From box, the same field the single read uses.
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_BlockAddr_From.Text.PadLeft(2, '0'), ref BlockNum);

            // Spaces, dashes and commas are removed before parsing. For example, "01 02-03,04"
            // becomes "01020304", which is sent as the bytes 01 02 03 04.
            string HexStr = textBox_Write_Single_Block.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            byte[] WriteData = BririZo.ByteUtility.HexToByte(HexStr);

            _Reader.ISO15693_WriteSingleBlock(false, false, false, mode, bUID, BlockNum, WriteData);
            _ShowEndMsg();
        }

        /// <summary>
        /// Locking uses only the From address, so the To box is disabled while Lock Block is
        /// checked. Unchecking re-enables the box and disables the Lock button.
        /// </summary>
        private void checkBox_Lock_Block_CheckedChanged(object sender, EventArgs e) {
            if (checkBox_Lock_Block.Checked) {
                textBox_BlockAddr_To.Enabled = false;
                button_Lock_Block.Enabled = true;
            } else {
                textBox_BlockAddr_To.Enabled = true;
                button_Lock_Block.Enabled = false;
            }
        }

        private void button_Lock_Block_Click(object sender, EventArgs e) {
            _ShowStartMsg("Lock Data Block");

            if (!GetOperationMode()) { _ShowEndMsg(); return; }

            byte BlockNum = 0x00;
            // An empty From box pads to "00", which targets block 0.
            BririZo.ByteUtility.ConvertHexStr2Byte(textBox_BlockAddr_From.Text.PadLeft(2, '0'), ref BlockNum);

            _Reader.ISO15693_LockBlock(false, false, false, mode, bUID, BlockNum);
            _ShowEndMsg();

        }

        /// <summary>
        /// This handler does not use `GetOperationMode`, so the `mode` and `bUID` fields are
        /// neither read nor changed.
        /// </summary>
        private void button_Transparent_Click(object sender, EventArgs e) {
            _ShowStartMsg("Transmit ISO15693 Arbitrary Data");

            // Separators are stripped here in the same way as for a single-block write.
            string HexStr = textBox_Transparent_Data.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            byte[] SendData = BririZo.ByteUtility.HexToByte(HexStr);

            BririZo.Result.ISO15693.Transparent_Output RtnData = new BririZo.Result.ISO15693.Transparent_Output();

            // The timeout is fixed at `TimeOutMode.Use256ms`. `RtnData` is filled by the call, but
            // the form does not display it.
            _Reader.ISO15693_Transparent_With_CRC(BririZo.Setup.ISO15693.TimeOutMode.Use256ms, SendData, RtnData);
            _ShowEndMsg();
        }

    }
}
