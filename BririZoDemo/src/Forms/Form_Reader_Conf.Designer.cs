namespace BririZo_Demo.Forms
{
    partial class Form_Reader_Conf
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
            this.groupBox_Firmware = new System.Windows.Forms.GroupBox();
            this.button_Firmware_Version = new System.Windows.Forms.Button();
            this.textBox_Firmware_Version = new System.Windows.Forms.TextBox();
            this.groupBox_Device_ID = new System.Windows.Forms.GroupBox();
            this.textBox_Device_ID = new System.Windows.Forms.TextBox();
            this.button_Device_ID_Get = new System.Windows.Forms.Button();
            this.button_Device_ID_Set = new System.Windows.Forms.Button();
            this.groupBox_Reader_IC = new System.Windows.Forms.GroupBox();
            this.button_Reset_IC = new System.Windows.Forms.Button();
            this.button_Field_On = new System.Windows.Forms.Button();
            this.button_Field_Off = new System.Windows.Forms.Button();
            this.button_Chip_Number = new System.Windows.Forms.Button();
            this.textBox_Chip_Number = new System.Windows.Forms.TextBox();
            this.groupBox_Firmware.SuspendLayout();
            this.groupBox_Device_ID.SuspendLayout();
            this.groupBox_Reader_IC.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Firmware
            // 
            this.groupBox_Firmware.Controls.Add(this.button_Firmware_Version);
            this.groupBox_Firmware.Controls.Add(this.textBox_Firmware_Version);
            this.groupBox_Firmware.Location = new System.Drawing.Point(11, 11);
            this.groupBox_Firmware.Name = "groupBox_Firmware";
            this.groupBox_Firmware.Size = new System.Drawing.Size(300, 56);
            this.groupBox_Firmware.TabIndex = 0;
            this.groupBox_Firmware.TabStop = false;
            this.groupBox_Firmware.Text = "Firmware";
            // 
            // button_Firmware_Version
            // 
            this.button_Firmware_Version.Location = new System.Drawing.Point(9, 20);
            this.button_Firmware_Version.Name = "button_Firmware_Version";
            this.button_Firmware_Version.Size = new System.Drawing.Size(110, 25);
            this.button_Firmware_Version.TabIndex = 0;
            this.button_Firmware_Version.Text = "Firmware Version";
            this.button_Firmware_Version.UseVisualStyleBackColor = true;
            this.button_Firmware_Version.Click += new System.EventHandler(this.button_Firmware_Version_Click);
            // 
            // textBox_Firmware_Version
            // 
            this.textBox_Firmware_Version.Location = new System.Drawing.Point(127, 22);
            this.textBox_Firmware_Version.Name = "textBox_Firmware_Version";
            this.textBox_Firmware_Version.ReadOnly = true;
            this.textBox_Firmware_Version.Size = new System.Drawing.Size(160, 22);
            this.textBox_Firmware_Version.TabIndex = 1;
            // 
            // groupBox_Device_ID
            // 
            this.groupBox_Device_ID.Controls.Add(this.textBox_Device_ID);
            this.groupBox_Device_ID.Controls.Add(this.button_Device_ID_Get);
            this.groupBox_Device_ID.Controls.Add(this.button_Device_ID_Set);
            this.groupBox_Device_ID.Location = new System.Drawing.Point(11, 73);
            this.groupBox_Device_ID.Name = "groupBox_Device_ID";
            this.groupBox_Device_ID.Size = new System.Drawing.Size(300, 56);
            this.groupBox_Device_ID.TabIndex = 1;
            this.groupBox_Device_ID.TabStop = false;
            this.groupBox_Device_ID.Text = "Device ID";
            // 
            // textBox_Device_ID
            // 
            this.textBox_Device_ID.Location = new System.Drawing.Point(9, 22);
            this.textBox_Device_ID.MaxLength = 3;
            this.textBox_Device_ID.Name = "textBox_Device_ID";
            this.textBox_Device_ID.Size = new System.Drawing.Size(60, 22);
            this.textBox_Device_ID.TabIndex = 0;
            // 
            // button_Device_ID_Get
            // 
            this.button_Device_ID_Get.Location = new System.Drawing.Point(81, 20);
            this.button_Device_ID_Get.Name = "button_Device_ID_Get";
            this.button_Device_ID_Get.Size = new System.Drawing.Size(90, 25);
            this.button_Device_ID_Get.TabIndex = 1;
            this.button_Device_ID_Get.Text = "Get";
            this.button_Device_ID_Get.UseVisualStyleBackColor = true;
            this.button_Device_ID_Get.Click += new System.EventHandler(this.button_Device_ID_Get_Click);
            // 
            // button_Device_ID_Set
            // 
            this.button_Device_ID_Set.Location = new System.Drawing.Point(181, 20);
            this.button_Device_ID_Set.Name = "button_Device_ID_Set";
            this.button_Device_ID_Set.Size = new System.Drawing.Size(90, 25);
            this.button_Device_ID_Set.TabIndex = 2;
            this.button_Device_ID_Set.Text = "Set";
            this.button_Device_ID_Set.UseVisualStyleBackColor = true;
            this.button_Device_ID_Set.Click += new System.EventHandler(this.button_Device_ID_Set_Click);
            // 
            // groupBox_Reader_IC
            // 
            this.groupBox_Reader_IC.Controls.Add(this.button_Reset_IC);
            this.groupBox_Reader_IC.Controls.Add(this.button_Field_On);
            this.groupBox_Reader_IC.Controls.Add(this.button_Field_Off);
            this.groupBox_Reader_IC.Controls.Add(this.button_Chip_Number);
            this.groupBox_Reader_IC.Controls.Add(this.textBox_Chip_Number);
            this.groupBox_Reader_IC.Location = new System.Drawing.Point(11, 135);
            this.groupBox_Reader_IC.Name = "groupBox_Reader_IC";
            this.groupBox_Reader_IC.Size = new System.Drawing.Size(300, 90);
            this.groupBox_Reader_IC.TabIndex = 2;
            this.groupBox_Reader_IC.TabStop = false;
            this.groupBox_Reader_IC.Text = "Reader IC";
            // 
            // button_Reset_IC
            // 
            this.button_Reset_IC.Location = new System.Drawing.Point(9, 20);
            this.button_Reset_IC.Name = "button_Reset_IC";
            this.button_Reset_IC.Size = new System.Drawing.Size(90, 25);
            this.button_Reset_IC.TabIndex = 0;
            this.button_Reset_IC.Text = "Reset IC";
            this.button_Reset_IC.UseVisualStyleBackColor = true;
            this.button_Reset_IC.Click += new System.EventHandler(this.button_Reset_IC_Click);
            // 
            // button_Field_On
            // 
            this.button_Field_On.Location = new System.Drawing.Point(104, 20);
            this.button_Field_On.Name = "button_Field_On";
            this.button_Field_On.Size = new System.Drawing.Size(90, 25);
            this.button_Field_On.TabIndex = 1;
            this.button_Field_On.Text = "RF Field On";
            this.button_Field_On.UseVisualStyleBackColor = true;
            this.button_Field_On.Click += new System.EventHandler(this.button_Field_On_Click);
            // 
            // button_Field_Off
            // 
            this.button_Field_Off.Location = new System.Drawing.Point(199, 20);
            this.button_Field_Off.Name = "button_Field_Off";
            this.button_Field_Off.Size = new System.Drawing.Size(90, 25);
            this.button_Field_Off.TabIndex = 2;
            this.button_Field_Off.Text = "RF Field Off";
            this.button_Field_Off.UseVisualStyleBackColor = true;
            this.button_Field_Off.Click += new System.EventHandler(this.button_Field_Off_Click);
            // 
            // button_Chip_Number
            // 
            this.button_Chip_Number.Location = new System.Drawing.Point(9, 55);
            this.button_Chip_Number.Name = "button_Chip_Number";
            this.button_Chip_Number.Size = new System.Drawing.Size(90, 25);
            this.button_Chip_Number.TabIndex = 3;
            this.button_Chip_Number.Text = "Chip Number";
            this.button_Chip_Number.UseVisualStyleBackColor = true;
            this.button_Chip_Number.Click += new System.EventHandler(this.button_Chip_Number_Click);
            // 
            // textBox_Chip_Number
            // 
            this.textBox_Chip_Number.Location = new System.Drawing.Point(104, 57);
            this.textBox_Chip_Number.Name = "textBox_Chip_Number";
            this.textBox_Chip_Number.ReadOnly = true;
            this.textBox_Chip_Number.Size = new System.Drawing.Size(185, 22);
            this.textBox_Chip_Number.TabIndex = 4;
            // 
            // Form_Reader_Conf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 240);
            this.Controls.Add(this.groupBox_Reader_IC);
            this.Controls.Add(this.groupBox_Device_ID);
            this.Controls.Add(this.groupBox_Firmware);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Reader_Conf";
            this.Text = "Form_Reader_Conf";
            this.groupBox_Firmware.ResumeLayout(false);
            this.groupBox_Firmware.PerformLayout();
            this.groupBox_Device_ID.ResumeLayout(false);
            this.groupBox_Device_ID.PerformLayout();
            this.groupBox_Reader_IC.ResumeLayout(false);
            this.groupBox_Reader_IC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Firmware;
        private System.Windows.Forms.Button button_Firmware_Version;
        private System.Windows.Forms.TextBox textBox_Firmware_Version;
        private System.Windows.Forms.GroupBox groupBox_Device_ID;
        private System.Windows.Forms.TextBox textBox_Device_ID;
        private System.Windows.Forms.Button button_Device_ID_Get;
        private System.Windows.Forms.Button button_Device_ID_Set;
        private System.Windows.Forms.GroupBox groupBox_Reader_IC;
        private System.Windows.Forms.Button button_Reset_IC;
        private System.Windows.Forms.Button button_Field_On;
        private System.Windows.Forms.Button button_Field_Off;
        private System.Windows.Forms.Button button_Chip_Number;
        private System.Windows.Forms.TextBox textBox_Chip_Number;
    }
}
