namespace BririZo_Demo.Forms {
    partial class Form_15693 {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 組件設計器產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.groupBox_Conf = new System.Windows.Forms.GroupBox();
            this.groupBox_Speed = new System.Windows.Forms.GroupBox();
            this.button_Speed_Get = new System.Windows.Forms.Button();
            this.button_Speed_Set = new System.Windows.Forms.Button();
            this.comboBox_SpeedRX_RD = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_SpeedRX_WR = new System.Windows.Forms.ComboBox();
            this.comboBox_SpeedTX_RD = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_SpeedTX_WR = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Setup = new System.Windows.Forms.Button();
            this.button_Get_Sys_Info = new System.Windows.Forms.Button();
            this.listView_Sys_Info = new System.Windows.Forms.ListView();
            this.list_txt = new System.Windows.Forms.ColumnHeader();
            this.list_val = new System.Windows.Forms.ColumnHeader();
            this.groupBox_Sys_Info = new System.Windows.Forms.GroupBox();
            this.groupBox_Inventory_Options = new System.Windows.Forms.GroupBox();
            this.radioButton_Inventory16 = new System.Windows.Forms.RadioButton();
            this.radioButton_Inventory1 = new System.Windows.Forms.RadioButton();
            this.textBox_AFI_Value = new System.Windows.Forms.TextBox();
            this.checkBox_AFI_Flag = new System.Windows.Forms.CheckBox();
            this.button_Inventory = new System.Windows.Forms.Button();
            this.button_Select = new System.Windows.Forms.Button();
            this.button_Stay_Quiet = new System.Windows.Forms.Button();
            this.button_Reset_To_Ready = new System.Windows.Forms.Button();
            this.listView_Inventory_List = new System.Windows.Forms.ListView();
            this.SlotNumber = new System.Windows.Forms.ColumnHeader();
            this.UID = new System.Windows.Forms.ColumnHeader();
            this.DSFID = new System.Windows.Forms.ColumnHeader();
            this.groupBox_Tag_Info = new System.Windows.Forms.GroupBox();
            this.radioButton_Select_Flag = new System.Windows.Forms.RadioButton();
            this.textBox_UID = new System.Windows.Forms.TextBox();
            this.radioButton_Address_Flag = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButton_Non_Address_Flag = new System.Windows.Forms.RadioButton();
            this.groupBox_AFI = new System.Windows.Forms.GroupBox();
            this.button_AFI_Lock = new System.Windows.Forms.Button();
            this.button_AFI_Write = new System.Windows.Forms.Button();
            this.textBox_AFI_Write_Value = new System.Windows.Forms.TextBox();
            this.checkBox_AFI_Write = new System.Windows.Forms.CheckBox();
            this.groupBox_DSFID = new System.Windows.Forms.GroupBox();
            this.button_DSFID_Lock = new System.Windows.Forms.Button();
            this.button_DSFID_Write = new System.Windows.Forms.Button();
            this.textBox_DSFID_Write_Value = new System.Windows.Forms.TextBox();
            this.checkBox_DSFID_Write = new System.Windows.Forms.CheckBox();
            this.groupBox_BlockAddr = new System.Windows.Forms.GroupBox();
            this.textBox_BlockAddr_To = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_BlockAddr_From = new System.Windows.Forms.TextBox();
            this.button_Read_Single_Block = new System.Windows.Forms.Button();
            this.button_Read_Multiple_Block = new System.Windows.Forms.Button();
            this.listView_BlockData = new System.Windows.Forms.ListView();
            this.BlockNum = new System.Windows.Forms.ColumnHeader();
            this.BlockSecurity = new System.Windows.Forms.ColumnHeader();
            this.BlockData = new System.Windows.Forms.ColumnHeader();
            this.groupBox_Write_Single_Block = new System.Windows.Forms.GroupBox();
            this.button_Write_Single_Block = new System.Windows.Forms.Button();
            this.textBox_Write_Single_Block = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox_Transparent = new System.Windows.Forms.GroupBox();
            this.textBox_Transparent_Data = new System.Windows.Forms.TextBox();
            this.button_Transparent = new System.Windows.Forms.Button();
            this.groupBox_Read_Block = new System.Windows.Forms.GroupBox();
            this.button_Get_Multiple_Block_Security_Status = new System.Windows.Forms.Button();
            this.checkBox_Block_Security = new System.Windows.Forms.CheckBox();
            this.checkBox_Lock_Block = new System.Windows.Forms.CheckBox();
            this.button_Lock_Block = new System.Windows.Forms.Button();
            this.groupBox_Conf.SuspendLayout();
            this.groupBox_Speed.SuspendLayout();
            this.groupBox_Sys_Info.SuspendLayout();
            this.groupBox_Inventory_Options.SuspendLayout();
            this.groupBox_Tag_Info.SuspendLayout();
            this.groupBox_AFI.SuspendLayout();
            this.groupBox_DSFID.SuspendLayout();
            this.groupBox_BlockAddr.SuspendLayout();
            this.groupBox_Write_Single_Block.SuspendLayout();
            this.groupBox_Transparent.SuspendLayout();
            this.groupBox_Read_Block.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Conf
            // 
            this.groupBox_Conf.Controls.Add(this.groupBox_Speed);
            this.groupBox_Conf.Controls.Add(this.button_Setup);
            this.groupBox_Conf.Location = new System.Drawing.Point(11, 11);
            this.groupBox_Conf.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_Conf.Name = "groupBox_Conf";
            this.groupBox_Conf.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_Conf.Size = new System.Drawing.Size(540, 80);
            this.groupBox_Conf.TabIndex = 2;
            this.groupBox_Conf.TabStop = false;
            this.groupBox_Conf.Text = "Config Reader";
            // 
            // groupBox_Speed
            // 
            this.groupBox_Speed.Controls.Add(this.button_Speed_Get);
            this.groupBox_Speed.Controls.Add(this.button_Speed_Set);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedRX_RD);
            this.groupBox_Speed.Controls.Add(this.label4);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedRX_WR);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedTX_RD);
            this.groupBox_Speed.Controls.Add(this.label2);
            this.groupBox_Speed.Controls.Add(this.label3);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedTX_WR);
            this.groupBox_Speed.Controls.Add(this.label1);
            this.groupBox_Speed.Location = new System.Drawing.Point(59, 11);
            this.groupBox_Speed.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_Speed.Name = "groupBox_Speed";
            this.groupBox_Speed.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_Speed.Size = new System.Drawing.Size(477, 64);
            this.groupBox_Speed.TabIndex = 1;
            this.groupBox_Speed.TabStop = false;
            this.groupBox_Speed.Text = "Speed TX,RX for Reader";
            // 
            // button_Speed_Get
            // 
            this.button_Speed_Get.Location = new System.Drawing.Point(425, 34);
            this.button_Speed_Get.Margin = new System.Windows.Forms.Padding(2);
            this.button_Speed_Get.Name = "button_Speed_Get";
            this.button_Speed_Get.Size = new System.Drawing.Size(48, 22);
            this.button_Speed_Get.TabIndex = 2;
            this.button_Speed_Get.Text = "GET";
            this.button_Speed_Get.UseVisualStyleBackColor = true;
            this.button_Speed_Get.Click += new System.EventHandler(this.button_Speed_Get_Click);
            // 
            // button_Speed_Set
            // 
            this.button_Speed_Set.Location = new System.Drawing.Point(425, 13);
            this.button_Speed_Set.Margin = new System.Windows.Forms.Padding(2);
            this.button_Speed_Set.Name = "button_Speed_Set";
            this.button_Speed_Set.Size = new System.Drawing.Size(48, 22);
            this.button_Speed_Set.TabIndex = 2;
            this.button_Speed_Set.Text = "SET";
            this.button_Speed_Set.UseVisualStyleBackColor = true;
            this.button_Speed_Set.Click += new System.EventHandler(this.button_Speed_Set_Click);
            // 
            // comboBox_SpeedRX_RD
            // 
            this.comboBox_SpeedRX_RD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedRX_RD.FormattingEnabled = true;
            this.comboBox_SpeedRX_RD.Items.AddRange(new object[] {
            "1 Sub Low rate ( 6.62 kbits/s )",
            "1 Sub High rate( 26.48 kbits/s )",
            "1 Sub Ultra high rate ( 52.96 kbits/s )",
            "2 Sub Low rate( 6.67 kbits/s )",
            "2 Sub High rate( 26.69 kbits/s )"});
            this.comboBox_SpeedRX_RD.Location = new System.Drawing.Point(223, 36);
            this.comboBox_SpeedRX_RD.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedRX_RD.Name = "comboBox_SpeedRX_RD";
            this.comboBox_SpeedRX_RD.Size = new System.Drawing.Size(195, 20);
            this.comboBox_SpeedRX_RD.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(198, 39);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "RX";
            // 
            // comboBox_SpeedRX_WR
            // 
            this.comboBox_SpeedRX_WR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedRX_WR.FormattingEnabled = true;
            this.comboBox_SpeedRX_WR.Items.AddRange(new object[] {
            "1 Sub Low rate ( 6.62 kbits/s )",
            "1 Sub High rate( 26.48 kbits/s )",
            "1 Sub Ultra high rate ( 52.96 kbits/s )",
            "2 Sub Low rate( 6.67 kbits/s )",
            "2 Sub High rate( 26.69 kbits/s )"});
            this.comboBox_SpeedRX_WR.Location = new System.Drawing.Point(223, 15);
            this.comboBox_SpeedRX_WR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedRX_WR.Name = "comboBox_SpeedRX_WR";
            this.comboBox_SpeedRX_WR.Size = new System.Drawing.Size(195, 20);
            this.comboBox_SpeedRX_WR.TabIndex = 1;
            // 
            // comboBox_SpeedTX_RD
            // 
            this.comboBox_SpeedTX_RD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedTX_RD.FormattingEnabled = true;
            this.comboBox_SpeedTX_RD.Items.AddRange(new object[] {
            "1 out of 256 ( 1.65 kbits/s )",
            "1 out of 4     ( 26.48 kbits/s )"});
            this.comboBox_SpeedTX_RD.Location = new System.Drawing.Point(33, 36);
            this.comboBox_SpeedTX_RD.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedTX_RD.Name = "comboBox_SpeedTX_RD";
            this.comboBox_SpeedTX_RD.Size = new System.Drawing.Size(155, 20);
            this.comboBox_SpeedTX_RD.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 18);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "RX";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 39);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "TX";
            // 
            // comboBox_SpeedTX_WR
            // 
            this.comboBox_SpeedTX_WR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedTX_WR.FormattingEnabled = true;
            this.comboBox_SpeedTX_WR.Items.AddRange(new object[] {
            "1 out of 256 ( 1.65 kbits/s )",
            "1 out of 4     ( 26.48 kbits/s )"});
            this.comboBox_SpeedTX_WR.Location = new System.Drawing.Point(33, 15);
            this.comboBox_SpeedTX_WR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedTX_WR.Name = "comboBox_SpeedTX_WR";
            this.comboBox_SpeedTX_WR.Size = new System.Drawing.Size(155, 20);
            this.comboBox_SpeedTX_WR.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "TX";
            // 
            // button_Setup
            // 
            this.button_Setup.Location = new System.Drawing.Point(7, 19);
            this.button_Setup.Margin = new System.Windows.Forms.Padding(2);
            this.button_Setup.Name = "button_Setup";
            this.button_Setup.Size = new System.Drawing.Size(48, 48);
            this.button_Setup.TabIndex = 0;
            this.button_Setup.Text = "Config";
            this.button_Setup.UseVisualStyleBackColor = true;
            this.button_Setup.Click += new System.EventHandler(this.button_Setup_Click);
            // 
            // button_Get_Sys_Info
            // 
            this.button_Get_Sys_Info.Location = new System.Drawing.Point(5, 19);
            this.button_Get_Sys_Info.Margin = new System.Windows.Forms.Padding(2);
            this.button_Get_Sys_Info.Name = "button_Get_Sys_Info";
            this.button_Get_Sys_Info.Size = new System.Drawing.Size(205, 27);
            this.button_Get_Sys_Info.TabIndex = 5;
            this.button_Get_Sys_Info.Text = "Get System Info";
            this.button_Get_Sys_Info.UseVisualStyleBackColor = true;
            this.button_Get_Sys_Info.Click += new System.EventHandler(this.button_Get_Sys_Info_Click);
            // 
            // listView_Sys_Info
            // 
            this.listView_Sys_Info.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView_Sys_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Sys_Info.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView_Sys_Info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.list_txt,
            this.list_val});
            this.listView_Sys_Info.GridLines = true;
            this.listView_Sys_Info.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_Sys_Info.Location = new System.Drawing.Point(5, 50);
            this.listView_Sys_Info.Margin = new System.Windows.Forms.Padding(2);
            this.listView_Sys_Info.Name = "listView_Sys_Info";
            this.listView_Sys_Info.Size = new System.Drawing.Size(204, 95);
            this.listView_Sys_Info.TabIndex = 6;
            this.listView_Sys_Info.TileSize = new System.Drawing.Size(188, 28);
            this.listView_Sys_Info.UseCompatibleStateImageBehavior = false;
            this.listView_Sys_Info.View = System.Windows.Forms.View.Details;
            // 
            // list_txt
            // 
            this.list_txt.Text = "";
            this.list_txt.Width = 100;
            // 
            // list_val
            // 
            this.list_val.Text = "";
            this.list_val.Width = 130;
            // 
            // groupBox_Sys_Info
            // 
            this.groupBox_Sys_Info.Controls.Add(this.button_Get_Sys_Info);
            this.groupBox_Sys_Info.Controls.Add(this.listView_Sys_Info);
            this.groupBox_Sys_Info.Location = new System.Drawing.Point(576, 11);
            this.groupBox_Sys_Info.Name = "groupBox_Sys_Info";
            this.groupBox_Sys_Info.Size = new System.Drawing.Size(214, 149);
            this.groupBox_Sys_Info.TabIndex = 7;
            this.groupBox_Sys_Info.TabStop = false;
            this.groupBox_Sys_Info.Text = "System Info";
            // 
            // groupBox_Inventory_Options
            // 
            this.groupBox_Inventory_Options.Controls.Add(this.radioButton_Inventory16);
            this.groupBox_Inventory_Options.Controls.Add(this.radioButton_Inventory1);
            this.groupBox_Inventory_Options.Controls.Add(this.textBox_AFI_Value);
            this.groupBox_Inventory_Options.Controls.Add(this.checkBox_AFI_Flag);
            this.groupBox_Inventory_Options.Location = new System.Drawing.Point(103, 97);
            this.groupBox_Inventory_Options.Name = "groupBox_Inventory_Options";
            this.groupBox_Inventory_Options.Size = new System.Drawing.Size(143, 63);
            this.groupBox_Inventory_Options.TabIndex = 8;
            this.groupBox_Inventory_Options.TabStop = false;
            this.groupBox_Inventory_Options.Text = "Inventory Options";
            // 
            // radioButton_Inventory16
            // 
            this.radioButton_Inventory16.AutoSize = true;
            this.radioButton_Inventory16.Location = new System.Drawing.Point(62, 40);
            this.radioButton_Inventory16.Name = "radioButton_Inventory16";
            this.radioButton_Inventory16.Size = new System.Drawing.Size(56, 16);
            this.radioButton_Inventory16.TabIndex = 15;
            this.radioButton_Inventory16.Text = "16 Slot";
            this.radioButton_Inventory16.UseVisualStyleBackColor = true;
            // 
            // radioButton_Inventory1
            // 
            this.radioButton_Inventory1.AutoSize = true;
            this.radioButton_Inventory1.Checked = true;
            this.radioButton_Inventory1.Location = new System.Drawing.Point(6, 40);
            this.radioButton_Inventory1.Name = "radioButton_Inventory1";
            this.radioButton_Inventory1.Size = new System.Drawing.Size(50, 16);
            this.radioButton_Inventory1.TabIndex = 14;
            this.radioButton_Inventory1.TabStop = true;
            this.radioButton_Inventory1.Text = "1 Slot";
            this.radioButton_Inventory1.UseVisualStyleBackColor = true;
            // 
            // textBox_AFI_Value
            // 
            this.textBox_AFI_Value.Location = new System.Drawing.Point(112, 16);
            this.textBox_AFI_Value.MaxLength = 2;
            this.textBox_AFI_Value.Name = "textBox_AFI_Value";
            this.textBox_AFI_Value.Size = new System.Drawing.Size(25, 22);
            this.textBox_AFI_Value.TabIndex = 9;
            // 
            // checkBox_AFI_Flag
            // 
            this.checkBox_AFI_Flag.AutoSize = true;
            this.checkBox_AFI_Flag.Location = new System.Drawing.Point(6, 18);
            this.checkBox_AFI_Flag.Name = "checkBox_AFI_Flag";
            this.checkBox_AFI_Flag.Size = new System.Drawing.Size(100, 16);
            this.checkBox_AFI_Flag.TabIndex = 9;
            this.checkBox_AFI_Flag.Text = "AFI Option Flag";
            this.checkBox_AFI_Flag.UseVisualStyleBackColor = true;
            // 
            // button_Inventory
            // 
            this.button_Inventory.Location = new System.Drawing.Point(11, 97);
            this.button_Inventory.Margin = new System.Windows.Forms.Padding(2);
            this.button_Inventory.Name = "button_Inventory";
            this.button_Inventory.Size = new System.Drawing.Size(88, 63);
            this.button_Inventory.TabIndex = 9;
            this.button_Inventory.Text = "Inventory";
            this.button_Inventory.UseVisualStyleBackColor = true;
            this.button_Inventory.Click += new System.EventHandler(this.button_Inventory_Click);
            // 
            // button_Select
            // 
            this.button_Select.Location = new System.Drawing.Point(353, 162);
            this.button_Select.Margin = new System.Windows.Forms.Padding(2);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(104, 30);
            this.button_Select.TabIndex = 10;
            this.button_Select.Text = "Select";
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // button_Stay_Quiet
            // 
            this.button_Stay_Quiet.Location = new System.Drawing.Point(238, 162);
            this.button_Stay_Quiet.Margin = new System.Windows.Forms.Padding(2);
            this.button_Stay_Quiet.Name = "button_Stay_Quiet";
            this.button_Stay_Quiet.Size = new System.Drawing.Size(104, 30);
            this.button_Stay_Quiet.TabIndex = 11;
            this.button_Stay_Quiet.Text = "Stay Quiet";
            this.button_Stay_Quiet.UseVisualStyleBackColor = true;
            this.button_Stay_Quiet.Click += new System.EventHandler(this.button_Stay_Quiet_Click);
            // 
            // button_Reset_To_Ready
            // 
            this.button_Reset_To_Ready.Location = new System.Drawing.Point(466, 162);
            this.button_Reset_To_Ready.Margin = new System.Windows.Forms.Padding(2);
            this.button_Reset_To_Ready.Name = "button_Reset_To_Ready";
            this.button_Reset_To_Ready.Size = new System.Drawing.Size(104, 30);
            this.button_Reset_To_Ready.TabIndex = 12;
            this.button_Reset_To_Ready.Text = "Reset To Ready";
            this.button_Reset_To_Ready.UseVisualStyleBackColor = true;
            this.button_Reset_To_Ready.Click += new System.EventHandler(this.button_Reset_To_Ready_Click);
            // 
            // listView_Inventory_List
            // 
            this.listView_Inventory_List.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView_Inventory_List.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Inventory_List.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView_Inventory_List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SlotNumber,
            this.UID,
            this.DSFID});
            this.listView_Inventory_List.FullRowSelect = true;
            this.listView_Inventory_List.GridLines = true;
            this.listView_Inventory_List.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Inventory_List.Location = new System.Drawing.Point(11, 164);
            this.listView_Inventory_List.Margin = new System.Windows.Forms.Padding(2);
            this.listView_Inventory_List.MultiSelect = false;
            this.listView_Inventory_List.Name = "listView_Inventory_List";
            this.listView_Inventory_List.Size = new System.Drawing.Size(222, 147);
            this.listView_Inventory_List.TabIndex = 13;
            this.listView_Inventory_List.TileSize = new System.Drawing.Size(188, 28);
            this.listView_Inventory_List.UseCompatibleStateImageBehavior = false;
            this.listView_Inventory_List.View = System.Windows.Forms.View.Details;
            this.listView_Inventory_List.SelectedIndexChanged += new System.EventHandler(this.listView_Inventory_List_SelectedIndexChanged);
            // 
            // SlotNumber
            // 
            this.SlotNumber.Text = "Slot";
            this.SlotNumber.Width = 40;
            // 
            // UID
            // 
            this.UID.Text = "UID";
            this.UID.Width = 150;
            // 
            // DSFID
            // 
            this.DSFID.Text = "DSFID";
            this.DSFID.Width = 50;
            // 
            // groupBox_Tag_Info
            // 
            this.groupBox_Tag_Info.Controls.Add(this.radioButton_Select_Flag);
            this.groupBox_Tag_Info.Controls.Add(this.textBox_UID);
            this.groupBox_Tag_Info.Controls.Add(this.radioButton_Address_Flag);
            this.groupBox_Tag_Info.Controls.Add(this.label5);
            this.groupBox_Tag_Info.Controls.Add(this.radioButton_Non_Address_Flag);
            this.groupBox_Tag_Info.Location = new System.Drawing.Point(252, 97);
            this.groupBox_Tag_Info.Name = "groupBox_Tag_Info";
            this.groupBox_Tag_Info.Size = new System.Drawing.Size(318, 63);
            this.groupBox_Tag_Info.TabIndex = 14;
            this.groupBox_Tag_Info.TabStop = false;
            this.groupBox_Tag_Info.Text = "Non-Inventory Mode";
            // 
            // radioButton_Select_Flag
            // 
            this.radioButton_Select_Flag.AutoSize = true;
            this.radioButton_Select_Flag.Location = new System.Drawing.Point(222, 40);
            this.radioButton_Select_Flag.Name = "radioButton_Select_Flag";
            this.radioButton_Select_Flag.Size = new System.Drawing.Size(80, 16);
            this.radioButton_Select_Flag.TabIndex = 15;
            this.radioButton_Select_Flag.Text = "Select Mode";
            this.radioButton_Select_Flag.UseVisualStyleBackColor = true;
            // 
            // textBox_UID
            // 
            this.textBox_UID.Location = new System.Drawing.Point(35, 16);
            this.textBox_UID.Name = "textBox_UID";
            this.textBox_UID.Size = new System.Drawing.Size(155, 22);
            this.textBox_UID.TabIndex = 10;
            // 
            // radioButton_Address_Flag
            // 
            this.radioButton_Address_Flag.AutoSize = true;
            this.radioButton_Address_Flag.Location = new System.Drawing.Point(126, 40);
            this.radioButton_Address_Flag.Name = "radioButton_Address_Flag";
            this.radioButton_Address_Flag.Size = new System.Drawing.Size(90, 16);
            this.radioButton_Address_Flag.TabIndex = 16;
            this.radioButton_Address_Flag.Text = "Address Mode";
            this.radioButton_Address_Flag.UseVisualStyleBackColor = true;
            this.radioButton_Address_Flag.CheckedChanged += new System.EventHandler(this.radioButton_Address_Flag_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 19);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "UID";
            // 
            // radioButton_Non_Address_Flag
            // 
            this.radioButton_Non_Address_Flag.AutoSize = true;
            this.radioButton_Non_Address_Flag.Checked = true;
            this.radioButton_Non_Address_Flag.Location = new System.Drawing.Point(7, 40);
            this.radioButton_Non_Address_Flag.Name = "radioButton_Non_Address_Flag";
            this.radioButton_Non_Address_Flag.Size = new System.Drawing.Size(113, 16);
            this.radioButton_Non_Address_Flag.TabIndex = 17;
            this.radioButton_Non_Address_Flag.TabStop = true;
            this.radioButton_Non_Address_Flag.Text = "Non Address Mode";
            this.radioButton_Non_Address_Flag.UseVisualStyleBackColor = true;
            // 
            // groupBox_AFI
            // 
            this.groupBox_AFI.Controls.Add(this.button_AFI_Lock);
            this.groupBox_AFI.Controls.Add(this.button_AFI_Write);
            this.groupBox_AFI.Controls.Add(this.textBox_AFI_Write_Value);
            this.groupBox_AFI.Controls.Add(this.checkBox_AFI_Write);
            this.groupBox_AFI.Location = new System.Drawing.Point(11, 316);
            this.groupBox_AFI.Name = "groupBox_AFI";
            this.groupBox_AFI.Size = new System.Drawing.Size(155, 70);
            this.groupBox_AFI.TabIndex = 15;
            this.groupBox_AFI.TabStop = false;
            this.groupBox_AFI.Text = "AFI";
            // 
            // button_AFI_Lock
            // 
            this.button_AFI_Lock.Location = new System.Drawing.Point(6, 13);
            this.button_AFI_Lock.Name = "button_AFI_Lock";
            this.button_AFI_Lock.Size = new System.Drawing.Size(70, 27);
            this.button_AFI_Lock.TabIndex = 0;
            this.button_AFI_Lock.Text = "Lock";
            this.button_AFI_Lock.UseVisualStyleBackColor = true;
            this.button_AFI_Lock.Click += new System.EventHandler(this.button_AFI_Lock_Click);
            // 
            // button_AFI_Write
            // 
            this.button_AFI_Write.Location = new System.Drawing.Point(79, 13);
            this.button_AFI_Write.Name = "button_AFI_Write";
            this.button_AFI_Write.Size = new System.Drawing.Size(70, 27);
            this.button_AFI_Write.TabIndex = 1;
            this.button_AFI_Write.Text = "Write";
            this.button_AFI_Write.UseVisualStyleBackColor = true;
            this.button_AFI_Write.Click += new System.EventHandler(this.button_AFI_Write_Click);
            // 
            // textBox_AFI_Write_Value
            // 
            this.textBox_AFI_Write_Value.Location = new System.Drawing.Point(123, 43);
            this.textBox_AFI_Write_Value.MaxLength = 2;
            this.textBox_AFI_Write_Value.Name = "textBox_AFI_Write_Value";
            this.textBox_AFI_Write_Value.Size = new System.Drawing.Size(25, 22);
            this.textBox_AFI_Write_Value.TabIndex = 11;
            // 
            // checkBox_AFI_Write
            // 
            this.checkBox_AFI_Write.AutoSize = true;
            this.checkBox_AFI_Write.Location = new System.Drawing.Point(46, 45);
            this.checkBox_AFI_Write.Name = "checkBox_AFI_Write";
            this.checkBox_AFI_Write.Size = new System.Drawing.Size(71, 16);
            this.checkBox_AFI_Write.TabIndex = 10;
            this.checkBox_AFI_Write.Text = "Write AFI";
            this.checkBox_AFI_Write.UseVisualStyleBackColor = true;
            this.checkBox_AFI_Write.CheckedChanged += new System.EventHandler(this.checkBox_AFI_Write_CheckedChanged);
            // 
            // groupBox_DSFID
            // 
            this.groupBox_DSFID.Controls.Add(this.button_DSFID_Lock);
            this.groupBox_DSFID.Controls.Add(this.button_DSFID_Write);
            this.groupBox_DSFID.Controls.Add(this.textBox_DSFID_Write_Value);
            this.groupBox_DSFID.Controls.Add(this.checkBox_DSFID_Write);
            this.groupBox_DSFID.Location = new System.Drawing.Point(172, 316);
            this.groupBox_DSFID.Name = "groupBox_DSFID";
            this.groupBox_DSFID.Size = new System.Drawing.Size(155, 70);
            this.groupBox_DSFID.TabIndex = 16;
            this.groupBox_DSFID.TabStop = false;
            this.groupBox_DSFID.Text = "DSFID";
            // 
            // button_DSFID_Lock
            // 
            this.button_DSFID_Lock.Location = new System.Drawing.Point(6, 13);
            this.button_DSFID_Lock.Name = "button_DSFID_Lock";
            this.button_DSFID_Lock.Size = new System.Drawing.Size(70, 27);
            this.button_DSFID_Lock.TabIndex = 0;
            this.button_DSFID_Lock.Text = "Lock";
            this.button_DSFID_Lock.UseVisualStyleBackColor = true;
            this.button_DSFID_Lock.Click += new System.EventHandler(this.button_DSFID_Lock_Click);
            // 
            // button_DSFID_Write
            // 
            this.button_DSFID_Write.Location = new System.Drawing.Point(79, 13);
            this.button_DSFID_Write.Name = "button_DSFID_Write";
            this.button_DSFID_Write.Size = new System.Drawing.Size(70, 27);
            this.button_DSFID_Write.TabIndex = 1;
            this.button_DSFID_Write.Text = "Write";
            this.button_DSFID_Write.UseVisualStyleBackColor = true;
            this.button_DSFID_Write.Click += new System.EventHandler(this.button_DSFID_Write_Click);
            // 
            // textBox_DSFID_Write_Value
            // 
            this.textBox_DSFID_Write_Value.Location = new System.Drawing.Point(124, 43);
            this.textBox_DSFID_Write_Value.MaxLength = 2;
            this.textBox_DSFID_Write_Value.Name = "textBox_DSFID_Write_Value";
            this.textBox_DSFID_Write_Value.Size = new System.Drawing.Size(25, 22);
            this.textBox_DSFID_Write_Value.TabIndex = 11;
            // 
            // checkBox_DSFID_Write
            // 
            this.checkBox_DSFID_Write.AutoSize = true;
            this.checkBox_DSFID_Write.Location = new System.Drawing.Point(33, 45);
            this.checkBox_DSFID_Write.Name = "checkBox_DSFID_Write";
            this.checkBox_DSFID_Write.Size = new System.Drawing.Size(85, 16);
            this.checkBox_DSFID_Write.TabIndex = 10;
            this.checkBox_DSFID_Write.Text = "Write DSFID";
            this.checkBox_DSFID_Write.UseVisualStyleBackColor = true;
            this.checkBox_DSFID_Write.CheckedChanged += new System.EventHandler(this.checkBox_DSFID_Write_CheckedChanged);
            // 
            // groupBox_BlockAddr
            // 
            this.groupBox_BlockAddr.Controls.Add(this.textBox_BlockAddr_To);
            this.groupBox_BlockAddr.Controls.Add(this.label7);
            this.groupBox_BlockAddr.Controls.Add(this.label6);
            this.groupBox_BlockAddr.Controls.Add(this.textBox_BlockAddr_From);
            this.groupBox_BlockAddr.Location = new System.Drawing.Point(238, 197);
            this.groupBox_BlockAddr.Name = "groupBox_BlockAddr";
            this.groupBox_BlockAddr.Size = new System.Drawing.Size(89, 114);
            this.groupBox_BlockAddr.TabIndex = 17;
            this.groupBox_BlockAddr.TabStop = false;
            this.groupBox_BlockAddr.Text = "Block Address";
            // 
            // textBox_BlockAddr_To
            // 
            this.textBox_BlockAddr_To.Location = new System.Drawing.Point(40, 40);
            this.textBox_BlockAddr_To.MaxLength = 2;
            this.textBox_BlockAddr_To.Name = "textBox_BlockAddr_To";
            this.textBox_BlockAddr_To.Size = new System.Drawing.Size(30, 22);
            this.textBox_BlockAddr_To.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 43);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "To";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 19);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "From";
            // 
            // textBox_BlockAddr_From
            // 
            this.textBox_BlockAddr_From.Location = new System.Drawing.Point(40, 15);
            this.textBox_BlockAddr_From.MaxLength = 2;
            this.textBox_BlockAddr_From.Name = "textBox_BlockAddr_From";
            this.textBox_BlockAddr_From.Size = new System.Drawing.Size(30, 22);
            this.textBox_BlockAddr_From.TabIndex = 11;
            // 
            // button_Read_Single_Block
            // 
            this.button_Read_Single_Block.Location = new System.Drawing.Point(6, 32);
            this.button_Read_Single_Block.Name = "button_Read_Single_Block";
            this.button_Read_Single_Block.Size = new System.Drawing.Size(70, 43);
            this.button_Read_Single_Block.TabIndex = 18;
            this.button_Read_Single_Block.Text = "Single";
            this.button_Read_Single_Block.UseVisualStyleBackColor = true;
            this.button_Read_Single_Block.Click += new System.EventHandler(this.button_Read_Single_Block_Click);
            // 
            // button_Read_Multiple_Block
            // 
            this.button_Read_Multiple_Block.Location = new System.Drawing.Point(81, 32);
            this.button_Read_Multiple_Block.Name = "button_Read_Multiple_Block";
            this.button_Read_Multiple_Block.Size = new System.Drawing.Size(70, 43);
            this.button_Read_Multiple_Block.TabIndex = 19;
            this.button_Read_Multiple_Block.Text = "Multiple";
            this.button_Read_Multiple_Block.UseVisualStyleBackColor = true;
            this.button_Read_Multiple_Block.Click += new System.EventHandler(this.button_Read_Multiple_Block_Click);
            // 
            // listView_BlockData
            // 
            this.listView_BlockData.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView_BlockData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_BlockData.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView_BlockData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.BlockNum,
            this.BlockSecurity,
            this.BlockData});
            this.listView_BlockData.FullRowSelect = true;
            this.listView_BlockData.GridLines = true;
            this.listView_BlockData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_BlockData.Location = new System.Drawing.Point(576, 164);
            this.listView_BlockData.Margin = new System.Windows.Forms.Padding(2);
            this.listView_BlockData.MultiSelect = false;
            this.listView_BlockData.Name = "listView_BlockData";
            this.listView_BlockData.Size = new System.Drawing.Size(215, 222);
            this.listView_BlockData.TabIndex = 20;
            this.listView_BlockData.TileSize = new System.Drawing.Size(188, 28);
            this.listView_BlockData.UseCompatibleStateImageBehavior = false;
            this.listView_BlockData.View = System.Windows.Forms.View.Details;
            // 
            // BlockNum
            // 
            this.BlockNum.Text = "Block";
            this.BlockNum.Width = 50;
            // 
            // BlockSecurity
            // 
            this.BlockSecurity.Text = "Security";
            // 
            // BlockData
            // 
            this.BlockData.Text = "Data";
            this.BlockData.Width = 110;
            // 
            // groupBox_Write_Single_Block
            // 
            this.groupBox_Write_Single_Block.Controls.Add(this.button_Write_Single_Block);
            this.groupBox_Write_Single_Block.Controls.Add(this.textBox_Write_Single_Block);
            this.groupBox_Write_Single_Block.Controls.Add(this.label8);
            this.groupBox_Write_Single_Block.Location = new System.Drawing.Point(333, 283);
            this.groupBox_Write_Single_Block.Name = "groupBox_Write_Single_Block";
            this.groupBox_Write_Single_Block.Size = new System.Drawing.Size(237, 42);
            this.groupBox_Write_Single_Block.TabIndex = 21;
            this.groupBox_Write_Single_Block.TabStop = false;
            this.groupBox_Write_Single_Block.Text = "Write Single Block";
            // 
            // button_Write_Single_Block
            // 
            this.button_Write_Single_Block.Location = new System.Drawing.Point(152, 11);
            this.button_Write_Single_Block.Name = "button_Write_Single_Block";
            this.button_Write_Single_Block.Size = new System.Drawing.Size(79, 27);
            this.button_Write_Single_Block.TabIndex = 22;
            this.button_Write_Single_Block.Text = "Write";
            this.button_Write_Single_Block.UseVisualStyleBackColor = true;
            this.button_Write_Single_Block.Click += new System.EventHandler(this.button_Write_Single_Block_Click);
            // 
            // textBox_Write_Single_Block
            // 
            this.textBox_Write_Single_Block.Location = new System.Drawing.Point(36, 15);
            this.textBox_Write_Single_Block.Name = "textBox_Write_Single_Block";
            this.textBox_Write_Single_Block.Size = new System.Drawing.Size(110, 22);
            this.textBox_Write_Single_Block.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 18);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "Data";
            // 
            // groupBox_Transparent
            // 
            this.groupBox_Transparent.Controls.Add(this.textBox_Transparent_Data);
            this.groupBox_Transparent.Controls.Add(this.button_Transparent);
            this.groupBox_Transparent.Location = new System.Drawing.Point(333, 331);
            this.groupBox_Transparent.Name = "groupBox_Transparent";
            this.groupBox_Transparent.Size = new System.Drawing.Size(170, 55);
            this.groupBox_Transparent.TabIndex = 22;
            this.groupBox_Transparent.TabStop = false;
            this.groupBox_Transparent.Text = "Transparent Data(Hex)";
            // 
            // textBox_Transparent_Data
            // 
            this.textBox_Transparent_Data.Location = new System.Drawing.Point(6, 17);
            this.textBox_Transparent_Data.Multiline = true;
            this.textBox_Transparent_Data.Name = "textBox_Transparent_Data";
            this.textBox_Transparent_Data.Size = new System.Drawing.Size(107, 32);
            this.textBox_Transparent_Data.TabIndex = 11;
            // 
            // button_Transparent
            // 
            this.button_Transparent.Location = new System.Drawing.Point(118, 17);
            this.button_Transparent.Margin = new System.Windows.Forms.Padding(2);
            this.button_Transparent.Name = "button_Transparent";
            this.button_Transparent.Size = new System.Drawing.Size(45, 32);
            this.button_Transparent.TabIndex = 10;
            this.button_Transparent.Text = "Send";
            this.button_Transparent.UseVisualStyleBackColor = true;
            this.button_Transparent.Click += new System.EventHandler(this.button_Transparent_Click);
            // 
            // groupBox_Read_Block
            // 
            this.groupBox_Read_Block.Controls.Add(this.button_Get_Multiple_Block_Security_Status);
            this.groupBox_Read_Block.Controls.Add(this.checkBox_Block_Security);
            this.groupBox_Read_Block.Controls.Add(this.button_Read_Single_Block);
            this.groupBox_Read_Block.Controls.Add(this.button_Read_Multiple_Block);
            this.groupBox_Read_Block.Location = new System.Drawing.Point(333, 197);
            this.groupBox_Read_Block.Name = "groupBox_Read_Block";
            this.groupBox_Read_Block.Size = new System.Drawing.Size(237, 80);
            this.groupBox_Read_Block.TabIndex = 23;
            this.groupBox_Read_Block.TabStop = false;
            this.groupBox_Read_Block.Text = "Read Block";
            // 
            // button_Get_Multiple_Block_Security_Status
            // 
            this.button_Get_Multiple_Block_Security_Status.Location = new System.Drawing.Point(157, 14);
            this.button_Get_Multiple_Block_Security_Status.Name = "button_Get_Multiple_Block_Security_Status";
            this.button_Get_Multiple_Block_Security_Status.Size = new System.Drawing.Size(75, 61);
            this.button_Get_Multiple_Block_Security_Status.TabIndex = 21;
            this.button_Get_Multiple_Block_Security_Status.Text = "Get Multiple Block Security Status";
            this.button_Get_Multiple_Block_Security_Status.UseVisualStyleBackColor = true;
            this.button_Get_Multiple_Block_Security_Status.Click += new System.EventHandler(this.button_Get_Multiple_Block_Security_Status_Click);
            // 
            // checkBox_Block_Security
            // 
            this.checkBox_Block_Security.AutoSize = true;
            this.checkBox_Block_Security.Location = new System.Drawing.Point(6, 14);
            this.checkBox_Block_Security.Name = "checkBox_Block_Security";
            this.checkBox_Block_Security.Size = new System.Drawing.Size(122, 16);
            this.checkBox_Block_Security.TabIndex = 20;
            this.checkBox_Block_Security.Text = "Show Block Security";
            this.checkBox_Block_Security.UseVisualStyleBackColor = true;
            // 
            // checkBox_Lock_Block
            // 
            this.checkBox_Lock_Block.AutoSize = true;
            this.checkBox_Lock_Block.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBox_Lock_Block.Location = new System.Drawing.Point(509, 329);
            this.checkBox_Lock_Block.Name = "checkBox_Lock_Block";
            this.checkBox_Lock_Block.Size = new System.Drawing.Size(64, 30);
            this.checkBox_Lock_Block.TabIndex = 15;
            this.checkBox_Lock_Block.Text = "Lock Block";
            this.checkBox_Lock_Block.UseVisualStyleBackColor = true;
            this.checkBox_Lock_Block.CheckedChanged += new System.EventHandler(this.checkBox_Lock_Block_CheckedChanged);
            // 
            // button_Lock_Block
            // 
            this.button_Lock_Block.Location = new System.Drawing.Point(508, 359);
            this.button_Lock_Block.Margin = new System.Windows.Forms.Padding(2);
            this.button_Lock_Block.Name = "button_Lock_Block";
            this.button_Lock_Block.Size = new System.Drawing.Size(64, 27);
            this.button_Lock_Block.TabIndex = 24;
            this.button_Lock_Block.Text = "Lock";
            this.button_Lock_Block.UseVisualStyleBackColor = true;
            this.button_Lock_Block.Click += new System.EventHandler(this.button_Lock_Block_Click);
            // 
            // Form_15693
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 412);
            this.Controls.Add(this.button_Lock_Block);
            this.Controls.Add(this.checkBox_Lock_Block);
            this.Controls.Add(this.groupBox_Read_Block);
            this.Controls.Add(this.groupBox_Transparent);
            this.Controls.Add(this.groupBox_Write_Single_Block);
            this.Controls.Add(this.listView_BlockData);
            this.Controls.Add(this.groupBox_BlockAddr);
            this.Controls.Add(this.groupBox_DSFID);
            this.Controls.Add(this.groupBox_AFI);
            this.Controls.Add(this.groupBox_Tag_Info);
            this.Controls.Add(this.listView_Inventory_List);
            this.Controls.Add(this.button_Reset_To_Ready);
            this.Controls.Add(this.button_Stay_Quiet);
            this.Controls.Add(this.button_Select);
            this.Controls.Add(this.button_Inventory);
            this.Controls.Add(this.groupBox_Inventory_Options);
            this.Controls.Add(this.groupBox_Sys_Info);
            this.Controls.Add(this.groupBox_Conf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_15693";
            this.Text = "Form_ISO15693";
            this.groupBox_Conf.ResumeLayout(false);
            this.groupBox_Speed.ResumeLayout(false);
            this.groupBox_Speed.PerformLayout();
            this.groupBox_Sys_Info.ResumeLayout(false);
            this.groupBox_Inventory_Options.ResumeLayout(false);
            this.groupBox_Inventory_Options.PerformLayout();
            this.groupBox_Tag_Info.ResumeLayout(false);
            this.groupBox_Tag_Info.PerformLayout();
            this.groupBox_AFI.ResumeLayout(false);
            this.groupBox_AFI.PerformLayout();
            this.groupBox_DSFID.ResumeLayout(false);
            this.groupBox_DSFID.PerformLayout();
            this.groupBox_BlockAddr.ResumeLayout(false);
            this.groupBox_BlockAddr.PerformLayout();
            this.groupBox_Write_Single_Block.ResumeLayout(false);
            this.groupBox_Write_Single_Block.PerformLayout();
            this.groupBox_Transparent.ResumeLayout(false);
            this.groupBox_Transparent.PerformLayout();
            this.groupBox_Read_Block.ResumeLayout(false);
            this.groupBox_Read_Block.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Conf;
        private System.Windows.Forms.GroupBox groupBox_Speed;
        private System.Windows.Forms.Button button_Speed_Get;
        private System.Windows.Forms.Button button_Speed_Set;
        private System.Windows.Forms.ComboBox comboBox_SpeedRX_RD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_SpeedRX_WR;
        private System.Windows.Forms.ComboBox comboBox_SpeedTX_RD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_SpeedTX_WR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Setup;
        private System.Windows.Forms.Button button_Get_Sys_Info;
        private System.Windows.Forms.ListView listView_Sys_Info;
        private System.Windows.Forms.ColumnHeader list_txt;
        private System.Windows.Forms.ColumnHeader list_val;
        private System.Windows.Forms.GroupBox groupBox_Sys_Info;
        private System.Windows.Forms.GroupBox groupBox_Inventory_Options;
        private System.Windows.Forms.TextBox textBox_AFI_Value;
        private System.Windows.Forms.CheckBox checkBox_AFI_Flag;
        private System.Windows.Forms.Button button_Inventory;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Button button_Stay_Quiet;
        private System.Windows.Forms.Button button_Reset_To_Ready;
        private System.Windows.Forms.ListView listView_Inventory_List;
        private System.Windows.Forms.ColumnHeader UID;
        private System.Windows.Forms.ColumnHeader DSFID;
        private System.Windows.Forms.ColumnHeader SlotNumber;
        private System.Windows.Forms.GroupBox groupBox_Tag_Info;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_UID;
        private System.Windows.Forms.RadioButton radioButton_Inventory1;
        private System.Windows.Forms.RadioButton radioButton_Inventory16;
        private System.Windows.Forms.RadioButton radioButton_Select_Flag;
        private System.Windows.Forms.RadioButton radioButton_Address_Flag;
        private System.Windows.Forms.GroupBox groupBox_AFI;
        private System.Windows.Forms.Button button_AFI_Lock;
        private System.Windows.Forms.Button button_AFI_Write;
        private System.Windows.Forms.CheckBox checkBox_AFI_Write;
        private System.Windows.Forms.TextBox textBox_AFI_Write_Value;
        private System.Windows.Forms.GroupBox groupBox_DSFID;
        private System.Windows.Forms.Button button_DSFID_Lock;
        private System.Windows.Forms.Button button_DSFID_Write;
        private System.Windows.Forms.TextBox textBox_DSFID_Write_Value;
        private System.Windows.Forms.CheckBox checkBox_DSFID_Write;
        private System.Windows.Forms.GroupBox groupBox_BlockAddr;
        private System.Windows.Forms.TextBox textBox_BlockAddr_From;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_BlockAddr_To;
        private System.Windows.Forms.Button button_Read_Single_Block;
        private System.Windows.Forms.Button button_Read_Multiple_Block;
        private System.Windows.Forms.ListView listView_BlockData;
        private System.Windows.Forms.ColumnHeader BlockNum;
        private System.Windows.Forms.ColumnHeader BlockData;
        private System.Windows.Forms.GroupBox groupBox_Write_Single_Block;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Write_Single_Block;
        private System.Windows.Forms.Button button_Write_Single_Block;
        private System.Windows.Forms.GroupBox groupBox_Transparent;
        private System.Windows.Forms.TextBox textBox_Transparent_Data;
        private System.Windows.Forms.Button button_Transparent;
        private System.Windows.Forms.GroupBox groupBox_Read_Block;
        private System.Windows.Forms.CheckBox checkBox_Block_Security;
        private System.Windows.Forms.Button button_Get_Multiple_Block_Security_Status;
        private System.Windows.Forms.ColumnHeader BlockSecurity;
        private System.Windows.Forms.CheckBox checkBox_Lock_Block;
        private System.Windows.Forms.Button button_Lock_Block;
        private System.Windows.Forms.RadioButton radioButton_Non_Address_Flag;
    }
}
