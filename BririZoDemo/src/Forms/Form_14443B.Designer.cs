namespace BririZo_Demo.Forms
{
    partial class Form_14443B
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
            this.button_Setup = new System.Windows.Forms.Button();
            this.groupBox_Speed = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_SpeedTX_WR = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_SpeedRX_WR = new System.Windows.Forms.ComboBox();
            this.button_Speed_Set = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_SpeedTX_RD = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_SpeedRX_RD = new System.Windows.Forms.ComboBox();
            this.button_Speed_Get = new System.Windows.Forms.Button();
            this.groupBox_Request = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_AFI = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_Slot = new System.Windows.Forms.ComboBox();
            this.button_Request = new System.Windows.Forms.Button();
            this.button_Wakeup = new System.Windows.Forms.Button();
            this.groupBox_Tag_Info = new System.Windows.Forms.GroupBox();
            this.listView_Tag_Info = new System.Windows.Forms.ListView();
            this.PUPI = new System.Windows.Forms.ColumnHeader();
            this.AppData = new System.Windows.Forms.ColumnHeader();
            this.ProtoInfo = new System.Windows.Forms.ColumnHeader();
            this.CID = new System.Windows.Forms.ColumnHeader();
            this.groupBox_Card = new System.Windows.Forms.GroupBox();
            this.button_ATTRIB = new System.Windows.Forms.Button();
            this.button_Halt = new System.Windows.Forms.Button();
            this.button_Deselect = new System.Windows.Forms.Button();
            this.groupBox_Transparent = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Transparent_Data = new System.Windows.Forms.TextBox();
            this.button_Transparent = new System.Windows.Forms.Button();
            this.groupBox_Conf.SuspendLayout();
            this.groupBox_Speed.SuspendLayout();
            this.groupBox_Request.SuspendLayout();
            this.groupBox_Tag_Info.SuspendLayout();
            this.groupBox_Card.SuspendLayout();
            this.groupBox_Transparent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Conf
            // 
            this.groupBox_Conf.Controls.Add(this.button_Setup);
            this.groupBox_Conf.Controls.Add(this.groupBox_Speed);
            this.groupBox_Conf.Location = new System.Drawing.Point(11, 11);
            this.groupBox_Conf.Name = "groupBox_Conf";
            this.groupBox_Conf.Size = new System.Drawing.Size(390, 80);
            this.groupBox_Conf.TabIndex = 0;
            this.groupBox_Conf.TabStop = false;
            this.groupBox_Conf.Text = "ISO14443B Configuration";
            // 
            // button_Setup
            // 
            this.button_Setup.Location = new System.Drawing.Point(7, 19);
            this.button_Setup.Name = "button_Setup";
            this.button_Setup.Size = new System.Drawing.Size(48, 48);
            this.button_Setup.TabIndex = 0;
            this.button_Setup.Text = "Config";
            this.button_Setup.UseVisualStyleBackColor = true;
            this.button_Setup.Click += new System.EventHandler(this.button_Setup_Click);
            // 
            // groupBox_Speed
            // 
            this.groupBox_Speed.Controls.Add(this.label1);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedTX_WR);
            this.groupBox_Speed.Controls.Add(this.label2);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedRX_WR);
            this.groupBox_Speed.Controls.Add(this.button_Speed_Set);
            this.groupBox_Speed.Controls.Add(this.label3);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedTX_RD);
            this.groupBox_Speed.Controls.Add(this.label4);
            this.groupBox_Speed.Controls.Add(this.comboBox_SpeedRX_RD);
            this.groupBox_Speed.Controls.Add(this.button_Speed_Get);
            this.groupBox_Speed.Location = new System.Drawing.Point(59, 11);
            this.groupBox_Speed.Name = "groupBox_Speed";
            this.groupBox_Speed.Size = new System.Drawing.Size(327, 64);
            this.groupBox_Speed.TabIndex = 1;
            this.groupBox_Speed.TabStop = false;
            this.groupBox_Speed.Text = "Speed";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "TX";
            // 
            // comboBox_SpeedTX_WR
            // 
            this.comboBox_SpeedTX_WR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedTX_WR.FormattingEnabled = true;
            this.comboBox_SpeedTX_WR.Items.AddRange(new object[] {
            "106 KBits/s",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedTX_WR.Location = new System.Drawing.Point(33, 15);
            this.comboBox_SpeedTX_WR.Name = "comboBox_SpeedTX_WR";
            this.comboBox_SpeedTX_WR.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SpeedTX_WR.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "RX";
            // 
            // comboBox_SpeedRX_WR
            // 
            this.comboBox_SpeedRX_WR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedRX_WR.FormattingEnabled = true;
            this.comboBox_SpeedRX_WR.Items.AddRange(new object[] {
            "106 KBits/s",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedRX_WR.Location = new System.Drawing.Point(172, 15);
            this.comboBox_SpeedRX_WR.Name = "comboBox_SpeedRX_WR";
            this.comboBox_SpeedRX_WR.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SpeedRX_WR.TabIndex = 3;
            // 
            // button_Speed_Set
            // 
            this.button_Speed_Set.Location = new System.Drawing.Point(276, 13);
            this.button_Speed_Set.Name = "button_Speed_Set";
            this.button_Speed_Set.Size = new System.Drawing.Size(48, 22);
            this.button_Speed_Set.TabIndex = 4;
            this.button_Speed_Set.Text = "Set";
            this.button_Speed_Set.UseVisualStyleBackColor = true;
            this.button_Speed_Set.Click += new System.EventHandler(this.button_Speed_Set_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "TX";
            // 
            // comboBox_SpeedTX_RD
            // 
            this.comboBox_SpeedTX_RD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedTX_RD.FormattingEnabled = true;
            this.comboBox_SpeedTX_RD.Items.AddRange(new object[] {
            "106 KBits/s",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedTX_RD.Location = new System.Drawing.Point(33, 36);
            this.comboBox_SpeedTX_RD.Name = "comboBox_SpeedTX_RD";
            this.comboBox_SpeedTX_RD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SpeedTX_RD.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(147, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "RX";
            // 
            // comboBox_SpeedRX_RD
            // 
            this.comboBox_SpeedRX_RD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SpeedRX_RD.FormattingEnabled = true;
            this.comboBox_SpeedRX_RD.Items.AddRange(new object[] {
            "106 KBits/s",
            "212 KBits/s",
            "424 KBits/s",
            "848 KBits/s"});
            this.comboBox_SpeedRX_RD.Location = new System.Drawing.Point(172, 36);
            this.comboBox_SpeedRX_RD.Name = "comboBox_SpeedRX_RD";
            this.comboBox_SpeedRX_RD.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SpeedRX_RD.TabIndex = 8;
            // 
            // button_Speed_Get
            // 
            this.button_Speed_Get.Location = new System.Drawing.Point(276, 34);
            this.button_Speed_Get.Name = "button_Speed_Get";
            this.button_Speed_Get.Size = new System.Drawing.Size(48, 22);
            this.button_Speed_Get.TabIndex = 9;
            this.button_Speed_Get.Text = "Get";
            this.button_Speed_Get.UseVisualStyleBackColor = true;
            this.button_Speed_Get.Click += new System.EventHandler(this.button_Speed_Get_Click);
            // 
            // groupBox_Request
            // 
            this.groupBox_Request.Controls.Add(this.label5);
            this.groupBox_Request.Controls.Add(this.textBox_AFI);
            this.groupBox_Request.Controls.Add(this.label6);
            this.groupBox_Request.Controls.Add(this.comboBox_Slot);
            this.groupBox_Request.Controls.Add(this.button_Request);
            this.groupBox_Request.Controls.Add(this.button_Wakeup);
            this.groupBox_Request.Location = new System.Drawing.Point(405, 11);
            this.groupBox_Request.Name = "groupBox_Request";
            this.groupBox_Request.Size = new System.Drawing.Size(200, 80);
            this.groupBox_Request.TabIndex = 1;
            this.groupBox_Request.TabStop = false;
            this.groupBox_Request.Text = "Request";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "AFI";
            // 
            // textBox_AFI
            // 
            this.textBox_AFI.Location = new System.Drawing.Point(40, 19);
            this.textBox_AFI.MaxLength = 2;
            this.textBox_AFI.Name = "textBox_AFI";
            this.textBox_AFI.Size = new System.Drawing.Size(40, 22);
            this.textBox_AFI.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(88, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "Slots";
            // 
            // comboBox_Slot
            // 
            this.comboBox_Slot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Slot.FormattingEnabled = true;
            this.comboBox_Slot.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBox_Slot.Location = new System.Drawing.Point(125, 19);
            this.comboBox_Slot.Name = "comboBox_Slot";
            this.comboBox_Slot.Size = new System.Drawing.Size(65, 20);
            this.comboBox_Slot.TabIndex = 3;
            // 
            // button_Request
            // 
            this.button_Request.Location = new System.Drawing.Point(9, 48);
            this.button_Request.Name = "button_Request";
            this.button_Request.Size = new System.Drawing.Size(85, 25);
            this.button_Request.TabIndex = 4;
            this.button_Request.Text = "Request";
            this.button_Request.UseVisualStyleBackColor = true;
            this.button_Request.Click += new System.EventHandler(this.button_Request_Click);
            // 
            // button_Wakeup
            // 
            this.button_Wakeup.Location = new System.Drawing.Point(104, 48);
            this.button_Wakeup.Name = "button_Wakeup";
            this.button_Wakeup.Size = new System.Drawing.Size(85, 25);
            this.button_Wakeup.TabIndex = 5;
            this.button_Wakeup.Text = "Wakeup";
            this.button_Wakeup.UseVisualStyleBackColor = true;
            this.button_Wakeup.Click += new System.EventHandler(this.button_Wakeup_Click);
            // 
            // groupBox_Tag_Info
            // 
            this.groupBox_Tag_Info.Controls.Add(this.listView_Tag_Info);
            this.groupBox_Tag_Info.Location = new System.Drawing.Point(11, 95);
            this.groupBox_Tag_Info.Name = "groupBox_Tag_Info";
            this.groupBox_Tag_Info.Size = new System.Drawing.Size(594, 78);
            this.groupBox_Tag_Info.TabIndex = 2;
            this.groupBox_Tag_Info.TabStop = false;
            this.groupBox_Tag_Info.Text = "Tag Info";
            // 
            // listView_Tag_Info
            // 
            this.listView_Tag_Info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PUPI,
            this.AppData,
            this.ProtoInfo,
            this.CID});
            this.listView_Tag_Info.FullRowSelect = true;
            this.listView_Tag_Info.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Tag_Info.Location = new System.Drawing.Point(5, 20);
            this.listView_Tag_Info.Name = "listView_Tag_Info";
            this.listView_Tag_Info.Size = new System.Drawing.Size(584, 53);
            this.listView_Tag_Info.TabIndex = 0;
            this.listView_Tag_Info.UseCompatibleStateImageBehavior = false;
            this.listView_Tag_Info.View = System.Windows.Forms.View.Details;
            // 
            // PUPI
            // 
            this.PUPI.Text = "PUPI";
            this.PUPI.Width = 120;
            // 
            // AppData
            // 
            this.AppData.Text = "Application Data";
            this.AppData.Width = 140;
            // 
            // ProtoInfo
            // 
            this.ProtoInfo.Text = "Protocol Info";
            this.ProtoInfo.Width = 140;
            // 
            // CID
            // 
            this.CID.Text = "CID";
            this.CID.Width = 80;
            // 
            // groupBox_Card
            // 
            this.groupBox_Card.Controls.Add(this.button_ATTRIB);
            this.groupBox_Card.Controls.Add(this.button_Halt);
            this.groupBox_Card.Controls.Add(this.button_Deselect);
            this.groupBox_Card.Location = new System.Drawing.Point(611, 11);
            this.groupBox_Card.Name = "groupBox_Card";
            this.groupBox_Card.Size = new System.Drawing.Size(150, 162);
            this.groupBox_Card.TabIndex = 3;
            this.groupBox_Card.TabStop = false;
            this.groupBox_Card.Text = "Card";
            // 
            // button_ATTRIB
            // 
            this.button_ATTRIB.Location = new System.Drawing.Point(10, 20);
            this.button_ATTRIB.Name = "button_ATTRIB";
            this.button_ATTRIB.Size = new System.Drawing.Size(130, 30);
            this.button_ATTRIB.TabIndex = 0;
            this.button_ATTRIB.Text = "ATTRIB";
            this.button_ATTRIB.UseVisualStyleBackColor = true;
            this.button_ATTRIB.Click += new System.EventHandler(this.button_ATTRIB_Click);
            // 
            // button_Halt
            // 
            this.button_Halt.Location = new System.Drawing.Point(10, 60);
            this.button_Halt.Name = "button_Halt";
            this.button_Halt.Size = new System.Drawing.Size(130, 30);
            this.button_Halt.TabIndex = 1;
            this.button_Halt.Text = "Halt";
            this.button_Halt.UseVisualStyleBackColor = true;
            this.button_Halt.Click += new System.EventHandler(this.button_Halt_Click);
            // 
            // button_Deselect
            // 
            this.button_Deselect.Location = new System.Drawing.Point(10, 100);
            this.button_Deselect.Name = "button_Deselect";
            this.button_Deselect.Size = new System.Drawing.Size(130, 30);
            this.button_Deselect.TabIndex = 2;
            this.button_Deselect.Text = "Deselect";
            this.button_Deselect.UseVisualStyleBackColor = true;
            this.button_Deselect.Click += new System.EventHandler(this.button_Deselect_Click);
            // 
            // groupBox_Transparent
            // 
            this.groupBox_Transparent.Controls.Add(this.label7);
            this.groupBox_Transparent.Controls.Add(this.textBox_Transparent_Data);
            this.groupBox_Transparent.Controls.Add(this.button_Transparent);
            this.groupBox_Transparent.Location = new System.Drawing.Point(11, 177);
            this.groupBox_Transparent.Name = "groupBox_Transparent";
            this.groupBox_Transparent.Size = new System.Drawing.Size(594, 52);
            this.groupBox_Transparent.TabIndex = 4;
            this.groupBox_Transparent.TabStop = false;
            this.groupBox_Transparent.Text = "Transparent";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Data";
            // 
            // textBox_Transparent_Data
            // 
            this.textBox_Transparent_Data.Location = new System.Drawing.Point(50, 19);
            this.textBox_Transparent_Data.Name = "textBox_Transparent_Data";
            this.textBox_Transparent_Data.Size = new System.Drawing.Size(440, 22);
            this.textBox_Transparent_Data.TabIndex = 1;
            // 
            // button_Transparent
            // 
            this.button_Transparent.Location = new System.Drawing.Point(500, 17);
            this.button_Transparent.Name = "button_Transparent";
            this.button_Transparent.Size = new System.Drawing.Size(85, 25);
            this.button_Transparent.TabIndex = 2;
            this.button_Transparent.Text = "Send";
            this.button_Transparent.UseVisualStyleBackColor = true;
            this.button_Transparent.Click += new System.EventHandler(this.button_Transparent_Click);
            // 
            // Form_14443B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 240);
            this.Controls.Add(this.groupBox_Transparent);
            this.Controls.Add(this.groupBox_Card);
            this.Controls.Add(this.groupBox_Tag_Info);
            this.Controls.Add(this.groupBox_Request);
            this.Controls.Add(this.groupBox_Conf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_14443B";
            this.Text = "Form_14443B";
            this.groupBox_Conf.ResumeLayout(false);
            this.groupBox_Conf.PerformLayout();
            this.groupBox_Speed.ResumeLayout(false);
            this.groupBox_Speed.PerformLayout();
            this.groupBox_Request.ResumeLayout(false);
            this.groupBox_Request.PerformLayout();
            this.groupBox_Tag_Info.ResumeLayout(false);
            this.groupBox_Tag_Info.PerformLayout();
            this.groupBox_Card.ResumeLayout(false);
            this.groupBox_Card.PerformLayout();
            this.groupBox_Transparent.ResumeLayout(false);
            this.groupBox_Transparent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Conf;
        private System.Windows.Forms.Button button_Setup;
        private System.Windows.Forms.GroupBox groupBox_Speed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_SpeedTX_WR;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_SpeedRX_WR;
        private System.Windows.Forms.Button button_Speed_Set;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_SpeedTX_RD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_SpeedRX_RD;
        private System.Windows.Forms.Button button_Speed_Get;
        private System.Windows.Forms.GroupBox groupBox_Request;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_AFI;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_Slot;
        private System.Windows.Forms.Button button_Request;
        private System.Windows.Forms.Button button_Wakeup;
        private System.Windows.Forms.GroupBox groupBox_Tag_Info;
        private System.Windows.Forms.ListView listView_Tag_Info;
        private System.Windows.Forms.GroupBox groupBox_Card;
        private System.Windows.Forms.Button button_ATTRIB;
        private System.Windows.Forms.Button button_Halt;
        private System.Windows.Forms.Button button_Deselect;
        private System.Windows.Forms.GroupBox groupBox_Transparent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_Transparent_Data;
        private System.Windows.Forms.Button button_Transparent;
        private System.Windows.Forms.ColumnHeader PUPI;
        private System.Windows.Forms.ColumnHeader AppData;
        private System.Windows.Forms.ColumnHeader ProtoInfo;
        private System.Windows.Forms.ColumnHeader CID;
    }
}
