namespace BririZo_Demo.Forms
{
    partial class Form_14443A_Mifare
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Block_Num = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Key = new System.Windows.Forms.TextBox();
            this.comboBox_Select_Key = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_Load_Key = new System.Windows.Forms.Button();
            this.button_Authentication = new System.Windows.Forms.Button();
            this.listView_Block_Data = new System.Windows.Forms.ListView();
            this.BlockNum = new System.Windows.Forms.ColumnHeader();
            this.BlockData = new System.Windows.Forms.ColumnHeader();
            this.button_Read_Block = new System.Windows.Forms.Button();
            this.button_Write_Block = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Write_Data_16Byte = new System.Windows.Forms.TextBox();
            this.button_Value_Initial = new System.Windows.Forms.Button();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_Value_Read = new System.Windows.Forms.Button();
            this.textBox_Value_Read = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_Value_Increment = new System.Windows.Forms.Button();
            this.button_Value_Decrement = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_Sector_Num = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Key (6Byte)";
            // 
            // comboBox_Block_Num
            // 
            this.comboBox_Block_Num.FormattingEnabled = true;
            this.comboBox_Block_Num.Location = new System.Drawing.Point(92, 86);
            this.comboBox_Block_Num.Name = "comboBox_Block_Num";
            this.comboBox_Block_Num.Size = new System.Drawing.Size(88, 20);
            this.comboBox_Block_Num.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Selected Block";
            // 
            // textBox_Key
            // 
            this.textBox_Key.Location = new System.Drawing.Point(92, 6);
            this.textBox_Key.MaxLength = 12;
            this.textBox_Key.Name = "textBox_Key";
            this.textBox_Key.Size = new System.Drawing.Size(88, 22);
            this.textBox_Key.TabIndex = 7;
            this.textBox_Key.Text = "FFFFFFFFFFFF";
            // 
            // comboBox_Select_Key
            // 
            this.comboBox_Select_Key.FormattingEnabled = true;
            this.comboBox_Select_Key.Items.AddRange(new object[] {
            "KeyA",
            "KeyB"});
            this.comboBox_Select_Key.Location = new System.Drawing.Point(92, 34);
            this.comboBox_Select_Key.Name = "comboBox_Select_Key";
            this.comboBox_Select_Key.Size = new System.Drawing.Size(88, 20);
            this.comboBox_Select_Key.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "Selected Key";
            // 
            // button_Load_Key
            // 
            this.button_Load_Key.Location = new System.Drawing.Point(186, 6);
            this.button_Load_Key.Name = "button_Load_Key";
            this.button_Load_Key.Size = new System.Drawing.Size(85, 23);
            this.button_Load_Key.TabIndex = 10;
            this.button_Load_Key.Text = "Load Key";
            this.button_Load_Key.UseVisualStyleBackColor = true;
            this.button_Load_Key.Click += new System.EventHandler(this.button_Load_Key_Click);
            // 
            // button_Authentication
            // 
            this.button_Authentication.Location = new System.Drawing.Point(186, 34);
            this.button_Authentication.Name = "button_Authentication";
            this.button_Authentication.Size = new System.Drawing.Size(85, 72);
            this.button_Authentication.TabIndex = 11;
            this.button_Authentication.Text = "Authentication";
            this.button_Authentication.UseVisualStyleBackColor = true;
            this.button_Authentication.Click += new System.EventHandler(this.button_Authentication_Click);
            // 
            // listView_Block_Data
            // 
            this.listView_Block_Data.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView_Block_Data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.BlockNum,
            this.BlockData});
            this.listView_Block_Data.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Block_Data.Location = new System.Drawing.Point(360, 4);
            this.listView_Block_Data.Name = "listView_Block_Data";
            this.listView_Block_Data.Size = new System.Drawing.Size(319, 50);
            this.listView_Block_Data.TabIndex = 12;
            this.listView_Block_Data.UseCompatibleStateImageBehavior = false;
            this.listView_Block_Data.View = System.Windows.Forms.View.Details;
            // 
            // BlockNum
            // 
            this.BlockNum.Text = "Num";
            this.BlockNum.Width = 50;
            // 
            // BlockData
            // 
            this.BlockData.Text = "Data";
            this.BlockData.Width = 250;
            // 
            // button_Read_Block
            // 
            this.button_Read_Block.Location = new System.Drawing.Point(277, 4);
            this.button_Read_Block.Name = "button_Read_Block";
            this.button_Read_Block.Size = new System.Drawing.Size(75, 50);
            this.button_Read_Block.TabIndex = 13;
            this.button_Read_Block.Text = "Read";
            this.button_Read_Block.UseVisualStyleBackColor = true;
            this.button_Read_Block.Click += new System.EventHandler(this.button_Read_Block_Click);
            // 
            // button_Write_Block
            // 
            this.button_Write_Block.Location = new System.Drawing.Point(277, 58);
            this.button_Write_Block.Name = "button_Write_Block";
            this.button_Write_Block.Size = new System.Drawing.Size(75, 23);
            this.button_Write_Block.TabIndex = 14;
            this.button_Write_Block.Text = "Write";
            this.button_Write_Block.UseVisualStyleBackColor = true;
            this.button_Write_Block.Click += new System.EventHandler(this.button_Write_Block_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(358, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "Hex Data(16Byte)";
            // 
            // textBox_Write_Data_16Byte
            // 
            this.textBox_Write_Data_16Byte.Location = new System.Drawing.Point(454, 60);
            this.textBox_Write_Data_16Byte.MaxLength = 32;
            this.textBox_Write_Data_16Byte.Name = "textBox_Write_Data_16Byte";
            this.textBox_Write_Data_16Byte.Size = new System.Drawing.Size(225, 22);
            this.textBox_Write_Data_16Byte.TabIndex = 15;
            // 
            // button_Value_Initial
            // 
            this.button_Value_Initial.Location = new System.Drawing.Point(360, 87);
            this.button_Value_Initial.Name = "button_Value_Initial";
            this.button_Value_Initial.Size = new System.Drawing.Size(75, 23);
            this.button_Value_Initial.TabIndex = 17;
            this.button_Value_Initial.Text = "Initial";
            this.button_Value_Initial.UseVisualStyleBackColor = true;
            this.button_Value_Initial.Click += new System.EventHandler(this.button_Value_Initial_Click);
            // 
            // textBox_Value
            // 
            this.textBox_Value.Location = new System.Drawing.Point(360, 116);
            this.textBox_Value.MaxLength = 12;
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.Size = new System.Drawing.Size(88, 22);
            this.textBox_Value.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(303, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "Set Value";
            // 
            // button_Value_Read
            // 
            this.button_Value_Read.Location = new System.Drawing.Point(277, 87);
            this.button_Value_Read.Name = "button_Value_Read";
            this.button_Value_Read.Size = new System.Drawing.Size(75, 23);
            this.button_Value_Read.TabIndex = 20;
            this.button_Value_Read.Text = "Read Value";
            this.button_Value_Read.UseVisualStyleBackColor = true;
            this.button_Value_Read.Click += new System.EventHandler(this.button_Value_Read_Click);
            // 
            // textBox_Value_Read
            // 
            this.textBox_Value_Read.Enabled = false;
            this.textBox_Value_Read.Location = new System.Drawing.Point(360, 144);
            this.textBox_Value_Read.MaxLength = 12;
            this.textBox_Value_Read.Name = "textBox_Value_Read";
            this.textBox_Value_Read.ReadOnly = true;
            this.textBox_Value_Read.Size = new System.Drawing.Size(88, 22);
            this.textBox_Value_Read.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(293, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "Read Value";
            // 
            // button_Value_Increment
            // 
            this.button_Value_Increment.Location = new System.Drawing.Point(441, 87);
            this.button_Value_Increment.Name = "button_Value_Increment";
            this.button_Value_Increment.Size = new System.Drawing.Size(75, 23);
            this.button_Value_Increment.TabIndex = 23;
            this.button_Value_Increment.Text = "Increment";
            this.button_Value_Increment.UseVisualStyleBackColor = true;
            this.button_Value_Increment.Click += new System.EventHandler(this.button_Value_Increment_Click);
            // 
            // button_Value_Decrement
            // 
            this.button_Value_Decrement.Location = new System.Drawing.Point(522, 87);
            this.button_Value_Decrement.Name = "button_Value_Decrement";
            this.button_Value_Decrement.Size = new System.Drawing.Size(75, 23);
            this.button_Value_Decrement.TabIndex = 24;
            this.button_Value_Decrement.Text = "Decrement";
            this.button_Value_Decrement.UseVisualStyleBackColor = true;
            this.button_Value_Decrement.Click += new System.EventHandler(this.button_Value_Decrement_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "Selected Sector";
            // 
            // comboBox_Sector_Num
            // 
            this.comboBox_Sector_Num.FormattingEnabled = true;
            this.comboBox_Sector_Num.Location = new System.Drawing.Point(92, 60);
            this.comboBox_Sector_Num.Name = "comboBox_Sector_Num";
            this.comboBox_Sector_Num.Size = new System.Drawing.Size(88, 20);
            this.comboBox_Sector_Num.TabIndex = 27;
            this.comboBox_Sector_Num.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sector_Num_SelectedIndexChanged);
            // 
            // Form_14443A_Mifare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 208);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox_Sector_Num);
            this.Controls.Add(this.button_Value_Decrement);
            this.Controls.Add(this.button_Value_Increment);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_Value_Read);
            this.Controls.Add(this.button_Value_Read);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_Value);
            this.Controls.Add(this.button_Value_Initial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_Write_Data_16Byte);
            this.Controls.Add(this.button_Write_Block);
            this.Controls.Add(this.button_Read_Block);
            this.Controls.Add(this.listView_Block_Data);
            this.Controls.Add(this.button_Authentication);
            this.Controls.Add(this.button_Load_Key);
            this.Controls.Add(this.comboBox_Select_Key);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_Key);
            this.Controls.Add(this.comboBox_Block_Num);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_14443A_Mifare";
            this.Text = "Form_14443A_Mifare";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Block_Num;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Key;
        private System.Windows.Forms.ComboBox comboBox_Select_Key;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_Load_Key;
        private System.Windows.Forms.Button button_Authentication;
        private System.Windows.Forms.ListView listView_Block_Data;
        private System.Windows.Forms.ColumnHeader BlockNum;
        private System.Windows.Forms.ColumnHeader BlockData;
        private System.Windows.Forms.Button button_Read_Block;
        private System.Windows.Forms.Button button_Write_Block;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Write_Data_16Byte;
        private System.Windows.Forms.Button button_Value_Initial;
        private System.Windows.Forms.TextBox textBox_Value;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_Value_Read;
        private System.Windows.Forms.TextBox textBox_Value_Read;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_Value_Increment;
        private System.Windows.Forms.Button button_Value_Decrement;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_Sector_Num;
    }
}
