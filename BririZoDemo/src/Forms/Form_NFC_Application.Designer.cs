namespace BririZo_Demo.Forms
{
    partial class Form_NFC_Application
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
            this.groupBox_Write = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_NDEF_Type = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_NDEF_Data = new System.Windows.Forms.TextBox();
            this.button_Write_NDEF = new System.Windows.Forms.Button();
            this.groupBox_Read = new System.Windows.Forms.GroupBox();
            this.button_Read_NDEF = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Read_Type = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Read_Data = new System.Windows.Forms.TextBox();
            this.groupBox_Write.SuspendLayout();
            this.groupBox_Read.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Write
            // 
            this.groupBox_Write.Controls.Add(this.label1);
            this.groupBox_Write.Controls.Add(this.comboBox_NDEF_Type);
            this.groupBox_Write.Controls.Add(this.label2);
            this.groupBox_Write.Controls.Add(this.textBox_NDEF_Data);
            this.groupBox_Write.Controls.Add(this.button_Write_NDEF);
            this.groupBox_Write.Location = new System.Drawing.Point(11, 11);
            this.groupBox_Write.Name = "groupBox_Write";
            this.groupBox_Write.Size = new System.Drawing.Size(420, 110);
            this.groupBox_Write.TabIndex = 0;
            this.groupBox_Write.TabStop = false;
            this.groupBox_Write.Text = "Write NDEF to NTag";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type";
            // 
            // comboBox_NDEF_Type
            // 
            this.comboBox_NDEF_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NDEF_Type.FormattingEnabled = true;
            this.comboBox_NDEF_Type.Items.AddRange(new object[] {
            "URL",
            "Text"});
            this.comboBox_NDEF_Type.Location = new System.Drawing.Point(60, 19);
            this.comboBox_NDEF_Type.Name = "comboBox_NDEF_Type";
            this.comboBox_NDEF_Type.Size = new System.Drawing.Size(100, 20);
            this.comboBox_NDEF_Type.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data";
            // 
            // textBox_NDEF_Data
            // 
            this.textBox_NDEF_Data.Location = new System.Drawing.Point(60, 49);
            this.textBox_NDEF_Data.MaxLength = 120;
            this.textBox_NDEF_Data.Name = "textBox_NDEF_Data";
            this.textBox_NDEF_Data.Size = new System.Drawing.Size(350, 22);
            this.textBox_NDEF_Data.TabIndex = 3;
            // 
            // button_Write_NDEF
            // 
            this.button_Write_NDEF.Location = new System.Drawing.Point(60, 77);
            this.button_Write_NDEF.Name = "button_Write_NDEF";
            this.button_Write_NDEF.Size = new System.Drawing.Size(110, 25);
            this.button_Write_NDEF.TabIndex = 4;
            this.button_Write_NDEF.Text = "Write";
            this.button_Write_NDEF.UseVisualStyleBackColor = true;
            this.button_Write_NDEF.Click += new System.EventHandler(this.button_Write_NDEF_Click);
            // 
            // groupBox_Read
            // 
            this.groupBox_Read.Controls.Add(this.button_Read_NDEF);
            this.groupBox_Read.Controls.Add(this.label3);
            this.groupBox_Read.Controls.Add(this.textBox_Read_Type);
            this.groupBox_Read.Controls.Add(this.label4);
            this.groupBox_Read.Controls.Add(this.textBox_Read_Data);
            this.groupBox_Read.Location = new System.Drawing.Point(11, 127);
            this.groupBox_Read.Name = "groupBox_Read";
            this.groupBox_Read.Size = new System.Drawing.Size(420, 110);
            this.groupBox_Read.TabIndex = 1;
            this.groupBox_Read.TabStop = false;
            this.groupBox_Read.Text = "Read NDEF from NTag";
            // 
            // button_Read_NDEF
            // 
            this.button_Read_NDEF.Location = new System.Drawing.Point(60, 20);
            this.button_Read_NDEF.Name = "button_Read_NDEF";
            this.button_Read_NDEF.Size = new System.Drawing.Size(110, 25);
            this.button_Read_NDEF.TabIndex = 0;
            this.button_Read_NDEF.Text = "Read";
            this.button_Read_NDEF.UseVisualStyleBackColor = true;
            this.button_Read_NDEF.Click += new System.EventHandler(this.button_Read_NDEF_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Type";
            // 
            // textBox_Read_Type
            // 
            this.textBox_Read_Type.Location = new System.Drawing.Point(60, 52);
            this.textBox_Read_Type.Name = "textBox_Read_Type";
            this.textBox_Read_Type.ReadOnly = true;
            this.textBox_Read_Type.Size = new System.Drawing.Size(100, 22);
            this.textBox_Read_Type.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Data";
            // 
            // textBox_Read_Data
            // 
            this.textBox_Read_Data.Location = new System.Drawing.Point(60, 80);
            this.textBox_Read_Data.Name = "textBox_Read_Data";
            this.textBox_Read_Data.ReadOnly = true;
            this.textBox_Read_Data.Size = new System.Drawing.Size(350, 22);
            this.textBox_Read_Data.TabIndex = 4;
            // 
            // Form_NFC_Application
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 250);
            this.Controls.Add(this.groupBox_Read);
            this.Controls.Add(this.groupBox_Write);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_NFC_Application";
            this.Text = "Form_NFC_Application";
            this.groupBox_Write.ResumeLayout(false);
            this.groupBox_Write.PerformLayout();
            this.groupBox_Read.ResumeLayout(false);
            this.groupBox_Read.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Write;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_NDEF_Type;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_NDEF_Data;
        private System.Windows.Forms.Button button_Write_NDEF;
        private System.Windows.Forms.GroupBox groupBox_Read;
        private System.Windows.Forms.Button button_Read_NDEF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Read_Type;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Read_Data;
    }
}
