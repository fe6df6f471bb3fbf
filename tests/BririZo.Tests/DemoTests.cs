/*
 * Drives the demo's main window as a user would: it clicks buttons and types into named controls,
 * then checks each screen and the log. Expected values come from a second connection to the same
 * reader. xUnit creates a new DemoTests for each test, so each test gets a new Form_Master, opens
 * the port through the toolbar and has it closed in Dispose. Screens are reached by selecting tab
 * pages by name. The ISO14443A card screens need GetUID to select the card first. DemoTagLockTests
 * uses a window of its own to lock the tag's AFI and DSFID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BririZo_Demo;
using BririZo_Demo.Forms;
using Xunit;
using static BririZo.Tests.FormDriver;

namespace BririZo.Tests
{
    /// <summary>
    /// The demo program's main window, which builds every tab as the program does, driven against
    /// the stand-in reader.
    /// </summary>
    public class DemoTests : IDisposable
    {
        readonly Form_Master form = Show(new Form_Master());
        // a second connection to the reader, to learn what the window should show
        readonly Reader side = Connection.Open();

        public void Dispose()
        {
            side.Dev_Close();
            // Close is clicked only while it is enabled, so a test that already closed the port,
            // as D1 does, is not closed a second time.
            if (Tool("toolStripButton_Com_Close").Enabled)
                Tool("toolStripButton_Com_Close").PerformClick();
            form.Dispose();
        }

        ToolStripItem Tool(string name)
        {
            return Find<ToolStrip>(form, "toolStrip_Com_Bar").Items[name];
        }

        string Log
        {
            get { return Find<RichTextBox>(form, "richTextBox_Log").Text; }
        }

        /// <summary>
        /// Opens the port from the toolbar, then shows the tab page (and the ISO14443A sub-tab
        /// page) that holds the screen.
        /// </summary>
        Control Open(string page, string subPage = null)
        {
            Tool("toolStripButton_Com_Open").PerformClick();
            return Page(page, subPage);
        }

        Control Page(string page, string subPage = null)
        {
            TabPage tab = Find<TabPage>(form, page);
            Find<TabControl>(form, "tabControl_Dev_Function").SelectedTab = tab;
            // The sub-tab is selected in tabControl_Tag_Function, and that sub-page is the one
            // returned.
            if (subPage != null)
            {
                tab = Find<TabPage>(form, subPage);
                Find<TabControl>(form, "tabControl_Tag_Function").SelectedTab = tab;
            }
            // DoEvents lets the tab change run its handlers before the test touches the page's
            // controls.
            Application.DoEvents();
            return tab;
        }

        /// <summary>
        /// Get UID on the ISO14443A page selects the card, as a user does before the card screens.
        /// </summary>
        void GetUID()
        {
            // Page is called again for each click, so the ISO14443A page is showing even when the
            // caller was last on another tab.
            Click(Page("tabPage_ISO14443A"), "button_Setup");
            Click(Page("tabPage_ISO14443A"), "button_Req_Anti_Select");
        }

        static string[] Column(Control page, string list, int column)
        {
            // Returns the text of one column for every row, in list order; an empty list gives an
            // empty array.
            return Find<ListView>(page, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        static string Hex(byte[] data)
        {
            // BitConverter gives "0A-FF", which becomes "0AFF", the form the demo shows.
            return BitConverter.ToString(data).Replace("-", "");
        }

        string LastStatus
        {
            // Takes the text after the last "Function Status : " up to the next carriage return,
            // so "...Function Status : Operation_success\r\n= = =" gives "Operation_success". If
            // the log holds no status, the result is the log's first line.
            get { return Log.Split(new[] { "Function Status : " }, StringSplitOptions.None).Last().Split('\r')[0]; }
        }

        [Fact]
        public void D1_MainWindowOpensClosesSwitchesProtocolsAndLogs()
        {
            // The port list must match what a new Reader reports.
            Assert.Equal(new Reader().Dev_GetPort(), ((ToolStripComboBox)Tool("toolStripComboBox_Com_List")).Items.Cast<string>());
            ((ToolStripComboBox)Tool("toolStripComboBox_BaudRate")).SelectedIndex = 1;
            // The whole function group stays disabled until the port opens.
            Assert.False(Find<GroupBox>(form, "groupBox_Dev_Function").Enabled);
            Tool("toolStripButton_Com_Open").PerformClick();
            Assert.Contains("Function Name : Dev_OpenWithBR\r\nFunction Status : Operation_success", Log);
            Assert.Contains("COM1-->Open Success", Log);
            Assert.Equal("Open", Tool("toolStripLabel_Com_Status").Text);
            Assert.True(Find<GroupBox>(form, "groupBox_Dev_Function").Enabled);

            TabControl tabs = Find<TabControl>(form, "tabControl_Dev_Function");
            // Choosing a protocol changes the third tab: only Reader_Conf, NFC_App and that
            // protocol's page remain, and the protocol page is selected.
            Find<RadioButton>(form, "radioButton_ISO14443B").Checked = true;
            Assert.Equal(new[] { "tabPage_Reader_Conf", "tabPage_NFC_App", "tabPage_ISO14443B" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Name));
            Assert.Equal("tabPage_ISO14443B", tabs.SelectedTab.Name);
            Find<RadioButton>(form, "radioButton_ISO15693").Checked = true;
            Assert.Equal(new[] { "tabPage_Reader_Conf", "tabPage_NFC_App", "tabPage_ISO15693" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Name));

            Tool("toolStripButton_Clear_Log").PerformClick();
            Assert.Equal("", Log);
            Tool("toolStripButton_Com_Close").PerformClick();
            Assert.Contains("Function Name : Dev_Close\r\nFunction Status : Operation_success", Log);
            Assert.Contains("COM1-->Close Success", Log);
            Assert.Equal("Not Open", Tool("toolStripLabel_Com_Status").Text);
            Assert.False(Find<GroupBox>(form, "groupBox_Dev_Function").Enabled);

            // The About box shows the library version as read over the second connection, and OK
            // hides it.
            using (Form_About about = Show(new Form_About()))
            {
                Assert.Equal("BririZo Library Version : " + side.Get_LibVersion(), Find<Label>(about, "label_Lib_Version").Text);
                Click(about, "button_OK");
                Assert.False(about.Visible);
            }
        }

        [Fact]
        public void D2_ReaderConfig()
        {
            Control page = Open("tabPage_Reader_Conf");
            // The shown firmware version must match the answer read over the side connection.
            Click(page, "button_Firmware_Version");
            Result.General.Get_Firmware_Version firmware = new Result.General.Get_Firmware_Version();
            side.Device_GetFirmwareVersion(firmware);
            Assert.Equal(firmware.FirmwareVersion, Find<TextBox>(page, "textBox_Firmware_Version").Text);
            Click(page, "button_Chip_Number");
            Assert.Equal("SIC9310", Find<TextBox>(page, "textBox_Chip_Number").Text);

            // The ID round trip: set 42, clear the box, then Get must show "42" again.
            Type(page, "textBox_Device_ID", "42");
            Click(page, "button_Device_ID_Set");
            Type(page, "textBox_Device_ID", "");
            Click(page, "button_Device_ID_Get");
            Assert.Equal("42", Find<TextBox>(page, "textBox_Device_ID").Text);
            // a device ID that is not a number sends nothing
            Type(page, "textBox_Device_ID", "4x");
            Click(page, "button_Device_ID_Set");
            // After a rejected ID only the start and end lines appear, with no function call
            // logged between them.
            Assert.EndsWith("Action Start-> Set Device ID\r\nAction Down\r\n", Log);
            Type(page, "textBox_Device_ID", "0");
            // Leaves the device ID at 0.
            Click(page, "button_Device_ID_Set");

            // with the field off the card cannot answer
            Click(page, "button_Field_Off");
            // While the field is off, Req_Anti_Select lists no card; after the field is turned
            // back on it lists exactly one.
            Click(Page("tabPage_ISO14443A"), "button_Req_Anti_Select");
            Assert.Empty(Column(Page("tabPage_ISO14443A"), "listView_Tag_Info", 0));
            Click(Page("tabPage_Reader_Conf"), "button_Field_On");
            Click(Page("tabPage_ISO14443A"), "button_Req_Anti_Select");
            Assert.Single(Column(Page("tabPage_ISO14443A"), "listView_Tag_Info", 0));
            // Reset IC is checked through the status of the last logged call.
            Click(Page("tabPage_Reader_Conf"), "button_Reset_IC");
            Assert.Equal("Operation_success", LastStatus);
        }

        [Fact]
        public void D3_NFCApplicationWritesAnNdefRecordAndReadsItBack()
        {
            Open("tabPage_ISO14443A");
            GetUID();
            Control page = Page("tabPage_NFC_App");
            // A URL record and a Text record, each ending in five random hex characters, are
            // written one after the other. Read must then show the type and the text just written.
            foreach (string[] record in new[] { new[] { "URL", "https://www.example.org/" + Guid.NewGuid().ToString("N").Substring(0, 5) }, new[] { "Text", "Hello " + Guid.NewGuid().ToString("N").Substring(0, 5) } })
            {
                Find<ComboBox>(page, "comboBox_NDEF_Type").SelectedItem = record[0];
                Type(page, "textBox_NDEF_Data", record[1]);
                Click(page, "button_Write_NDEF");
                Click(page, "button_Read_NDEF");
                Assert.Equal(record[0], Find<TextBox>(page, "textBox_Read_Type").Text);
                Assert.Equal(record[1], Find<TextBox>(page, "textBox_Read_Data").Text);
            }

            // with no card selected the read shows nothing
            Click(Page("tabPage_Reader_Conf"), "button_Field_Off");
            Click(Page("tabPage_Reader_Conf"), "button_Field_On");
            Click(Page("tabPage_NFC_App"), "button_Read_NDEF");
            Assert.Equal("", Find<TextBox>(page, "textBox_Read_Type").Text);
            Assert.Equal("RF_Communication_Error_No_Response", LastStatus);
        }

        [Fact]
        public void D4_ISO14443A_SetupSpeedTagInfoRatsPpsTransparent()
        {
            Control page = Open("tabPage_ISO14443A");
            Click(page, "button_Setup");
            // The speed indices chosen in the WR boxes must come back in the RD boxes after Get.
            Find<ComboBox>(page, "comboBox_SpeedTX_WR").SelectedIndex = 1;
            Find<ComboBox>(page, "comboBox_SpeedRX_WR").SelectedIndex = 2;
            Click(page, "button_Speed_Set");
            Click(page, "button_Speed_Get");
            Assert.Equal(1, Find<ComboBox>(page, "comboBox_SpeedTX_RD").SelectedIndex);
            Assert.Equal(2, Find<ComboBox>(page, "comboBox_SpeedRX_RD").SelectedIndex);

            Click(page, "button_Req_Anti_Select");
            // The expected row comes from the side connection: UID and ATQA as hex, SAK as two hex
            // digits, then "Y".
            Result.ISO14443A.Req_Anti_Select card = Connection.WakeCardA(side);
            Result.ISO14443A.Request request = new Result.ISO14443A.Request();
            side.ISO14443A_Request(request);
            ListViewItem row = Find<ListView>(page, "listView_Tag_Info").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { Hex(card.UID), Hex(request.ATQA), card.SAK.ToString("X2"), "Y" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            // RATS fills column 4 of the same row with the ATS. It is compared with the ATS from a
            // RATS sent over the side connection with a 256-byte FSD and CID 0.
            Click(page, "button_RATS");
            Result.ISO14443A.RATS rats = new Result.ISO14443A.RATS();
            side.ISO14443A_RATS(Setup.ISO14443A.FSD.Size256Bytes, Setup.ISO14443A.CID.ID0, rats);
            Assert.Equal(Hex(rats.ATS), row.SubItems[4].Text);
            Click(page, "button_PPS");
            Assert.Equal("Operation_success", LastStatus);

            // Sent as a raw frame, "30 04" must get the same 16 bytes that
            // MifareUltralight_ReadBlock(4) returns on the side connection, logged as
            // space-separated hex.
            Type(page, "textBox_Transparent_Data", "30 04");
            Click(page, "button_Transparent");
            Result.MifareUltralight.ReadBlock pages = new Result.MifareUltralight.ReadBlock();
            side.MifareUltralight_ReadBlock(4, pages);
            Assert.Contains("Receive Data : " + BitConverter.ToString(pages.Block16Bytes).Replace("-", " "), Log);
            // a frame the card does not know gets no answer
            Type(page, "textBox_Transparent_Data", "60 04");
            Click(page, "button_Transparent");
            Assert.Equal("RF_Communication_Error_No_Response", LastStatus);
        }

        [Fact]
        public void D5_UltralightReadWriteAndWriteCompat()
        {
            Control page = Open("tabPage_ISO14443A", "tabPage_Ultralight");
            GetUID();
            // GetUID leaves the ISO14443A main page showing, so the Ultralight sub-page is fetched
            // again.
            page = Page("tabPage_ISO14443A", "tabPage_Ultralight");
            string four = Hex(Guid.NewGuid().ToByteArray().Take(4).ToArray()), sixteen = Hex(Guid.NewGuid().ToByteArray());
            // The combo box index equals the block number: index 0x10 appears as block 10 in the
            // list.
            Find<ComboBox>(page, "comboBox_Block_Num").SelectedIndex = 0x10;
            Type(page, "textBox_Write_Data_4Byte", four);
            Click(page, "button_Write_Block");
            Find<ComboBox>(page, "comboBox_Block_Num").SelectedIndex = 0x11;
            Type(page, "textBox_Write_Data_16Byte", sixteen);
            // Write Compat sends 16 bytes to block 0x11, but only the first 4 bytes, 8 hex
            // characters, are stored there, as the read shows.
            Click(page, "button_Write_Compat_Block");
            Find<ComboBox>(page, "comboBox_Block_Num").SelectedIndex = 0x10;
            // One read returns four blocks, listed as 10 to 13.
            Click(page, "button_Read_Block");
            Assert.Equal(new[] { "10", "11", "12", "13" }, Column(page, "listView_Block_Data", 0));
            Assert.Equal(new[] { four, sixteen.Substring(0, 8) }, Column(page, "listView_Block_Data", 1).Take(2));

            // the UID pages are read-only
            Find<ComboBox>(page, "comboBox_Block_Num").SelectedIndex = 1;
            Click(page, "button_Write_Block");
            Assert.Equal("ISO14443A_Error_MIFARE_response_error", LastStatus);
        }

        [Fact]
        public void D6_MifareClassicKeyAuthenticationBlocksAndValues()
        {
            Control page = Open("tabPage_ISO14443A", "tabPage_Mifare");
            GetUID();
            page = Page("tabPage_ISO14443A", "tabPage_Mifare");
            // In sector 3 the blocks are labelled by absolute number, so block index 1 appears as
            // 13, that is 3 × 4 + 1.
            Find<ComboBox>(page, "comboBox_Sector_Num").SelectedIndex = 3;

            // a read before authentication leaves the block list empty
            Click(page, "button_Read_Block");
            Assert.Empty(Column(page, "listView_Block_Data", 0));
            Assert.Equal("ISO14443A_Error_MIFARE_access_error", LastStatus);

            // The key is loaded into the reader first, and Authentication then uses it with key
            // choice index 1.
            Type(page, "textBox_Key", "FF FF FF FF FF FF");
            Click(page, "button_Load_Key");
            Find<ComboBox>(page, "comboBox_Select_Key").SelectedIndex = 1;
            Click(page, "button_Authentication");
            Find<ComboBox>(page, "comboBox_Block_Num").SelectedIndex = 1;
            string data = Hex(Guid.NewGuid().ToByteArray());
            Type(page, "textBox_Write_Data_16Byte", data);
            Click(page, "button_Write_Block");
            Click(page, "button_Read_Block");
            Assert.Equal(new[] { "13", data }, Find<ListView>(page, "listView_Block_Data").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            // Block 2 is used as a value block: initialised to 500, plus 20 gives 520, and minus 7
            // gives 513.
            Find<ComboBox>(page, "comboBox_Block_Num").SelectedIndex = 2;
            Type(page, "textBox_Value", "500");
            Click(page, "button_Value_Initial");
            Type(page, "textBox_Value", "20");
            Click(page, "button_Value_Increment");
            Click(page, "button_Value_Read");
            Assert.Equal("520", Find<TextBox>(page, "textBox_Value_Read").Text);
            Type(page, "textBox_Value", "7");
            Click(page, "button_Value_Decrement");
            Click(page, "button_Value_Read");
            Assert.Equal("513", Find<TextBox>(page, "textBox_Value_Read").Text);
        }

        [Fact]
        public void D7_DESFireApplicationFileAndData()
        {
            Open("tabPage_ISO14443A");
            GetUID();
            Control page = Page("tabPage_ISO14443A", "tabPage_MifareDESFire");
            // Next(16, 255) gives 0x10 to 0xFE, so the AID is always six hex characters, three
            // bytes, such as C0DE2A.
            string aid = "C0DE" + new Random().Next(16, 255).ToString("X2");
            // "000000" is selected before CreateApplication, and the new AID is selected before a
            // file is created in it.
            Type(page, "textBox_AID", "000000");
            Click(page, "button_SelectApplication");
            Type(page, "textBox_AID", aid);
            Click(page, "button_CreateApplication");
            Click(page, "button_GetApplications");
            Assert.Contains(aid, Column(page, "listView_Applications", 0));
            Click(page, "button_SelectApplication");
            Type(page, "textBox_FileNo", "03");
            Type(page, "textBox_FileSize", "32");
            Click(page, "button_CreateStdDataFile");
            Click(page, "button_GetFileIDs");
            Assert.Equal(new[] { "03" }, Column(page, "listView_FileIDs", 0));

            string data = Hex(Guid.NewGuid().ToByteArray().Take(5).ToArray());
            // Five random bytes are written at offset 10, then read back with length 5.
            Type(page, "textBox_Offset", "10");
            Type(page, "textBox_Data", data);
            Click(page, "button_WriteData");
            Type(page, "textBox_Length", "5");
            Click(page, "button_ReadData");
            Assert.Equal(data, Find<TextBox>(page, "textBox_Read_Data").Text);

            // a file the application does not hold: the card's status is logged
            Type(page, "textBox_FileNo", "09");
            Click(page, "button_ReadData");
            Assert.Equal("", Find<TextBox>(page, "textBox_Read_Data").Text);
            Assert.EndsWith("Mifare DESFire Status : FILE_NOT_FOUND\r\nAction Down\r\n", Log);
        }

        [Fact]
        public void D8_MifarePlusWritePersoAndCommit()
        {
            Open("tabPage_ISO14443A");
            GetUID();
            Control page = Page("tabPage_ISO14443A", "tabPage_MifarePlus");
            // Write Perso at address 4002 with 16 random bytes. The log must end with the success
            // record, its separator line and the end line.
            Type(page, "textBox_Address", "4002");
            Type(page, "textBox_Data", Hex(Guid.NewGuid().ToByteArray()));
            Click(page, "button_WritePerso");
            Assert.EndsWith("Function Name : MifarePlus_WritePerso\r\nFunction Status : Operation_success\r\n= = = = = = = = = = = = = = = = = = = = =\r\nAction Down\r\n", Log);
            // The commit uses the second entry in the security level list.
            Find<ComboBox>(page, "comboBox_SecurityLevel").SelectedIndex = 1;
            Click(page, "button_CommitPerso");
            Assert.Equal("Operation_success", LastStatus);

            // an address the card does not hold: the card's status is logged
            Type(page, "textBox_Address", "7000");
            Click(page, "button_WritePerso");
            Assert.EndsWith("Mifare Plus Status : BlockNum_Error\r\nAction Down\r\n", Log);
        }

        [Fact]
        public void D9_ISO14443B_RequestAttribHaltDeselect()
        {
            Tool("toolStripButton_Com_Open").PerformClick();
            // Choosing ISO14443B adds that protocol's tab, which Page then selects.
            Find<RadioButton>(form, "radioButton_ISO14443B").Checked = true;
            Control page = Page("tabPage_ISO14443B");
            Click(page, "button_Setup");
            Find<ComboBox>(page, "comboBox_SpeedTX_WR").SelectedIndex = 3;
            Click(page, "button_Speed_Set");
            Click(page, "button_Speed_Get");
            Assert.Equal(3, Find<ComboBox>(page, "comboBox_SpeedTX_RD").SelectedIndex);

            // The Request row must match a Wakeup sent over the side connection: PUPI, application
            // data and protocol info. The CID column stays empty until ATTRIB fills it with ID0.
            Click(page, "button_Request");
            Result.ISO14443B.WakeUp card = new Result.ISO14443B.WakeUp();
            side.ISO14443B_Wakeup(0, Setup.ISO14443B.NumOfSlot.Use1Slot, card);
            Assert.Equal(new[] { Hex(card.PUPI), Hex(card.AppData), Hex(card.ProtoInfo), "" }, Find<ListView>(page, "listView_Tag_Info").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Click(page, "button_ATTRIB");
            Assert.Equal(new[] { "ID0" }, Column(page, "listView_Tag_Info", 3));
            // The raw frame C2 gets an answer logged as received data beginning with C2.
            Type(page, "textBox_Transparent_Data", "C2");
            Click(page, "button_Transparent");
            Assert.Contains("Receive Data : C2", Log);
            // After Wakeup then Halt, Request lists nothing. Wakeup followed by ATTRIB makes the
            // card active again, ready for Deselect.
            Click(page, "button_Wakeup");
            Click(page, "button_Halt");
            Click(page, "button_Request");
            Assert.Empty(Column(page, "listView_Tag_Info", 0));
            Click(page, "button_Wakeup");
            Click(page, "button_ATTRIB");
            Click(page, "button_Deselect");
            Assert.Equal("Operation_success", LastStatus);

            // an AFI of another family gets no answer
            Type(page, "textBox_AFI", "33");
            Click(page, "button_Request");
            Assert.Empty(Column(page, "listView_Tag_Info", 0));
            Assert.Equal("RF_Communication_Error_No_Response", LastStatus);
        }

        [Fact]
        public void D10_ISO15693_InventoryBlocksLocksAndSystemInformation()
        {
            Tool("toolStripButton_Com_Open").PerformClick();
            Find<RadioButton>(form, "radioButton_ISO15693").Checked = true;
            Control page = Page("tabPage_ISO15693");
            Click(page, "button_Setup");
            Find<ComboBox>(page, "comboBox_SpeedRX_WR").SelectedIndex = 2;
            Click(page, "button_Speed_Set");
            Click(page, "button_Speed_Get");
            Assert.Equal(2, Find<ComboBox>(page, "comboBox_SpeedRX_RD").SelectedIndex);

            Click(page, "button_Reset_To_Ready");
            Click(page, "button_Inventory");
            Result.ISO15693.Inventory1Slot tag = new Result.ISO15693.Inventory1Slot();
            side.ISO15693_Inventory1Slot(false, false, false, false, 0, 0, null, tag);
            Assert.Equal(new[] { Hex(tag.UID) }, Column(page, "listView_Inventory_List", 1));
            Find<RadioButton>(page, "radioButton_Inventory16").Checked = true;
            Click(page, "button_Inventory");
            // In 16-slot mode column 0 holds the slot number, the low four bits of the UID's first
            // byte in decimal; a first byte of 0x3B gives "11".
            Assert.Equal(new[] { (tag.UID[0] & 0x0F).ToString() }, Column(page, "listView_Inventory_List", 0));

            // address mode without a UID warns and sends nothing
            Find<RadioButton>(page, "radioButton_Address_Flag").Checked = true;
            // Select warns before logging anything. Get System Information logs its start and end
            // lines around its warning, so those two lines are the only new log text.
            int sent = Log.Length;
            Assert.Equal("Warning", ClickPastMessage(page, "button_Select"));
            Assert.Equal("Warning", ClickPastMessage(page, "button_Get_Sys_Info"));
            Assert.Equal("\r\nAction Start-> Get System Information\r\nAction Down\r\n", Log.Substring(sent));

            // address mode with the UID picked from the list
            Find<ListView>(page, "listView_Inventory_List").Items[0].Selected = true;
            Application.DoEvents();
            Assert.Equal(Hex(tag.UID), Find<TextBox>(page, "textBox_UID").Text);
            Click(page, "button_Select");
            Click(page, "button_Get_Sys_Info");
            Assert.Equal(Hex(tag.UID), Column(page, "listView_Sys_Info", 1)[0]);

            string one = Hex(Guid.NewGuid().ToByteArray().Take(4).ToArray());
            // Block addresses are typed as hex. Block 0A is written, then blocks 0A to 0B are read
            // with block security on.
            Type(page, "textBox_BlockAddr_From", "0A");
            Type(page, "textBox_Write_Single_Block", one);
            Click(page, "button_Write_Single_Block");
            Type(page, "textBox_BlockAddr_To", "0B");
            Find<CheckBox>(page, "checkBox_Block_Security").Checked = true;
            Click(page, "button_Read_Multiple_Block");
            Assert.Equal(new[] { "0A", "0B" }, Column(page, "listView_BlockData", 0));
            // In the block list, column 0 is the address, column 1 the security status and column
            // 2 the data.
            Assert.Equal(one, Column(page, "listView_BlockData", 2)[0]);
            Click(page, "button_Read_Single_Block");
            // Read Single shows the address, security "00" and the data in one row.
            Assert.Equal(new[] { "0A", "00", one }, Find<ListView>(page, "listView_BlockData").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            // Lock Block is clicked with checkBox_Lock_Block ticked. The box is cleared again
            // before the security query for 0B to 0C, which reports 00 and 01.
            Find<CheckBox>(page, "checkBox_Lock_Block").Checked = true;
            Type(page, "textBox_BlockAddr_From", "0C");
            Click(page, "button_Lock_Block");
            Find<CheckBox>(page, "checkBox_Lock_Block").Checked = false;
            Type(page, "textBox_BlockAddr_From", "0B");
            Type(page, "textBox_BlockAddr_To", "0C");
            Click(page, "button_Get_Multiple_Block_Security_Status");
            Assert.Equal(new[] { "00", "01" }, Column(page, "listView_BlockData", 1));
            // the locked block refuses a write
            Type(page, "textBox_BlockAddr_From", "0C");
            Click(page, "button_Write_Single_Block");
            Assert.Equal("ISO15693_Error", LastStatus);

            // The AFI and DSFID writes are made with their checkboxes ticked. In the system
            // information list, row 2 holds the AFI and row 1 the DSFID.
            Find<CheckBox>(page, "checkBox_AFI_Write").Checked = true;
            Type(page, "textBox_AFI_Write_Value", "2B");
            Click(page, "button_AFI_Write");
            Find<CheckBox>(page, "checkBox_DSFID_Write").Checked = true;
            Type(page, "textBox_DSFID_Write_Value", "C4");
            Click(page, "button_DSFID_Write");
            Click(page, "button_Get_Sys_Info");
            Assert.Equal(new[] { "2B", "C4" }, new[] { Column(page, "listView_Sys_Info", 1)[2], Column(page, "listView_Sys_Info", 1)[1] });

            // The same raw read-single-block frame as in CardTests, this time for block 0A. The
            // answer is 00 followed by the four bytes written there.
            Type(page, "textBox_Transparent_Data", "02 20 0A");
            Click(page, "button_Transparent");
            Assert.Contains("Receive Data : 00 " + BitConverter.ToString(BririZo.ByteUtility.HexToByte(one)).Replace("-", " "), Log);

            // a quiet tag is not inventoried until it is reset to ready, addressed by its UID
            Click(page, "button_Stay_Quiet");
            Find<RadioButton>(page, "radioButton_Inventory1").Checked = true;
            Click(page, "button_Inventory");
            Assert.Empty(Column(page, "listView_Inventory_List", 1));
            Type(page, "textBox_UID", Hex(tag.UID));
            Click(page, "button_Reset_To_Ready");
            Click(page, "button_Inventory");
            Assert.Equal(new[] { Hex(tag.UID) }, Column(page, "listView_Inventory_List", 1));
        }
    }

    /// <summary>
    /// The demo's AFI and DSFID locks: after them the tag refuses the writes, and the log says so.
    /// </summary>
    public class DemoTagLockTests
    {
        [Fact]
        public void D10_LockedAFIAndDSFIDRefuseWrites()
        {
            // Uses a window of its own. Find and Click search the whole form, so the ISO15693
            // controls are reached without fetching the page first.
            using (Form_Master form = Show(new Form_Master()))
            {
                Find<ToolStrip>(form, "toolStrip_Com_Bar").Items["toolStripButton_Com_Open"].PerformClick();
                Find<RadioButton>(form, "radioButton_ISO15693").Checked = true;
                Find<TabControl>(form, "tabControl_Dev_Function").SelectedTab = Find<TabPage>(form, "tabPage_ISO15693");
                Application.DoEvents();
                Click(form, "button_Reset_To_Ready");
                // Both checkboxes are ticked before the lock and write buttons are clicked. Each
                // write after its lock must log ISO15693_Error.
                Find<CheckBox>(form, "checkBox_AFI_Write").Checked = true;
                Find<CheckBox>(form, "checkBox_DSFID_Write").Checked = true;
                Click(form, "button_AFI_Lock");
                Click(form, "button_AFI_Write");
                Assert.EndsWith("Function Name : ISO15693_WriteAFI\r\nFunction Status : ISO15693_Error\r\n= = = = = = = = = = = = = = = = = = = = =\r\nAction Down\r\n", Find<RichTextBox>(form, "richTextBox_Log").Text);
                Click(form, "button_DSFID_Lock");
                Click(form, "button_DSFID_Write");
                Assert.EndsWith("Function Name : ISO15693_WriteDSFID\r\nFunction Status : ISO15693_Error\r\n= = = = = = = = = = = = = = = = = = = = =\r\nAction Down\r\n", Find<RichTextBox>(form, "richTextBox_Log").Text);
                // The port is closed through the toolbar before the using block disposes the
                // window.
                Find<ToolStrip>(form, "toolStrip_Com_Bar").Items["toolStripButton_Com_Close"].PerformClick();
            }
        }
    }
}
