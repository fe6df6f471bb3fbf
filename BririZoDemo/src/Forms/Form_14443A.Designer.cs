namespace BririZo_Demo.Forms
{
    partial class Form_14443A
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            this.button_RATS = new System.Windows.Forms.Button();
            this.button_PPS = new System.Windows.Forms.Button();
            this.button_Req_Anti_Select = new System.Windows.Forms.Button();
            this.groupBox_Tag_Info = new System.Windows.Forms.GroupBox();
            this.listView_Tag_Info = new System.Windows.Forms.ListView();
            this.UID = new System.Windows.Forms.ColumnHeader();
            this.ATQA = new System.Windows.Forms.ColumnHeader();
            this.SAK = new System.Windows.Forms.ColumnHeader();
            this.Compliant4 = new System.Windows.Forms.ColumnHeader();
            this.ATS = new System.Windows.Forms.ColumnHeader();
            this.tabControl_Tag_Function = new System.Windows.Forms.TabControl();
            this.tabPage_Ultralight = new System.Windows.Forms.TabPage();
            this.tabPage_Mifare = new System.Windows.Forms.TabPage();
            this.tabPage_MifareDESFire = new System.Windows.Forms.TabPage();
            this.tabPage_MifarePlus = new System.Windows.Forms.TabPage();
            this.groupBox_ISO14443A_4 = new System.Windows.Forms.GroupBox();
            this.button_Transparent = new System.Windows.Forms.Button();
            this.textBox_Transparent_Data = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox_Transparent = new System.Windows.Forms.GroupBox();
            this.groupBox_Conf.SuspendLayout();
            this.groupBox_Speed.SuspendLayout();
            this.groupBox_Tag_Info.SuspendLayout();
            this.tabControl_Tag_Function.SuspendLayout();
            this.groupBox_ISO14443A_4.SuspendLayout();
            this.groupBox_Transparent.SuspendLayout();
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
            this.groupBox_Conf.Size = new System.Drawing.Size(390, 80);
            this.groupBox_Conf.TabIndex = 1;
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
            this.groupBox_Speed.Size = new System.Drawing.Size(327, 64);
            this.groupBox_Speed.TabIndex = 1;
            this.groupBox_Speed.TabStop = false;
            this.groupBox_Speed.Text = "Speed TX,RX for Reader";
            // 
            // button_Speed_Get
            // 
            this.button_Speed_Get.Location = new System.Drawing.Point(276, 34);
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
            this.button_Speed_Set.Location = new System.Drawing.Point(276, 13);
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
            "106 KBits/s  ",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedRX_RD.Location = new System.Drawing.Point(172, 36);
            this.comboBox_SpeedRX_RD.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedRX_RD.Name = "comboBox_SpeedRX_RD";
            this.comboBox_SpeedRX_RD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SpeedRX_RD.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(147, 39);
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
            "106 KBits/s  ",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedRX_WR.Location = new System.Drawing.Point(172, 15);
            this.comboBox_SpeedRX_WR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedRX_WR.Name = "comboBox_SpeedRX_WR";
            this.comboBox_SpeedRX_WR.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SpeedRX_WR.TabIndex = 1;
            // 
            // comboBox_SpeedTX_RD
            // 
            this.comboBox_SpeedTX_RD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedTX_RD.FormattingEnabled = true;
            this.comboBox_SpeedTX_RD.Items.AddRange(new object[] {
            "106 KBits/s  ",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedTX_RD.Location = new System.Drawing.Point(33, 36);
            this.comboBox_SpeedTX_RD.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedTX_RD.Name = "comboBox_SpeedTX_RD";
            this.comboBox_SpeedTX_RD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SpeedTX_RD.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 18);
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
            "106 KBits/s  ",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedTX_WR.Location = new System.Drawing.Point(33, 15);
            this.comboBox_SpeedTX_WR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_SpeedTX_WR.Name = "comboBox_SpeedTX_WR";
            this.comboBox_SpeedTX_WR.Size = new System.Drawing.Size(100, 20);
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
            // button_RATS
            // 
            this.button_RATS.Location = new System.Drawing.Point(11, 15);
            this.button_RATS.Margin = new System.Windows.Forms.Padding(2);
            this.button_RATS.Name = "button_RATS";
            this.button_RATS.Size = new System.Drawing.Size(64, 20);
            this.button_RATS.TabIndex = 6;
            this.button_RATS.Text = "RATS";
            this.button_RATS.UseVisualStyleBackColor = true;
            this.button_RATS.Click += new System.EventHandler(this.button_RATS_Click);
            // 
            // button_PPS
            // 
            this.button_PPS.Location = new System.Drawing.Point(79, 15);
            this.button_PPS.Margin = new System.Windows.Forms.Padding(2);
            this.button_PPS.Name = "button_PPS";
            this.button_PPS.Size = new System.Drawing.Size(64, 20);
            this.button_PPS.TabIndex = 5;
            this.button_PPS.Text = "PPS";
            this.button_PPS.UseVisualStyleBackColor = true;
            this.button_PPS.Click += new System.EventHandler(this.button_PPS_Click);
            // 
            // button_Req_Anti_Select
            // 
            this.button_Req_Anti_Select.Location = new System.Drawing.Point(405, 11);
            this.button_Req_Anti_Select.Margin = new System.Windows.Forms.Padding(2);
            this.button_Req_Anti_Select.Name = "button_Req_Anti_Select";
            this.button_Req_Anti_Select.Size = new System.Drawing.Size(110, 80);
            this.button_Req_Anti_Select.TabIndex = 4;
            this.button_Req_Anti_Select.Text = "Get UID";
            this.button_Req_Anti_Select.UseVisualStyleBackColor = true;
            this.button_Req_Anti_Select.Click += new System.EventHandler(this.button_Req_Anti_Select_Click);
            // 
            // groupBox_Tag_Info
            // 
            this.groupBox_Tag_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Tag_Info.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_Tag_Info.Controls.Add(this.listView_Tag_Info);
            this.groupBox_Tag_Info.Location = new System.Drawing.Point(11, 95);
            this.groupBox_Tag_Info.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_Tag_Info.Name = "groupBox_Tag_Info";
            this.groupBox_Tag_Info.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_Tag_Info.Size = new System.Drawing.Size(504, 78);
            this.groupBox_Tag_Info.TabIndex = 7;
            this.groupBox_Tag_Info.TabStop = false;
            this.groupBox_Tag_Info.Text = "Tag Info";
            // 
            // listView_Tag_Info
            // 
            this.listView_Tag_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Tag_Info.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView_Tag_Info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.UID,
            this.ATQA,
            this.SAK,
            this.Compliant4,
            this.ATS});
            this.listView_Tag_Info.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Tag_Info.Location = new System.Drawing.Point(5, 20);
            this.listView_Tag_Info.Margin = new System.Windows.Forms.Padding(2);
            this.listView_Tag_Info.Name = "listView_Tag_Info";
            this.listView_Tag_Info.Size = new System.Drawing.Size(495, 53);
            this.listView_Tag_Info.TabIndex = 0;
            this.listView_Tag_Info.TileSize = new System.Drawing.Size(188, 28);
            this.listView_Tag_Info.UseCompatibleStateImageBehavior = false;
            this.listView_Tag_Info.View = System.Windows.Forms.View.Details;
            // 
            // UID
            // 
            this.UID.Text = "UID";
            this.UID.Width = 150;
            // 
            // ATQA
            // 
            this.ATQA.Text = "ATQA";
            this.ATQA.Width = 80;
            // 
            // SAK
            // 
            this.SAK.Text = "SAK";
            // 
            // Compliant4
            // 
            this.Compliant4.Text = "Compliant4";
            this.Compliant4.Width = 80;
            // 
            // ATS
            // 
            this.ATS.Text = "ATS";
            this.ATS.Width = 120;
            // 
            // tabControl_Tag_Function
            // 
            this.tabControl_Tag_Function.Controls.Add(this.tabPage_Ultralight);
            this.tabControl_Tag_Function.Controls.Add(this.tabPage_Mifare);
            this.tabControl_Tag_Function.Controls.Add(this.tabPage_MifareDESFire);
            this.tabControl_Tag_Function.Controls.Add(this.tabPage_MifarePlus);
            this.tabControl_Tag_Function.ItemSize = new System.Drawing.Size(114, 21);
            this.tabControl_Tag_Function.Location = new System.Drawing.Point(11, 177);
            this.tabControl_Tag_Function.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl_Tag_Function.Multiline = true;
            this.tabControl_Tag_Function.Name = "tabControl_Tag_Function";
            this.tabControl_Tag_Function.SelectedIndex = 0;
            this.tabControl_Tag_Function.Size = new System.Drawing.Size(772, 233);
            this.tabControl_Tag_Function.TabIndex = 8;
            // 
            // tabPage_Ultralight
            // 
            this.tabPage_Ultralight.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Ultralight.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Ultralight.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_Ultralight.Name = "tabPage_Ultralight";
            this.tabPage_Ultralight.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_Ultralight.Size = new System.Drawing.Size(764, 204);
            this.tabPage_Ultralight.TabIndex = 0;
            this.tabPage_Ultralight.Text = "Ultralight/NTag Serial";
            // 
            // tabPage_Mifare
            // 
            this.tabPage_Mifare.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Mifare.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Mifare.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_Mifare.Name = "tabPage_Mifare";
            this.tabPage_Mifare.Size = new System.Drawing.Size(764, 204);
            this.tabPage_Mifare.TabIndex = 2;
            this.tabPage_Mifare.Text = "Mifare Classic ";
            // 
            // tabPage_MifareDESFire
            // 
            this.tabPage_MifareDESFire.AutoScroll = true;
            this.tabPage_MifareDESFire.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_MifareDESFire.Location = new System.Drawing.Point(4, 25);
            this.tabPage_MifareDESFire.Name = "tabPage_MifareDESFire";
            this.tabPage_MifareDESFire.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_MifareDESFire.Size = new System.Drawing.Size(764, 204);
            this.tabPage_MifareDESFire.TabIndex = 3;
            this.tabPage_MifareDESFire.Text = "Mifare DESFire";
            // 
            // tabPage_MifarePlus
            // 
            this.tabPage_MifarePlus.Location = new System.Drawing.Point(4, 25);
            this.tabPage_MifarePlus.Name = "tabPage_MifarePlus";
            this.tabPage_MifarePlus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_MifarePlus.Size = new System.Drawing.Size(764, 204);
            this.tabPage_MifarePlus.TabIndex = 4;
            this.tabPage_MifarePlus.Text = "Mifare Plus";
            // 
            // groupBox_ISO14443A_4
            // 
            this.groupBox_ISO14443A_4.Controls.Add(this.button_RATS);
            this.groupBox_ISO14443A_4.Controls.Add(this.button_PPS);
            this.groupBox_ISO14443A_4.Location = new System.Drawing.Point(524, 11);
            this.groupBox_ISO14443A_4.Name = "groupBox_ISO14443A_4";
            this.groupBox_ISO14443A_4.Size = new System.Drawing.Size(259, 62);
            this.groupBox_ISO14443A_4.TabIndex = 9;
            this.groupBox_ISO14443A_4.TabStop = false;
            this.groupBox_ISO14443A_4.Text = "ISO14443A-4";
            this.groupBox_ISO14443A_4.EnabledChanged += new System.EventHandler(this.groupBox_ISO14443A_4_EnabledChanged);
            // 
            // button_Transparent
            // 
            this.button_Transparent.Location = new System.Drawing.Point(135, 9);
            this.button_Transparent.Margin = new System.Windows.Forms.Padding(2);
            this.button_Transparent.Name = "button_Transparent";
            this.button_Transparent.Size = new System.Drawing.Size(119, 30);
            this.button_Transparent.TabIndex = 10;
            this.button_Transparent.Text = "Send";
            this.button_Transparent.UseVisualStyleBackColor = true;
            this.button_Transparent.Click += new System.EventHandler(this.button_Transparent_Click);
            // 
            // textBox_Transparent_Data
            // 
            this.textBox_Transparent_Data.Location = new System.Drawing.Point(11, 41);
            this.textBox_Transparent_Data.Multiline = true;
            this.textBox_Transparent_Data.Name = "textBox_Transparent_Data";
            this.textBox_Transparent_Data.Size = new System.Drawing.Size(242, 53);
            this.textBox_Transparent_Data.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 18);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "Transparent Data(Hex)";
            // 
            // groupBox_Transparent
            // 
            this.groupBox_Transparent.Controls.Add(this.textBox_Transparent_Data);
            this.groupBox_Transparent.Controls.Add(this.label5);
            this.groupBox_Transparent.Controls.Add(this.button_Transparent);
            this.groupBox_Transparent.Location = new System.Drawing.Point(524, 73);
            this.groupBox_Transparent.Name = "groupBox_Transparent";
            this.groupBox_Transparent.Size = new System.Drawing.Size(259, 100);
            this.groupBox_Transparent.TabIndex = 13;
            this.groupBox_Transparent.TabStop = false;
            // 
            // Form_14443A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 412);
            this.Controls.Add(this.groupBox_Transparent);
            this.Controls.Add(this.groupBox_ISO14443A_4);
            this.Controls.Add(this.tabControl_Tag_Function);
            this.Controls.Add(this.groupBox_Tag_Info);
            this.Controls.Add(this.button_Req_Anti_Select);
            this.Controls.Add(this.groupBox_Conf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_14443A";
            this.Text = "Form_144";
            this.Load += new System.EventHandler(this.Form_14443A_Load);
            this.groupBox_Conf.ResumeLayout(false);
            this.groupBox_Speed.ResumeLayout(false);
            this.groupBox_Speed.PerformLayout();
            this.groupBox_Tag_Info.ResumeLayout(false);
            this.tabControl_Tag_Function.ResumeLayout(false);
            this.groupBox_ISO14443A_4.ResumeLayout(false);
            this.groupBox_Transparent.ResumeLayout(false);
            this.groupBox_Transparent.PerformLayout();
            this.ResumeLayout(false);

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
        private System.Windows.Forms.Button button_RATS;
        private System.Windows.Forms.Button button_PPS;
        private System.Windows.Forms.Button button_Req_Anti_Select;
        private System.Windows.Forms.GroupBox groupBox_Tag_Info;
        private System.Windows.Forms.TabControl tabControl_Tag_Function;
        internal System.Windows.Forms.TabPage tabPage_Ultralight;
        internal System.Windows.Forms.TabPage tabPage_Mifare;
        private System.Windows.Forms.ColumnHeader UID;
        private System.Windows.Forms.ColumnHeader SAK;
        private System.Windows.Forms.ColumnHeader Compliant4;
        private System.Windows.Forms.ListView listView_Tag_Info;
        private System.Windows.Forms.GroupBox groupBox_ISO14443A_4;
        private System.Windows.Forms.ColumnHeader ATQA;
        private System.Windows.Forms.ColumnHeader ATS;
        private System.Windows.Forms.Button button_Transparent;
        private System.Windows.Forms.TextBox textBox_Transparent_Data;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox_Transparent;
        internal System.Windows.Forms.TabPage tabPage_MifareDESFire;
        internal System.Windows.Forms.TabPage tabPage_MifarePlus;
    }
}
