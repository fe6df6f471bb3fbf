namespace CT_NFC_C3x5_SDK_Sample
{
    partial class Sample
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// 此為設計工具支援的必要方法 - 請勿修改
        /// 使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Comport = new System.Windows.Forms.GroupBox();
            this.comboBox_Baudrate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_Comport = new System.Windows.Forms.ComboBox();
            this.button_Device_Close = new System.Windows.Forms.Button();
            this.button_Device_Open = new System.Windows.Forms.Button();
            this.groupBox_ISO14443A = new System.Windows.Forms.GroupBox();
            this.button_ISO14443A_Config = new System.Windows.Forms.Button();
            this.button_GetTagInfo = new System.Windows.Forms.Button();
            this.textBox_SAK = new System.Windows.Forms.TextBox();
            this.textBox_ATQA = new System.Windows.Forms.TextBox();
            this.textBox_UID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_Log = new System.Windows.Forms.GroupBox();
            this.button_Clear_Log = new System.Windows.Forms.Button();
            this.richTextBox_Log = new System.Windows.Forms.RichTextBox();
            this.groupBox_UltraLight = new System.Windows.Forms.GroupBox();
            this.groupBox_UltraLight_Read = new System.Windows.Forms.GroupBox();
            this.textBox_UltraLight_Read_Block_Num = new System.Windows.Forms.TextBox();
            this.listView_UltraLight_Read_Data = new System.Windows.Forms.ListView();
            this.BlockNum = new System.Windows.Forms.ColumnHeader();
            this.BlockData = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.button_UltraLight_Read = new System.Windows.Forms.Button();
            this.groupBox_UltraLight_Write = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_UltraLight_Write_Block_Num = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button_UltraLight_Write = new System.Windows.Forms.Button();
            this.textBox_UltraLight_Write_Data = new System.Windows.Forms.TextBox();
            this.groupBox_Mifare = new System.Windows.Forms.GroupBox();
            this.groupBox_Mifare_Write = new System.Windows.Forms.GroupBox();
            this.button_Mifare_Write = new System.Windows.Forms.Button();
            this.textBox_Mifare_Write_Data = new System.Windows.Forms.TextBox();
            this.groupBox_Mifare_Read = new System.Windows.Forms.GroupBox();
            this.button_Mifare_Read = new System.Windows.Forms.Button();
            this.textBox_Mifare_Read_Data = new System.Windows.Forms.TextBox();
            this.groupBox_Mifare_Authentication = new System.Windows.Forms.GroupBox();
            this.button_Mifare_Load_Key = new System.Windows.Forms.Button();
            this.button_Mifare_Authentication = new System.Windows.Forms.Button();
            this.textBox_Mifare_Key = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox_Mifare_Select_Key = new System.Windows.Forms.GroupBox();
            this.radioButton_Mifare_KeyB = new System.Windows.Forms.RadioButton();
            this.radioButton_Mifare_KeyA = new System.Windows.Forms.RadioButton();
            this.groupBox_Mifare_Sector_Block = new System.Windows.Forms.GroupBox();
            this.comboBox_Mifare_Block = new System.Windows.Forms.ComboBox();
            this.comboBox_Mifare_Sector = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox_Comport.SuspendLayout();
            this.groupBox_ISO14443A.SuspendLayout();
            this.groupBox_Log.SuspendLayout();
            this.groupBox_UltraLight.SuspendLayout();
            this.groupBox_UltraLight_Read.SuspendLayout();
            this.groupBox_UltraLight_Write.SuspendLayout();
            this.groupBox_Mifare.SuspendLayout();
            this.groupBox_Mifare_Write.SuspendLayout();
            this.groupBox_Mifare_Read.SuspendLayout();
            this.groupBox_Mifare_Authentication.SuspendLayout();
            this.groupBox_Mifare_Select_Key.SuspendLayout();
            this.groupBox_Mifare_Sector_Block.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Comport
            // 
            this.groupBox_Comport.Controls.Add(this.comboBox_Baudrate);
            this.groupBox_Comport.Controls.Add(this.label4);
            this.groupBox_Comport.Controls.Add(this.comboBox_Comport);
            this.groupBox_Comport.Controls.Add(this.button_Device_Close);
            this.groupBox_Comport.Controls.Add(this.button_Device_Open);
            this.groupBox_Comport.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Comport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Comport.Name = "groupBox_Comport";
            this.groupBox_Comport.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Comport.Size = new System.Drawing.Size(439, 49);
            this.groupBox_Comport.TabIndex = 5;
            this.groupBox_Comport.TabStop = false;
            this.groupBox_Comport.Text = "Com Port";
            // 
            // comboBox_Baudrate
            // 
            this.comboBox_Baudrate.FormattingEnabled = true;
            this.comboBox_Baudrate.Items.AddRange(new object[] {
            "115200",
            "38400",
            "19200",
            "9600"});
            this.comboBox_Baudrate.Location = new System.Drawing.Point(197, 16);
            this.comboBox_Baudrate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_Baudrate.Name = "comboBox_Baudrate";
            this.comboBox_Baudrate.Size = new System.Drawing.Size(70, 24);
            this.comboBox_Baudrate.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(128, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "BaudRate";
            // 
            // comboBox_Comport
            // 
            this.comboBox_Comport.FormattingEnabled = true;
            this.comboBox_Comport.Location = new System.Drawing.Point(6, 16);
            this.comboBox_Comport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_Comport.Name = "comboBox_Comport";
            this.comboBox_Comport.Size = new System.Drawing.Size(110, 24);
            this.comboBox_Comport.TabIndex = 0;
            this.comboBox_Comport.Click += new System.EventHandler(this.comboBox_Comport_Click);
            // 
            // button_Device_Close
            // 
            this.button_Device_Close.Location = new System.Drawing.Point(358, 16);
            this.button_Device_Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Device_Close.Name = "button_Device_Close";
            this.button_Device_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Device_Close.TabIndex = 3;
            this.button_Device_Close.Text = "Close";
            this.button_Device_Close.UseVisualStyleBackColor = true;
            this.button_Device_Close.Click += new System.EventHandler(this.button_Device_Close_Click);
            // 
            // button_Device_Open
            // 
            this.button_Device_Open.Location = new System.Drawing.Point(277, 16);
            this.button_Device_Open.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Device_Open.Name = "button_Device_Open";
            this.button_Device_Open.Size = new System.Drawing.Size(75, 23);
            this.button_Device_Open.TabIndex = 2;
            this.button_Device_Open.Text = "Open";
            this.button_Device_Open.UseVisualStyleBackColor = true;
            this.button_Device_Open.Click += new System.EventHandler(this.button_Device_Open_Click);
            // 
            // groupBox_ISO14443A
            // 
            this.groupBox_ISO14443A.Controls.Add(this.button_ISO14443A_Config);
            this.groupBox_ISO14443A.Controls.Add(this.button_GetTagInfo);
            this.groupBox_ISO14443A.Controls.Add(this.textBox_SAK);
            this.groupBox_ISO14443A.Controls.Add(this.textBox_ATQA);
            this.groupBox_ISO14443A.Controls.Add(this.textBox_UID);
            this.groupBox_ISO14443A.Controls.Add(this.label3);
            this.groupBox_ISO14443A.Controls.Add(this.label2);
            this.groupBox_ISO14443A.Controls.Add(this.label1);
            this.groupBox_ISO14443A.Location = new System.Drawing.Point(12, 71);
            this.groupBox_ISO14443A.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_ISO14443A.Name = "groupBox_ISO14443A";
            this.groupBox_ISO14443A.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_ISO14443A.Size = new System.Drawing.Size(188, 163);
            this.groupBox_ISO14443A.TabIndex = 7;
            this.groupBox_ISO14443A.TabStop = false;
            this.groupBox_ISO14443A.Text = "ISO14443A";
            // 
            // button_ISO14443A_Config
            // 
            this.button_ISO14443A_Config.Location = new System.Drawing.Point(19, 22);
            this.button_ISO14443A_Config.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_ISO14443A_Config.Name = "button_ISO14443A_Config";
            this.button_ISO14443A_Config.Size = new System.Drawing.Size(75, 45);
            this.button_ISO14443A_Config.TabIndex = 7;
            this.button_ISO14443A_Config.Text = "Config";
            this.button_ISO14443A_Config.UseVisualStyleBackColor = true;
            this.button_ISO14443A_Config.Click += new System.EventHandler(this.button_ISO14443A_Config_Click);
            // 
            // button_GetTagInfo
            // 
            this.button_GetTagInfo.Location = new System.Drawing.Point(105, 22);
            this.button_GetTagInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_GetTagInfo.Name = "button_GetTagInfo";
            this.button_GetTagInfo.Size = new System.Drawing.Size(75, 45);
            this.button_GetTagInfo.TabIndex = 6;
            this.button_GetTagInfo.Text = "Get UID";
            this.button_GetTagInfo.UseVisualStyleBackColor = true;
            this.button_GetTagInfo.Click += new System.EventHandler(this.button_GetTagInfo_Click);
            // 
            // textBox_SAK
            // 
            this.textBox_SAK.Location = new System.Drawing.Point(63, 131);
            this.textBox_SAK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_SAK.Name = "textBox_SAK";
            this.textBox_SAK.Size = new System.Drawing.Size(117, 23);
            this.textBox_SAK.TabIndex = 5;
            // 
            // textBox_ATQA
            // 
            this.textBox_ATQA.Location = new System.Drawing.Point(63, 102);
            this.textBox_ATQA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_ATQA.Name = "textBox_ATQA";
            this.textBox_ATQA.Size = new System.Drawing.Size(117, 23);
            this.textBox_ATQA.TabIndex = 4;
            // 
            // textBox_UID
            // 
            this.textBox_UID.Location = new System.Drawing.Point(63, 73);
            this.textBox_UID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_UID.Name = "textBox_UID";
            this.textBox_UID.Size = new System.Drawing.Size(117, 23);
            this.textBox_UID.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "SAK";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "ATQA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "UID";
            // 
            // groupBox_Log
            // 
            this.groupBox_Log.Controls.Add(this.button_Clear_Log);
            this.groupBox_Log.Controls.Add(this.richTextBox_Log);
            this.groupBox_Log.Location = new System.Drawing.Point(650, 12);
            this.groupBox_Log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Log.Name = "groupBox_Log";
            this.groupBox_Log.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Log.Size = new System.Drawing.Size(301, 352);
            this.groupBox_Log.TabIndex = 8;
            this.groupBox_Log.TabStop = false;
            this.groupBox_Log.Text = "Log";
            // 
            // button_Clear_Log
            // 
            this.button_Clear_Log.Location = new System.Drawing.Point(6, 18);
            this.button_Clear_Log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Clear_Log.Name = "button_Clear_Log";
            this.button_Clear_Log.Size = new System.Drawing.Size(103, 23);
            this.button_Clear_Log.TabIndex = 7;
            this.button_Clear_Log.Text = "Clear";
            this.button_Clear_Log.UseVisualStyleBackColor = true;
            this.button_Clear_Log.Click += new System.EventHandler(this.button_Clear_Log_Click);
            // 
            // richTextBox_Log
            // 
            this.richTextBox_Log.Location = new System.Drawing.Point(6, 47);
            this.richTextBox_Log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.richTextBox_Log.Name = "richTextBox_Log";
            this.richTextBox_Log.Size = new System.Drawing.Size(290, 299);
            this.richTextBox_Log.TabIndex = 6;
            this.richTextBox_Log.Text = "";
            // 
            // groupBox_UltraLight
            // 
            this.groupBox_UltraLight.Controls.Add(this.groupBox_UltraLight_Read);
            this.groupBox_UltraLight.Controls.Add(this.groupBox_UltraLight_Write);
            this.groupBox_UltraLight.Location = new System.Drawing.Point(206, 71);
            this.groupBox_UltraLight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_UltraLight.Name = "groupBox_UltraLight";
            this.groupBox_UltraLight.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_UltraLight.Size = new System.Drawing.Size(438, 163);
            this.groupBox_UltraLight.TabIndex = 9;
            this.groupBox_UltraLight.TabStop = false;
            this.groupBox_UltraLight.Text = "UltraLight/NTag";
            // 
            // groupBox_UltraLight_Read
            // 
            this.groupBox_UltraLight_Read.Controls.Add(this.textBox_UltraLight_Read_Block_Num);
            this.groupBox_UltraLight_Read.Controls.Add(this.listView_UltraLight_Read_Data);
            this.groupBox_UltraLight_Read.Controls.Add(this.label5);
            this.groupBox_UltraLight_Read.Controls.Add(this.button_UltraLight_Read);
            this.groupBox_UltraLight_Read.Location = new System.Drawing.Point(6, 15);
            this.groupBox_UltraLight_Read.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_UltraLight_Read.Name = "groupBox_UltraLight_Read";
            this.groupBox_UltraLight_Read.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_UltraLight_Read.Size = new System.Drawing.Size(286, 139);
            this.groupBox_UltraLight_Read.TabIndex = 0;
            this.groupBox_UltraLight_Read.TabStop = false;
            this.groupBox_UltraLight_Read.Text = "Read";
            // 
            // textBox_UltraLight_Read_Block_Num
            // 
            this.textBox_UltraLight_Read_Block_Num.Location = new System.Drawing.Point(81, 16);
            this.textBox_UltraLight_Read_Block_Num.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_UltraLight_Read_Block_Num.MaxLength = 2;
            this.textBox_UltraLight_Read_Block_Num.Name = "textBox_UltraLight_Read_Block_Num";
            this.textBox_UltraLight_Read_Block_Num.Size = new System.Drawing.Size(40, 23);
            this.textBox_UltraLight_Read_Block_Num.TabIndex = 4;
            // 
            // listView_UltraLight_Read_Data
            // 
            this.listView_UltraLight_Read_Data.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView_UltraLight_Read_Data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.BlockNum,
            this.BlockData});
            this.listView_UltraLight_Read_Data.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_UltraLight_Read_Data.Location = new System.Drawing.Point(127, 16);
            this.listView_UltraLight_Read_Data.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView_UltraLight_Read_Data.Name = "listView_UltraLight_Read_Data";
            this.listView_UltraLight_Read_Data.Size = new System.Drawing.Size(153, 116);
            this.listView_UltraLight_Read_Data.TabIndex = 2;
            this.listView_UltraLight_Read_Data.UseCompatibleStateImageBehavior = false;
            this.listView_UltraLight_Read_Data.View = System.Windows.Forms.View.Details;
            // 
            // BlockNum
            // 
            this.BlockNum.Text = "Num";
            this.BlockNum.Width = 50;
            // 
            // BlockData
            // 
            this.BlockData.Text = "Data";
            this.BlockData.Width = 80;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Block Num";
            // 
            // button_UltraLight_Read
            // 
            this.button_UltraLight_Read.Location = new System.Drawing.Point(46, 45);
            this.button_UltraLight_Read.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_UltraLight_Read.Name = "button_UltraLight_Read";
            this.button_UltraLight_Read.Size = new System.Drawing.Size(75, 23);
            this.button_UltraLight_Read.TabIndex = 1;
            this.button_UltraLight_Read.Text = "Read";
            this.button_UltraLight_Read.UseVisualStyleBackColor = true;
            this.button_UltraLight_Read.Click += new System.EventHandler(this.button_UltraLight_Read_Click);
            // 
            // groupBox_UltraLight_Write
            // 
            this.groupBox_UltraLight_Write.Controls.Add(this.label6);
            this.groupBox_UltraLight_Write.Controls.Add(this.textBox_UltraLight_Write_Block_Num);
            this.groupBox_UltraLight_Write.Controls.Add(this.label7);
            this.groupBox_UltraLight_Write.Controls.Add(this.button_UltraLight_Write);
            this.groupBox_UltraLight_Write.Controls.Add(this.textBox_UltraLight_Write_Data);
            this.groupBox_UltraLight_Write.Location = new System.Drawing.Point(298, 15);
            this.groupBox_UltraLight_Write.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_UltraLight_Write.Name = "groupBox_UltraLight_Write";
            this.groupBox_UltraLight_Write.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_UltraLight_Write.Size = new System.Drawing.Size(135, 139);
            this.groupBox_UltraLight_Write.TabIndex = 1;
            this.groupBox_UltraLight_Write.TabStop = false;
            this.groupBox_UltraLight_Write.Text = "Write";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "Data";
            // 
            // textBox_UltraLight_Write_Block_Num
            // 
            this.textBox_UltraLight_Write_Block_Num.Location = new System.Drawing.Point(87, 16);
            this.textBox_UltraLight_Write_Block_Num.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_UltraLight_Write_Block_Num.MaxLength = 2;
            this.textBox_UltraLight_Write_Block_Num.Name = "textBox_UltraLight_Write_Block_Num";
            this.textBox_UltraLight_Write_Block_Num.Size = new System.Drawing.Size(40, 23);
            this.textBox_UltraLight_Write_Block_Num.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "Block Num";
            // 
            // button_UltraLight_Write
            // 
            this.button_UltraLight_Write.Location = new System.Drawing.Point(52, 74);
            this.button_UltraLight_Write.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_UltraLight_Write.Name = "button_UltraLight_Write";
            this.button_UltraLight_Write.Size = new System.Drawing.Size(75, 23);
            this.button_UltraLight_Write.TabIndex = 1;
            this.button_UltraLight_Write.Text = "Write";
            this.button_UltraLight_Write.UseVisualStyleBackColor = true;
            this.button_UltraLight_Write.Click += new System.EventHandler(this.button_UltraLight_Write_Click);
            // 
            // textBox_UltraLight_Write_Data
            // 
            this.textBox_UltraLight_Write_Data.Location = new System.Drawing.Point(47, 45);
            this.textBox_UltraLight_Write_Data.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_UltraLight_Write_Data.MaxLength = 8;
            this.textBox_UltraLight_Write_Data.Name = "textBox_UltraLight_Write_Data";
            this.textBox_UltraLight_Write_Data.Size = new System.Drawing.Size(80, 23);
            this.textBox_UltraLight_Write_Data.TabIndex = 0;
            // 
            // groupBox_Mifare
            // 
            this.groupBox_Mifare.Controls.Add(this.groupBox_Mifare_Write);
            this.groupBox_Mifare.Controls.Add(this.groupBox_Mifare_Read);
            this.groupBox_Mifare.Controls.Add(this.groupBox_Mifare_Authentication);
            this.groupBox_Mifare.Controls.Add(this.groupBox_Mifare_Sector_Block);
            this.groupBox_Mifare.Location = new System.Drawing.Point(12, 240);
            this.groupBox_Mifare.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare.Name = "groupBox_Mifare";
            this.groupBox_Mifare.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare.Size = new System.Drawing.Size(632, 124);
            this.groupBox_Mifare.TabIndex = 10;
            this.groupBox_Mifare.TabStop = false;
            this.groupBox_Mifare.Text = "Mifare";
            // 
            // groupBox_Mifare_Write
            // 
            this.groupBox_Mifare_Write.Controls.Add(this.button_Mifare_Write);
            this.groupBox_Mifare_Write.Controls.Add(this.textBox_Mifare_Write_Data);
            this.groupBox_Mifare_Write.Location = new System.Drawing.Point(302, 66);
            this.groupBox_Mifare_Write.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Write.Name = "groupBox_Mifare_Write";
            this.groupBox_Mifare_Write.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Write.Size = new System.Drawing.Size(325, 52);
            this.groupBox_Mifare_Write.TabIndex = 7;
            this.groupBox_Mifare_Write.TabStop = false;
            this.groupBox_Mifare_Write.Text = "Write";
            // 
            // button_Mifare_Write
            // 
            this.button_Mifare_Write.Location = new System.Drawing.Point(247, 22);
            this.button_Mifare_Write.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Mifare_Write.Name = "button_Mifare_Write";
            this.button_Mifare_Write.Size = new System.Drawing.Size(70, 23);
            this.button_Mifare_Write.TabIndex = 7;
            this.button_Mifare_Write.Text = "Write";
            this.button_Mifare_Write.UseVisualStyleBackColor = true;
            this.button_Mifare_Write.Click += new System.EventHandler(this.button_Mifare_Write_Click);
            // 
            // textBox_Mifare_Write_Data
            // 
            this.textBox_Mifare_Write_Data.Location = new System.Drawing.Point(6, 22);
            this.textBox_Mifare_Write_Data.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Mifare_Write_Data.MaxLength = 32;
            this.textBox_Mifare_Write_Data.Name = "textBox_Mifare_Write_Data";
            this.textBox_Mifare_Write_Data.Size = new System.Drawing.Size(235, 23);
            this.textBox_Mifare_Write_Data.TabIndex = 6;
            // 
            // groupBox_Mifare_Read
            // 
            this.groupBox_Mifare_Read.Controls.Add(this.button_Mifare_Read);
            this.groupBox_Mifare_Read.Controls.Add(this.textBox_Mifare_Read_Data);
            this.groupBox_Mifare_Read.Location = new System.Drawing.Point(302, 13);
            this.groupBox_Mifare_Read.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Read.Name = "groupBox_Mifare_Read";
            this.groupBox_Mifare_Read.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Read.Size = new System.Drawing.Size(325, 47);
            this.groupBox_Mifare_Read.TabIndex = 6;
            this.groupBox_Mifare_Read.TabStop = false;
            this.groupBox_Mifare_Read.Text = "Read";
            // 
            // button_Mifare_Read
            // 
            this.button_Mifare_Read.Location = new System.Drawing.Point(6, 16);
            this.button_Mifare_Read.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Mifare_Read.Name = "button_Mifare_Read";
            this.button_Mifare_Read.Size = new System.Drawing.Size(70, 23);
            this.button_Mifare_Read.TabIndex = 6;
            this.button_Mifare_Read.Text = "Read";
            this.button_Mifare_Read.UseVisualStyleBackColor = true;
            this.button_Mifare_Read.Click += new System.EventHandler(this.button_Mifare_Read_Click);
            // 
            // textBox_Mifare_Read_Data
            // 
            this.textBox_Mifare_Read_Data.Location = new System.Drawing.Point(82, 16);
            this.textBox_Mifare_Read_Data.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Mifare_Read_Data.MaxLength = 32;
            this.textBox_Mifare_Read_Data.Name = "textBox_Mifare_Read_Data";
            this.textBox_Mifare_Read_Data.Size = new System.Drawing.Size(235, 23);
            this.textBox_Mifare_Read_Data.TabIndex = 5;
            // 
            // groupBox_Mifare_Authentication
            // 
            this.groupBox_Mifare_Authentication.Controls.Add(this.button_Mifare_Load_Key);
            this.groupBox_Mifare_Authentication.Controls.Add(this.button_Mifare_Authentication);
            this.groupBox_Mifare_Authentication.Controls.Add(this.textBox_Mifare_Key);
            this.groupBox_Mifare_Authentication.Controls.Add(this.label9);
            this.groupBox_Mifare_Authentication.Controls.Add(this.groupBox_Mifare_Select_Key);
            this.groupBox_Mifare_Authentication.Location = new System.Drawing.Point(118, 13);
            this.groupBox_Mifare_Authentication.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Authentication.Name = "groupBox_Mifare_Authentication";
            this.groupBox_Mifare_Authentication.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Authentication.Size = new System.Drawing.Size(178, 105);
            this.groupBox_Mifare_Authentication.TabIndex = 5;
            this.groupBox_Mifare_Authentication.TabStop = false;
            this.groupBox_Mifare_Authentication.Text = "Authentication";
            // 
            // button_Mifare_Load_Key
            // 
            this.button_Mifare_Load_Key.Location = new System.Drawing.Point(128, 15);
            this.button_Mifare_Load_Key.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Mifare_Load_Key.Name = "button_Mifare_Load_Key";
            this.button_Mifare_Load_Key.Size = new System.Drawing.Size(48, 41);
            this.button_Mifare_Load_Key.TabIndex = 8;
            this.button_Mifare_Load_Key.Text = "Load Key";
            this.button_Mifare_Load_Key.UseVisualStyleBackColor = true;
            this.button_Mifare_Load_Key.Click += new System.EventHandler(this.button_Mifare_Load_Key_Click);
            // 
            // button_Mifare_Authentication
            // 
            this.button_Mifare_Authentication.Location = new System.Drawing.Point(128, 58);
            this.button_Mifare_Authentication.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Mifare_Authentication.Name = "button_Mifare_Authentication";
            this.button_Mifare_Authentication.Size = new System.Drawing.Size(48, 41);
            this.button_Mifare_Authentication.TabIndex = 6;
            this.button_Mifare_Authentication.Text = "Auth";
            this.button_Mifare_Authentication.UseVisualStyleBackColor = true;
            this.button_Mifare_Authentication.Click += new System.EventHandler(this.button_Mifare_Authentication_Click);
            // 
            // textBox_Mifare_Key
            // 
            this.textBox_Mifare_Key.Location = new System.Drawing.Point(41, 24);
            this.textBox_Mifare_Key.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Mifare_Key.MaxLength = 12;
            this.textBox_Mifare_Key.Name = "textBox_Mifare_Key";
            this.textBox_Mifare_Key.Size = new System.Drawing.Size(85, 23);
            this.textBox_Mifare_Key.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "Key";
            // 
            // groupBox_Mifare_Select_Key
            // 
            this.groupBox_Mifare_Select_Key.Controls.Add(this.radioButton_Mifare_KeyB);
            this.groupBox_Mifare_Select_Key.Controls.Add(this.radioButton_Mifare_KeyA);
            this.groupBox_Mifare_Select_Key.Location = new System.Drawing.Point(7, 57);
            this.groupBox_Mifare_Select_Key.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Select_Key.Name = "groupBox_Mifare_Select_Key";
            this.groupBox_Mifare_Select_Key.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Select_Key.Size = new System.Drawing.Size(119, 42);
            this.groupBox_Mifare_Select_Key.TabIndex = 0;
            this.groupBox_Mifare_Select_Key.TabStop = false;
            this.groupBox_Mifare_Select_Key.Text = "Select Key";
            // 
            // radioButton_Mifare_KeyB
            // 
            this.radioButton_Mifare_KeyB.AutoSize = true;
            this.radioButton_Mifare_KeyB.Location = new System.Drawing.Point(64, 18);
            this.radioButton_Mifare_KeyB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Mifare_KeyB.Name = "radioButton_Mifare_KeyB";
            this.radioButton_Mifare_KeyB.Size = new System.Drawing.Size(53, 20);
            this.radioButton_Mifare_KeyB.TabIndex = 1;
            this.radioButton_Mifare_KeyB.Text = "KeyB";
            this.radioButton_Mifare_KeyB.UseVisualStyleBackColor = true;
            // 
            // radioButton_Mifare_KeyA
            // 
            this.radioButton_Mifare_KeyA.AutoSize = true;
            this.radioButton_Mifare_KeyA.Checked = true;
            this.radioButton_Mifare_KeyA.Location = new System.Drawing.Point(6, 18);
            this.radioButton_Mifare_KeyA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Mifare_KeyA.Name = "radioButton_Mifare_KeyA";
            this.radioButton_Mifare_KeyA.Size = new System.Drawing.Size(54, 20);
            this.radioButton_Mifare_KeyA.TabIndex = 0;
            this.radioButton_Mifare_KeyA.TabStop = true;
            this.radioButton_Mifare_KeyA.Text = "KeyA";
            this.radioButton_Mifare_KeyA.UseVisualStyleBackColor = true;
            // 
            // groupBox_Mifare_Sector_Block
            // 
            this.groupBox_Mifare_Sector_Block.Controls.Add(this.comboBox_Mifare_Block);
            this.groupBox_Mifare_Sector_Block.Controls.Add(this.comboBox_Mifare_Sector);
            this.groupBox_Mifare_Sector_Block.Controls.Add(this.label8);
            this.groupBox_Mifare_Sector_Block.Controls.Add(this.label10);
            this.groupBox_Mifare_Sector_Block.Location = new System.Drawing.Point(6, 13);
            this.groupBox_Mifare_Sector_Block.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Sector_Block.Name = "groupBox_Mifare_Sector_Block";
            this.groupBox_Mifare_Sector_Block.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Mifare_Sector_Block.Size = new System.Drawing.Size(106, 105);
            this.groupBox_Mifare_Sector_Block.TabIndex = 4;
            this.groupBox_Mifare_Sector_Block.TabStop = false;
            // 
            // comboBox_Mifare_Block
            // 
            this.comboBox_Mifare_Block.FormattingEnabled = true;
            this.comboBox_Mifare_Block.Location = new System.Drawing.Point(56, 46);
            this.comboBox_Mifare_Block.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_Mifare_Block.Name = "comboBox_Mifare_Block";
            this.comboBox_Mifare_Block.Size = new System.Drawing.Size(45, 24);
            this.comboBox_Mifare_Block.TabIndex = 6;
            // 
            // comboBox_Mifare_Sector
            // 
            this.comboBox_Mifare_Sector.FormattingEnabled = true;
            this.comboBox_Mifare_Sector.Location = new System.Drawing.Point(56, 15);
            this.comboBox_Mifare_Sector.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_Mifare_Sector.Name = "comboBox_Mifare_Sector";
            this.comboBox_Mifare_Sector.Size = new System.Drawing.Size(45, 24);
            this.comboBox_Mifare_Sector.TabIndex = 5;
            this.comboBox_Mifare_Sector.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mifare_Sector_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 16);
            this.label8.TabIndex = 4;
            this.label8.Text = "Block";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 16);
            this.label10.TabIndex = 3;
            this.label10.Text = "Sector";
            // 
            // Sample
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 368);
            this.Controls.Add(this.groupBox_Mifare);
            this.Controls.Add(this.groupBox_UltraLight);
            this.Controls.Add(this.groupBox_Log);
            this.Controls.Add(this.groupBox_ISO14443A);
            this.Controls.Add(this.groupBox_Comport);
            this.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Sample";
            this.Text = "CT_NFC_C3x5_SDK_Sample";
            this.groupBox_Comport.ResumeLayout(false);
            this.groupBox_Comport.PerformLayout();
            this.groupBox_ISO14443A.ResumeLayout(false);
            this.groupBox_ISO14443A.PerformLayout();
            this.groupBox_Log.ResumeLayout(false);
            this.groupBox_UltraLight.ResumeLayout(false);
            this.groupBox_UltraLight_Read.ResumeLayout(false);
            this.groupBox_UltraLight_Read.PerformLayout();
            this.groupBox_UltraLight_Write.ResumeLayout(false);
            this.groupBox_UltraLight_Write.PerformLayout();
            this.groupBox_Mifare.ResumeLayout(false);
            this.groupBox_Mifare_Write.ResumeLayout(false);
            this.groupBox_Mifare_Write.PerformLayout();
            this.groupBox_Mifare_Read.ResumeLayout(false);
            this.groupBox_Mifare_Read.PerformLayout();
            this.groupBox_Mifare_Authentication.ResumeLayout(false);
            this.groupBox_Mifare_Authentication.PerformLayout();
            this.groupBox_Mifare_Select_Key.ResumeLayout(false);
            this.groupBox_Mifare_Select_Key.PerformLayout();
            this.groupBox_Mifare_Sector_Block.ResumeLayout(false);
            this.groupBox_Mifare_Sector_Block.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_Comport;
        private System.Windows.Forms.ComboBox comboBox_Comport;
        private System.Windows.Forms.Button button_Device_Close;
        private System.Windows.Forms.Button button_Device_Open;
        private System.Windows.Forms.GroupBox groupBox_ISO14443A;
        private System.Windows.Forms.Button button_GetTagInfo;
        private System.Windows.Forms.TextBox textBox_SAK;
        private System.Windows.Forms.TextBox textBox_ATQA;
        private System.Windows.Forms.TextBox textBox_UID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_Log;
        private System.Windows.Forms.Button button_Clear_Log;
        private System.Windows.Forms.RichTextBox richTextBox_Log;
        private System.Windows.Forms.ComboBox comboBox_Baudrate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_ISO14443A_Config;
        private System.Windows.Forms.GroupBox groupBox_UltraLight;
        private System.Windows.Forms.GroupBox groupBox_UltraLight_Read;
        private System.Windows.Forms.TextBox textBox_UltraLight_Read_Block_Num;
        private System.Windows.Forms.ListView listView_UltraLight_Read_Data;
        private System.Windows.Forms.ColumnHeader BlockNum;
        private System.Windows.Forms.ColumnHeader BlockData;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_UltraLight_Read;
        private System.Windows.Forms.GroupBox groupBox_UltraLight_Write;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_UltraLight_Write_Block_Num;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_UltraLight_Write;
        private System.Windows.Forms.TextBox textBox_UltraLight_Write_Data;
        private System.Windows.Forms.GroupBox groupBox_Mifare;
        private System.Windows.Forms.GroupBox groupBox_Mifare_Write;
        private System.Windows.Forms.Button button_Mifare_Write;
        private System.Windows.Forms.TextBox textBox_Mifare_Write_Data;
        private System.Windows.Forms.GroupBox groupBox_Mifare_Read;
        private System.Windows.Forms.Button button_Mifare_Read;
        private System.Windows.Forms.TextBox textBox_Mifare_Read_Data;
        private System.Windows.Forms.GroupBox groupBox_Mifare_Authentication;
        private System.Windows.Forms.Button button_Mifare_Authentication;
        private System.Windows.Forms.TextBox textBox_Mifare_Key;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox_Mifare_Select_Key;
        private System.Windows.Forms.RadioButton radioButton_Mifare_KeyB;
        private System.Windows.Forms.RadioButton radioButton_Mifare_KeyA;
        private System.Windows.Forms.GroupBox groupBox_Mifare_Sector_Block;
        private System.Windows.Forms.ComboBox comboBox_Mifare_Block;
        private System.Windows.Forms.ComboBox comboBox_Mifare_Sector;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_Mifare_Load_Key;
    }
}
