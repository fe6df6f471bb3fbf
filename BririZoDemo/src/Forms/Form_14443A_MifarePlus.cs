/*
 * Provides a borderless panel that sends two MIFARE Plus personalization commands through a reader
 * that the host supplies via Setting. The write handler turns the address and data boxes from hex
 * text into byte arrays and passes them to MifarePlus_WritePerso. The commit handler passes the
 * chosen security level to MifarePlus_CommitPerso. Each handler opens with the start event and
 * closes with the end event, and may raise the log event in between, so the host follows progress
 * through these events alone.
 */
using static BririZo.Result.MifarePlus;
using static BririZo.Setup.MifarePlus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_14443A_MifarePlus : Form
    {
        /// <summary>
        /// Shared by both click handlers; only Setting assigns it.
        /// </summary>
        BririZo.Reader _Reader;

        public delegate void ShowStartMsgEventHandler(string Action_Name);
        public delegate void ShowEndMsgEventHandler();
        public delegate void ShowLogEventHandler(string Msg);

        /// <summary>
        /// Each click handler raises these in order: start, then an optional log line, then end.
        /// </summary>
        public event ShowStartMsgEventHandler __ShowStartMsg;
        public event ShowEndMsgEventHandler __ShowEndMsg;
        public event ShowLogEventHandler __ShowLog;


        System.ComponentModel.IContainer components = null;

        public Form_14443A_MifarePlus()
        {
            InitializeComponent();

            // Preselects the first level so a commit without a user choice sends index 0 rather
            // than -1.
            if (comboBox_SecurityLevel.Items.Count > 0)
                comboBox_SecurityLevel.SelectedIndex = 0;
        }

        /// <summary>
        /// Only stores the reference, replacing any earlier one; no reader call is made here.
        /// </summary>
        public void Setting(BririZo.Reader Reader)
        {
            _Reader = Reader;
        }

        private void button_WritePerso_Click(object sender, EventArgs e)
        {
            // The host must subscribe to all three events and call Setting before a button is
            // clicked.
            __ShowStartMsg("Write Mifare Plus Perso");

            // Removes spaces, dashes and commas, so "40 00" and "40-00" both parse as 0x40 0x00.
            // The box allows only 4 characters, so separators use up room.
            string Address_string = textBox_Address.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            byte[] Address_byte = BririZo.ByteUtility.HexToByte(Address_string);

            // The 32-character limit gives at most 16 bytes once separators are removed.
            string Data_string = textBox_Data.Text.Replace(" ", "").Replace("-", "").Replace(",", "");
            byte[] Data_byte = BririZo.ByteUtility.HexToByte(Data_string);


            // A new status object is made for each call and handed to the reader with the command;
            // its Code is read only after the call returns.
            BririZo.Result.MifarePlus.Status Cmd_Status = new BririZo.Result.MifarePlus.Status();

            BririZo.Reader.ResponseFlag ResFlag = _Reader.MifarePlus_WritePerso(Address_byte, Data_byte, Cmd_Status);

            // The status code is logged only for the MifarePlus_Error flag.
            if (ResFlag == BririZo.Reader.ResponseFlag.MifarePlus_Error)
                __ShowLog("Mifare Plus Status : " + Cmd_Status.Code + "\r\n");

            // Raised whatever flag came back, which closes the message opened by the start event.
            __ShowEndMsg();
        }

        private void button_CommitPerso_Click(object sender, EventArgs e)
        {
            __ShowStartMsg("Commit Mifare Plus Perso");

            // The cast relies on the combo order matching the enum's numeric values: "Default" is
            // index 0 and "SL1" is index 1.
            BririZo.Setup.MifarePlus.SecurityLevel SL = (BririZo.Setup.MifarePlus.SecurityLevel)comboBox_SecurityLevel.SelectedIndex;

            BririZo.Result.MifarePlus.Status Cmd_Status = new BririZo.Result.MifarePlus.Status();

            BririZo.Reader.ResponseFlag ResFlag = _Reader.MifarePlus_CommitPerso(SL, Cmd_Status);

            if (ResFlag == BririZo.Reader.ResponseFlag.MifarePlus_Error)
                __ShowLog("Mifare Plus Status : " + Cmd_Status.Code + "\r\n");

            __ShowEndMsg();
        }



        /// <summary>
        /// Disposes the designer container only during explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 設計工具產生的程式碼

        private Label label1;
        private TextBox textBox_Address;
        private Label label2;
        private TextBox textBox_Data;
        private Button button_WritePerso;
        private GroupBox groupBox_WritePerso;
        private GroupBox groupBox_CommitPerso;
        private Label label3;
        private ComboBox comboBox_SecurityLevel;
        private Button button_CommitPerso;

        /// <summary>
        /// Places the write group on the left and the commit group on the right, and wires each
        /// button to its handler. The 4- and 32-character caps set here are the only bounds on the
        /// hex text the write handler parses.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Data = new System.Windows.Forms.TextBox();
            this.button_WritePerso = new System.Windows.Forms.Button();
            this.groupBox_WritePerso = new System.Windows.Forms.GroupBox();
            this.groupBox_CommitPerso = new System.Windows.Forms.GroupBox();
            this.button_CommitPerso = new System.Windows.Forms.Button();
            this.comboBox_SecurityLevel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox_WritePerso.SuspendLayout();
            this.groupBox_CommitPerso.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "Address (2 bytes)";
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(98, 21);
            this.textBox_Address.MaxLength = 4;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(60, 22);
            this.textBox_Address.TabIndex = 43;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "Data";
            // 
            // textBox_Data
            // 
            this.textBox_Data.Location = new System.Drawing.Point(98, 49);
            this.textBox_Data.MaxLength = 32;
            this.textBox_Data.Multiline = true;
            this.textBox_Data.Name = "textBox_Data";
            this.textBox_Data.Size = new System.Drawing.Size(200, 35);
            this.textBox_Data.TabIndex = 48;
            // 
            // button_WritePerso
            // 
            this.button_WritePerso.Location = new System.Drawing.Point(98, 88);
            this.button_WritePerso.Margin = new System.Windows.Forms.Padding(2);
            this.button_WritePerso.Name = "button_WritePerso";
            this.button_WritePerso.Size = new System.Drawing.Size(100, 38);
            this.button_WritePerso.TabIndex = 49;
            this.button_WritePerso.Text = "Write";
            this.button_WritePerso.UseVisualStyleBackColor = true;
            this.button_WritePerso.Click += new System.EventHandler(this.button_WritePerso_Click);
            // 
            // groupBox_WritePerso
            // 
            this.groupBox_WritePerso.Controls.Add(this.textBox_Address);
            this.groupBox_WritePerso.Controls.Add(this.button_WritePerso);
            this.groupBox_WritePerso.Controls.Add(this.label1);
            this.groupBox_WritePerso.Controls.Add(this.textBox_Data);
            this.groupBox_WritePerso.Controls.Add(this.label2);
            this.groupBox_WritePerso.Location = new System.Drawing.Point(12, 12);
            this.groupBox_WritePerso.Name = "groupBox_WritePerso";
            this.groupBox_WritePerso.Size = new System.Drawing.Size(303, 131);
            this.groupBox_WritePerso.TabIndex = 50;
            this.groupBox_WritePerso.TabStop = false;
            this.groupBox_WritePerso.Text = "Write Perso";
            // 
            // groupBox_CommitPerso
            // 
            this.groupBox_CommitPerso.Controls.Add(this.button_CommitPerso);
            this.groupBox_CommitPerso.Controls.Add(this.comboBox_SecurityLevel);
            this.groupBox_CommitPerso.Controls.Add(this.label3);
            this.groupBox_CommitPerso.Location = new System.Drawing.Point(321, 12);
            this.groupBox_CommitPerso.Name = "groupBox_CommitPerso";
            this.groupBox_CommitPerso.Size = new System.Drawing.Size(148, 131);
            this.groupBox_CommitPerso.TabIndex = 51;
            this.groupBox_CommitPerso.TabStop = false;
            this.groupBox_CommitPerso.Text = "Commit Perso";
            // 
            // button_CommitPerso
            // 
            this.button_CommitPerso.Location = new System.Drawing.Point(44, 46);
            this.button_CommitPerso.Margin = new System.Windows.Forms.Padding(2);
            this.button_CommitPerso.Name = "button_CommitPerso";
            this.button_CommitPerso.Size = new System.Drawing.Size(100, 38);
            this.button_CommitPerso.TabIndex = 50;
            this.button_CommitPerso.Text = "Commit";
            this.button_CommitPerso.UseVisualStyleBackColor = true;
            this.button_CommitPerso.Click += new System.EventHandler(this.button_CommitPerso_Click);
            // 
            // comboBox_SecurityLevel
            // 
            this.comboBox_SecurityLevel.FormattingEnabled = true;
            this.comboBox_SecurityLevel.Items.AddRange(new object[] {
            "Default",
            "SL1"});
            this.comboBox_SecurityLevel.Location = new System.Drawing.Point(84, 21);
            this.comboBox_SecurityLevel.Name = "comboBox_SecurityLevel";
            this.comboBox_SecurityLevel.Size = new System.Drawing.Size(60, 20);
            this.comboBox_SecurityLevel.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "Security Level";
            // 
            // Form_14443A_MifarePlus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 148);
            this.Controls.Add(this.groupBox_CommitPerso);
            this.Controls.Add(this.groupBox_WritePerso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_14443A_MifarePlus";
            this.Text = "Form_14443A_MifarePlus";
            this.groupBox_WritePerso.ResumeLayout(false);
            this.groupBox_WritePerso.PerformLayout();
            this.groupBox_CommitPerso.ResumeLayout(false);
            this.groupBox_CommitPerso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
