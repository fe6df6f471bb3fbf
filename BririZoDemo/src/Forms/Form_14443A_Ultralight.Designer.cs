namespace BririZo_Demo.Forms
{
    partial class Form_14443A_Ultralight
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Block_Num = new System.Windows.Forms.ComboBox();
            this.button_Read_Block = new System.Windows.Forms.Button();
            this.button_Write_Block = new System.Windows.Forms.Button();
            this.button_Write_Compat_Block = new System.Windows.Forms.Button();
            this.listView_Block_Data = new System.Windows.Forms.ListView();
            this.BlockNum = new System.Windows.Forms.ColumnHeader();
            this.BlockData = new System.Windows.Forms.ColumnHeader();
            this.textBox_Write_Data_4Byte = new System.Windows.Forms.TextBox();
            this.textBox_Write_Data_16Byte = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Selected Block";
            // 
            // comboBox_Block_Num
            // 
            this.comboBox_Block_Num.FormattingEnabled = true;
            this.comboBox_Block_Num.Location = new System.Drawing.Point(92, 6);
            this.comboBox_Block_Num.Name = "comboBox_Block_Num";
            this.comboBox_Block_Num.Size = new System.Drawing.Size(88, 20);
            this.comboBox_Block_Num.TabIndex = 1;
            // 
            // button_Read_Block
            // 
            this.button_Read_Block.Location = new System.Drawing.Point(186, 4);
            this.button_Read_Block.Name = "button_Read_Block";
            this.button_Read_Block.Size = new System.Drawing.Size(75, 23);
            this.button_Read_Block.TabIndex = 2;
            this.button_Read_Block.Text = "Read";
            this.button_Read_Block.UseVisualStyleBackColor = true;
            this.button_Read_Block.Click += new System.EventHandler(this.button_Read_Block_Click);
            // 
            // button_Write_Block
            // 
            this.button_Write_Block.Location = new System.Drawing.Point(186, 33);
            this.button_Write_Block.Name = "button_Write_Block";
            this.button_Write_Block.Size = new System.Drawing.Size(75, 23);
            this.button_Write_Block.TabIndex = 3;
            this.button_Write_Block.Text = "Write";
            this.button_Write_Block.UseVisualStyleBackColor = true;
            this.button_Write_Block.Click += new System.EventHandler(this.button_Write_Block_Click);
            // 
            // button_Write_Compat_Block
            // 
            this.button_Write_Compat_Block.Location = new System.Drawing.Point(186, 62);
            this.button_Write_Compat_Block.Name = "button_Write_Compat_Block";
            this.button_Write_Compat_Block.Size = new System.Drawing.Size(75, 41);
            this.button_Write_Compat_Block.TabIndex = 4;
            this.button_Write_Compat_Block.Text = "Write Compat";
            this.button_Write_Compat_Block.UseVisualStyleBackColor = true;
            this.button_Write_Compat_Block.Click += new System.EventHandler(this.button_Write_Compat_Block_Click);
            // 
            // listView_Block_Data
            // 
            this.listView_Block_Data.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listView_Block_Data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.BlockNum,
            this.BlockData});
            this.listView_Block_Data.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Block_Data.Location = new System.Drawing.Point(12, 32);
            this.listView_Block_Data.Name = "listView_Block_Data";
            this.listView_Block_Data.Size = new System.Drawing.Size(168, 117);
            this.listView_Block_Data.TabIndex = 5;
            this.listView_Block_Data.UseCompatibleStateImageBehavior = false;
            this.listView_Block_Data.View = System.Windows.Forms.View.Details;
            // 
            // BlockNum
            // 
            this.BlockNum.Text = "Num";
            // 
            // BlockData
            // 
            this.BlockData.Text = "Data";
            this.BlockData.Width = 100;
            // 
            // textBox_Write_Data_4Byte
            // 
            this.textBox_Write_Data_4Byte.Location = new System.Drawing.Point(360, 35);
            this.textBox_Write_Data_4Byte.MaxLength = 8;
            this.textBox_Write_Data_4Byte.Name = "textBox_Write_Data_4Byte";
            this.textBox_Write_Data_4Byte.Size = new System.Drawing.Size(100, 22);
            this.textBox_Write_Data_4Byte.TabIndex = 6;
            // 
            // textBox_Write_Data_16Byte
            // 
            this.textBox_Write_Data_16Byte.Location = new System.Drawing.Point(360, 73);
            this.textBox_Write_Data_16Byte.MaxLength = 32;
            this.textBox_Write_Data_16Byte.Name = "textBox_Write_Data_16Byte";
            this.textBox_Write_Data_16Byte.Size = new System.Drawing.Size(250, 22);
            this.textBox_Write_Data_16Byte.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(273, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "Hex Data(4Byte)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(267, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "Hex Data(16Byte)";
            // 
            // Form_14443A_Ultralight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 161);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Write_Data_16Byte);
            this.Controls.Add(this.textBox_Write_Data_4Byte);
            this.Controls.Add(this.listView_Block_Data);
            this.Controls.Add(this.button_Write_Compat_Block);
            this.Controls.Add(this.button_Write_Block);
            this.Controls.Add(this.button_Read_Block);
            this.Controls.Add(this.comboBox_Block_Num);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_14443A_Ultralight";
            this.Text = "Form_14443A_Ultralight";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Block_Num;
        private System.Windows.Forms.Button button_Read_Block;
        private System.Windows.Forms.Button button_Write_Block;
        private System.Windows.Forms.Button button_Write_Compat_Block;
        private System.Windows.Forms.ListView listView_Block_Data;
        private System.Windows.Forms.ColumnHeader BlockNum;
        private System.Windows.Forms.ColumnHeader BlockData;
        private System.Windows.Forms.TextBox textBox_Write_Data_4Byte;
        private System.Windows.Forms.TextBox textBox_Write_Data_16Byte;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
