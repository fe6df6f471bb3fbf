namespace BririZo_Demo
{
    partial class Form_Master
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Master));
            this.toolStrip_Com_Bar = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox_Com_List = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox_BaudRate = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Com_Open = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Com_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Clear_Log = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_Com_Name = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel_Com_Status = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_About = new System.Windows.Forms.ToolStripButton();
            this.groupBox_RF_Protocol = new System.Windows.Forms.GroupBox();
            this.radioButton_ISO15693 = new System.Windows.Forms.RadioButton();
            this.radioButton_ISO14443B = new System.Windows.Forms.RadioButton();
            this.radioButton_ISO14443A = new System.Windows.Forms.RadioButton();
            this.groupBox_Dev_Function = new System.Windows.Forms.GroupBox();
            this.tabControl_Dev_Function = new System.Windows.Forms.TabControl();
            this.tabPage_Reader_Conf = new System.Windows.Forms.TabPage();
            this.tabPage_NFC_App = new System.Windows.Forms.TabPage();
            this.tabPage_ISO14443A = new System.Windows.Forms.TabPage();
            this.tabPage_ISO14443B = new System.Windows.Forms.TabPage();
            this.tabPage_ISO15693 = new System.Windows.Forms.TabPage();
            this.groupBox_Log = new System.Windows.Forms.GroupBox();
            this.richTextBox_Log = new System.Windows.Forms.RichTextBox();
            this.toolStrip_Com_Bar.SuspendLayout();
            this.groupBox_RF_Protocol.SuspendLayout();
            this.groupBox_Dev_Function.SuspendLayout();
            this.tabControl_Dev_Function.SuspendLayout();
            this.groupBox_Log.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip_Com_Bar
            // 
            this.toolStrip_Com_Bar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip_Com_Bar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBox_Com_List,
            this.toolStripSeparator3,
            this.ToolStripSeparator1,
            this.toolStripLabel3,
            this.toolStripComboBox_BaudRate,
            this.toolStripSeparator7,
            this.toolStripSeparator8,
            this.toolStripButton_Com_Open,
            this.ToolStripSeparator2,
            this.toolStripButton_Com_Close,
            this.toolStripSeparator4,
            this.toolStripButton_Clear_Log,
            this.toolStripSeparator5,
            this.toolStripLabel_Com_Name,
            this.toolStripSeparator6,
            this.toolStripLabel2,
            this.toolStripLabel_Com_Status,
            this.toolStripSeparator9,
            this.toolStripSeparator10,
            this.toolStripButton_About});
            this.toolStrip_Com_Bar.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_Com_Bar.Name = "toolStrip_Com_Bar";
            this.toolStrip_Com_Bar.Size = new System.Drawing.Size(1334, 25);
            this.toolStrip_Com_Bar.TabIndex = 0;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(89, 22);
            this.toolStripLabel1.Text = "Selected COM";
            // 
            // toolStripComboBox_Com_List
            // 
            this.toolStripComboBox_Com_List.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripComboBox_Com_List.Name = "toolStripComboBox_Com_List";
            this.toolStripComboBox_Com_List.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBox_Com_List.Click += new System.EventHandler(this.toolStripComboBox_Com_List_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(62, 22);
            this.toolStripLabel3.Text = "BaudRate";
            // 
            // toolStripComboBox_BaudRate
            // 
            this.toolStripComboBox_BaudRate.Items.AddRange(new object[] {
            "115200",
            "38400",
            "19200",
            "9600"});
            this.toolStripComboBox_BaudRate.Name = "toolStripComboBox_BaudRate";
            this.toolStripComboBox_BaudRate.Size = new System.Drawing.Size(121, 25);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Com_Open
            // 
            this.toolStripButton_Com_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Com_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Com_Open.Name = "toolStripButton_Com_Open";
            this.toolStripButton_Com_Open.Size = new System.Drawing.Size(43, 22);
            this.toolStripButton_Com_Open.Text = "Open";
            this.toolStripButton_Com_Open.Click += new System.EventHandler(this.toolStripButton_Com_Open_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Com_Close
            // 
            this.toolStripButton_Com_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Com_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Com_Close.Name = "toolStripButton_Com_Close";
            this.toolStripButton_Com_Close.Size = new System.Drawing.Size(42, 22);
            this.toolStripButton_Com_Close.Text = "Close";
            this.toolStripButton_Com_Close.Click += new System.EventHandler(this.toolStripButton_Com_Close_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Clear_Log
            // 
            this.toolStripButton_Clear_Log.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Clear_Log.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Clear_Log.Name = "toolStripButton_Clear_Log";
            this.toolStripButton_Clear_Log.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton_Clear_Log.Text = "Clear Log";
            this.toolStripButton_Clear_Log.Click += new System.EventHandler(this.toolStripButton_Clear_Log_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel_Com_Name
            // 
            this.toolStripLabel_Com_Name.Name = "toolStripLabel_Com_Name";
            this.toolStripLabel_Com_Name.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabel2.Text = "Com : ";
            // 
            // toolStripLabel_Com_Status
            // 
            this.toolStripLabel_Com_Status.Font = new System.Drawing.Font("Microsoft JhengHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel_Com_Status.Name = "toolStripLabel_Com_Status";
            this.toolStripLabel_Com_Status.Size = new System.Drawing.Size(81, 22);
            this.toolStripLabel_Com_Status.Text = "Not Open";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_About
            // 
            this.toolStripButton_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_About.Name = "toolStripButton_About";
            this.toolStripButton_About.Size = new System.Drawing.Size(46, 22);
            this.toolStripButton_About.Text = "About";
            this.toolStripButton_About.Click += new System.EventHandler(this.toolStripButton_About_Click);
            // 
            // groupBox_RF_Protocol
            // 
            this.groupBox_RF_Protocol.Controls.Add(this.radioButton_ISO15693);
            this.groupBox_RF_Protocol.Controls.Add(this.radioButton_ISO14443B);
            this.groupBox_RF_Protocol.Controls.Add(this.radioButton_ISO14443A);
            this.groupBox_RF_Protocol.Location = new System.Drawing.Point(13, 36);
            this.groupBox_RF_Protocol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox_RF_Protocol.Name = "groupBox_RF_Protocol";
            this.groupBox_RF_Protocol.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox_RF_Protocol.Size = new System.Drawing.Size(947, 68);
            this.groupBox_RF_Protocol.TabIndex = 1;
            this.groupBox_RF_Protocol.TabStop = false;
            this.groupBox_RF_Protocol.Text = "RF Protocol";
            // 
            // radioButton_ISO15693
            // 
            this.radioButton_ISO15693.AutoSize = true;
            this.radioButton_ISO15693.Location = new System.Drawing.Point(209, 25);
            this.radioButton_ISO15693.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButton_ISO15693.Name = "radioButton_ISO15693";
            this.radioButton_ISO15693.Size = new System.Drawing.Size(84, 20);
            this.radioButton_ISO15693.TabIndex = 2;
            this.radioButton_ISO15693.Text = "ISO 15693";
            this.radioButton_ISO15693.UseVisualStyleBackColor = true;
            this.radioButton_ISO15693.CheckedChanged += new System.EventHandler(this.radioButton_ISO15693_CheckedChanged);
            // 
            // radioButton_ISO14443B
            // 
            this.radioButton_ISO14443B.AutoSize = true;
            this.radioButton_ISO14443B.Location = new System.Drawing.Point(108, 25);
            this.radioButton_ISO14443B.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButton_ISO14443B.Name = "radioButton_ISO14443B";
            this.radioButton_ISO14443B.Size = new System.Drawing.Size(91, 20);
            this.radioButton_ISO14443B.TabIndex = 1;
            this.radioButton_ISO14443B.Text = "ISO 14443B";
            this.radioButton_ISO14443B.UseVisualStyleBackColor = true;
            this.radioButton_ISO14443B.CheckedChanged += new System.EventHandler(this.radioButton_ISO14443B_CheckedChanged);
            // 
            // radioButton_ISO14443A
            // 
            this.radioButton_ISO14443A.AutoSize = true;
            this.radioButton_ISO14443A.Checked = true;
            this.radioButton_ISO14443A.Location = new System.Drawing.Point(8, 25);
            this.radioButton_ISO14443A.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioButton_ISO14443A.Name = "radioButton_ISO14443A";
            this.radioButton_ISO14443A.Size = new System.Drawing.Size(92, 20);
            this.radioButton_ISO14443A.TabIndex = 0;
            this.radioButton_ISO14443A.TabStop = true;
            this.radioButton_ISO14443A.Text = "ISO 14443A";
            this.radioButton_ISO14443A.UseVisualStyleBackColor = true;
            this.radioButton_ISO14443A.CheckedChanged += new System.EventHandler(this.radioButton_ISO14443A_CheckedChanged);
            // 
            // groupBox_Dev_Function
            // 
            this.groupBox_Dev_Function.Controls.Add(this.tabControl_Dev_Function);
            this.groupBox_Dev_Function.Location = new System.Drawing.Point(13, 121);
            this.groupBox_Dev_Function.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox_Dev_Function.Name = "groupBox_Dev_Function";
            this.groupBox_Dev_Function.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox_Dev_Function.Size = new System.Drawing.Size(947, 572);
            this.groupBox_Dev_Function.TabIndex = 3;
            this.groupBox_Dev_Function.TabStop = false;
            this.groupBox_Dev_Function.Text = "Device Function";
            // 
            // tabControl_Dev_Function
            // 
            this.tabControl_Dev_Function.Controls.Add(this.tabPage_Reader_Conf);
            this.tabControl_Dev_Function.Controls.Add(this.tabPage_NFC_App);
            this.tabControl_Dev_Function.Controls.Add(this.tabPage_ISO14443A);
            this.tabControl_Dev_Function.Controls.Add(this.tabPage_ISO14443B);
            this.tabControl_Dev_Function.Controls.Add(this.tabPage_ISO15693);
            this.tabControl_Dev_Function.Location = new System.Drawing.Point(8, 21);
            this.tabControl_Dev_Function.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl_Dev_Function.Name = "tabControl_Dev_Function";
            this.tabControl_Dev_Function.SelectedIndex = 0;
            this.tabControl_Dev_Function.Size = new System.Drawing.Size(930, 545);
            this.tabControl_Dev_Function.TabIndex = 4;
            // 
            // tabPage_Reader_Conf
            // 
            this.tabPage_Reader_Conf.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Reader_Conf.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Reader_Conf.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_Reader_Conf.Name = "tabPage_Reader_Conf";
            this.tabPage_Reader_Conf.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_Reader_Conf.Size = new System.Drawing.Size(922, 516);
            this.tabPage_Reader_Conf.TabIndex = 0;
            this.tabPage_Reader_Conf.Text = "Reader Config";
            // 
            // tabPage_NFC_App
            // 
            this.tabPage_NFC_App.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_NFC_App.Location = new System.Drawing.Point(4, 25);
            this.tabPage_NFC_App.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_NFC_App.Name = "tabPage_NFC_App";
            this.tabPage_NFC_App.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage_NFC_App.Size = new System.Drawing.Size(922, 516);
            this.tabPage_NFC_App.TabIndex = 1;
            this.tabPage_NFC_App.Text = "NFC Application";
            // 
            // tabPage_ISO14443A
            // 
            this.tabPage_ISO14443A.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_ISO14443A.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ISO14443A.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_ISO14443A.Name = "tabPage_ISO14443A";
            this.tabPage_ISO14443A.Size = new System.Drawing.Size(922, 516);
            this.tabPage_ISO14443A.TabIndex = 2;
            this.tabPage_ISO14443A.Text = "ISO 14443A";
            // 
            // tabPage_ISO14443B
            // 
            this.tabPage_ISO14443B.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_ISO14443B.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ISO14443B.Name = "tabPage_ISO14443B";
            this.tabPage_ISO14443B.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ISO14443B.Size = new System.Drawing.Size(922, 516);
            this.tabPage_ISO14443B.TabIndex = 3;
            this.tabPage_ISO14443B.Text = "ISO 14443B";
            // 
            // tabPage_ISO15693
            // 
            this.tabPage_ISO15693.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_ISO15693.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ISO15693.Name = "tabPage_ISO15693";
            this.tabPage_ISO15693.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ISO15693.Size = new System.Drawing.Size(922, 516);
            this.tabPage_ISO15693.TabIndex = 4;
            this.tabPage_ISO15693.Text = "ISO 15693";
            // 
            // groupBox_Log
            // 
            this.groupBox_Log.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_Log.Controls.Add(this.richTextBox_Log);
            this.groupBox_Log.Location = new System.Drawing.Point(964, 36);
            this.groupBox_Log.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox_Log.Name = "groupBox_Log";
            this.groupBox_Log.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox_Log.Size = new System.Drawing.Size(370, 657);
            this.groupBox_Log.TabIndex = 4;
            this.groupBox_Log.TabStop = false;
            this.groupBox_Log.Text = "Log Output";
            // 
            // richTextBox_Log
            // 
            this.richTextBox_Log.Location = new System.Drawing.Point(6, 27);
            this.richTextBox_Log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.richTextBox_Log.Name = "richTextBox_Log";
            this.richTextBox_Log.Size = new System.Drawing.Size(359, 625);
            this.richTextBox_Log.TabIndex = 0;
            this.richTextBox_Log.Text = "";
            // 
            // Form_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1334, 696);
            this.Controls.Add(this.groupBox_Log);
            this.Controls.Add(this.groupBox_Dev_Function);
            this.Controls.Add(this.groupBox_RF_Protocol);
            this.Controls.Add(this.toolStrip_Com_Bar);
            this.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "Form_Master";
            this.Text = "BririZo Demo Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Master_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Master_FormClosed);
            this.toolStrip_Com_Bar.ResumeLayout(false);
            this.toolStrip_Com_Bar.PerformLayout();
            this.groupBox_RF_Protocol.ResumeLayout(false);
            this.groupBox_RF_Protocol.PerformLayout();
            this.groupBox_Dev_Function.ResumeLayout(false);
            this.tabControl_Dev_Function.ResumeLayout(false);
            this.groupBox_Log.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip_Com_Bar;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel1;
        internal System.Windows.Forms.ToolStripComboBox toolStripComboBox_Com_List;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton toolStripButton_Com_Open;
        internal System.Windows.Forms.ToolStripButton toolStripButton_Com_Close;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton toolStripButton_Clear_Log;
        private System.Windows.Forms.GroupBox groupBox_RF_Protocol;
        private System.Windows.Forms.RadioButton radioButton_ISO15693;
        private System.Windows.Forms.RadioButton radioButton_ISO14443B;
        private System.Windows.Forms.RadioButton radioButton_ISO14443A;
        private System.Windows.Forms.GroupBox groupBox_Dev_Function;
        private System.Windows.Forms.GroupBox groupBox_Log;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.RichTextBox richTextBox_Log;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_Com_Name;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_Com_Status;
        private System.Windows.Forms.TabControl tabControl_Dev_Function;
        internal System.Windows.Forms.TabPage tabPage_Reader_Conf;
        internal System.Windows.Forms.TabPage tabPage_NFC_App;
        internal System.Windows.Forms.TabPage tabPage_ISO14443A;
        private System.Windows.Forms.TabPage tabPage_ISO14443B;
        private System.Windows.Forms.TabPage tabPage_ISO15693;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_BaudRate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton_About;
    }
}
