namespace BririZo_Demo.Forms
{
    partial class Form_14443A_MifareDESFire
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
            this.groupBox_Application = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_AID = new System.Windows.Forms.TextBox();
            this.button_CreateApplication = new System.Windows.Forms.Button();
            this.button_GetApplications = new System.Windows.Forms.Button();
            this.button_SelectApplication = new System.Windows.Forms.Button();
            this.listView_Applications = new System.Windows.Forms.ListView();
            this.AID = new System.Windows.Forms.ColumnHeader();
            this.groupBox_File = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_FileNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_FileSize = new System.Windows.Forms.TextBox();
            this.button_CreateStdDataFile = new System.Windows.Forms.Button();
            this.button_GetFileIDs = new System.Windows.Forms.Button();
            this.listView_FileIDs = new System.Windows.Forms.ListView();
            this.FID = new System.Windows.Forms.ColumnHeader();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Offset = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Length = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Data = new System.Windows.Forms.TextBox();
            this.button_WriteData = new System.Windows.Forms.Button();
            this.button_ReadData = new System.Windows.Forms.Button();
            this.textBox_Read_Data = new System.Windows.Forms.TextBox();
            this.groupBox_Application.SuspendLayout();
            this.groupBox_File.SuspendLayout();
            this.groupBox_Data.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Application
            // 
            this.groupBox_Application.Controls.Add(this.label1);
            this.groupBox_Application.Controls.Add(this.textBox_AID);
            this.groupBox_Application.Controls.Add(this.button_CreateApplication);
            this.groupBox_Application.Controls.Add(this.button_GetApplications);
            this.groupBox_Application.Controls.Add(this.button_SelectApplication);
            this.groupBox_Application.Controls.Add(this.listView_Applications);
            this.groupBox_Application.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Application.Name = "groupBox_Application";
            this.groupBox_Application.Size = new System.Drawing.Size(250, 182);
            this.groupBox_Application.TabIndex = 0;
            this.groupBox_Application.TabStop = false;
            this.groupBox_Application.Text = "Application";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "AID";
            // 
            // textBox_AID
            // 
            this.textBox_AID.Location = new System.Drawing.Point(40, 19);
            this.textBox_AID.MaxLength = 6;
            this.textBox_AID.Name = "textBox_AID";
            this.textBox_AID.Size = new System.Drawing.Size(70, 22);
            this.textBox_AID.TabIndex = 1;
            // 
            // button_CreateApplication
            // 
            this.button_CreateApplication.Location = new System.Drawing.Point(120, 17);
            this.button_CreateApplication.Name = "button_CreateApplication";
            this.button_CreateApplication.Size = new System.Drawing.Size(120, 25);
            this.button_CreateApplication.TabIndex = 2;
            this.button_CreateApplication.Text = "Create";
            this.button_CreateApplication.UseVisualStyleBackColor = true;
            this.button_CreateApplication.Click += new System.EventHandler(this.button_CreateApplication_Click);
            // 
            // button_GetApplications
            // 
            this.button_GetApplications.Location = new System.Drawing.Point(9, 47);
            this.button_GetApplications.Name = "button_GetApplications";
            this.button_GetApplications.Size = new System.Drawing.Size(100, 25);
            this.button_GetApplications.TabIndex = 3;
            this.button_GetApplications.Text = "Get AIDs";
            this.button_GetApplications.UseVisualStyleBackColor = true;
            this.button_GetApplications.Click += new System.EventHandler(this.button_GetApplications_Click);
            // 
            // button_SelectApplication
            // 
            this.button_SelectApplication.Location = new System.Drawing.Point(120, 47);
            this.button_SelectApplication.Name = "button_SelectApplication";
            this.button_SelectApplication.Size = new System.Drawing.Size(120, 25);
            this.button_SelectApplication.TabIndex = 4;
            this.button_SelectApplication.Text = "Select";
            this.button_SelectApplication.UseVisualStyleBackColor = true;
            this.button_SelectApplication.Click += new System.EventHandler(this.button_SelectApplication_Click);
            // 
            // listView_Applications
            // 
            this.listView_Applications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.AID});
            this.listView_Applications.FullRowSelect = true;
            this.listView_Applications.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Applications.Location = new System.Drawing.Point(9, 80);
            this.listView_Applications.Name = "listView_Applications";
            this.listView_Applications.Size = new System.Drawing.Size(231, 90);
            this.listView_Applications.TabIndex = 5;
            this.listView_Applications.UseCompatibleStateImageBehavior = false;
            this.listView_Applications.View = System.Windows.Forms.View.Details;
            // 
            // AID
            // 
            this.AID.Text = "AID";
            this.AID.Width = 120;
            // 
            // groupBox_File
            // 
            this.groupBox_File.Controls.Add(this.label2);
            this.groupBox_File.Controls.Add(this.textBox_FileNo);
            this.groupBox_File.Controls.Add(this.label3);
            this.groupBox_File.Controls.Add(this.textBox_FileSize);
            this.groupBox_File.Controls.Add(this.button_CreateStdDataFile);
            this.groupBox_File.Controls.Add(this.button_GetFileIDs);
            this.groupBox_File.Controls.Add(this.listView_FileIDs);
            this.groupBox_File.Location = new System.Drawing.Point(262, 6);
            this.groupBox_File.Name = "groupBox_File";
            this.groupBox_File.Size = new System.Drawing.Size(230, 182);
            this.groupBox_File.TabIndex = 1;
            this.groupBox_File.TabStop = false;
            this.groupBox_File.Text = "Standard Data File";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "File No";
            // 
            // textBox_FileNo
            // 
            this.textBox_FileNo.Location = new System.Drawing.Point(60, 19);
            this.textBox_FileNo.MaxLength = 2;
            this.textBox_FileNo.Name = "textBox_FileNo";
            this.textBox_FileNo.Size = new System.Drawing.Size(40, 22);
            this.textBox_FileNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(110, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Size";
            // 
            // textBox_FileSize
            // 
            this.textBox_FileSize.Location = new System.Drawing.Point(145, 19);
            this.textBox_FileSize.MaxLength = 3;
            this.textBox_FileSize.Name = "textBox_FileSize";
            this.textBox_FileSize.Size = new System.Drawing.Size(70, 22);
            this.textBox_FileSize.TabIndex = 3;
            // 
            // button_CreateStdDataFile
            // 
            this.button_CreateStdDataFile.Location = new System.Drawing.Point(9, 47);
            this.button_CreateStdDataFile.Name = "button_CreateStdDataFile";
            this.button_CreateStdDataFile.Size = new System.Drawing.Size(100, 25);
            this.button_CreateStdDataFile.TabIndex = 4;
            this.button_CreateStdDataFile.Text = "Create File";
            this.button_CreateStdDataFile.UseVisualStyleBackColor = true;
            this.button_CreateStdDataFile.Click += new System.EventHandler(this.button_CreateStdDataFile_Click);
            // 
            // button_GetFileIDs
            // 
            this.button_GetFileIDs.Location = new System.Drawing.Point(115, 47);
            this.button_GetFileIDs.Name = "button_GetFileIDs";
            this.button_GetFileIDs.Size = new System.Drawing.Size(100, 25);
            this.button_GetFileIDs.TabIndex = 5;
            this.button_GetFileIDs.Text = "Get File IDs";
            this.button_GetFileIDs.UseVisualStyleBackColor = true;
            this.button_GetFileIDs.Click += new System.EventHandler(this.button_GetFileIDs_Click);
            // 
            // listView_FileIDs
            // 
            this.listView_FileIDs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FID});
            this.listView_FileIDs.FullRowSelect = true;
            this.listView_FileIDs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_FileIDs.Location = new System.Drawing.Point(9, 80);
            this.listView_FileIDs.Name = "listView_FileIDs";
            this.listView_FileIDs.Size = new System.Drawing.Size(206, 90);
            this.listView_FileIDs.TabIndex = 6;
            this.listView_FileIDs.UseCompatibleStateImageBehavior = false;
            this.listView_FileIDs.View = System.Windows.Forms.View.Details;
            // 
            // FID
            // 
            this.FID.Text = "File ID";
            this.FID.Width = 100;
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.label4);
            this.groupBox_Data.Controls.Add(this.textBox_Offset);
            this.groupBox_Data.Controls.Add(this.label5);
            this.groupBox_Data.Controls.Add(this.textBox_Length);
            this.groupBox_Data.Controls.Add(this.label6);
            this.groupBox_Data.Controls.Add(this.textBox_Data);
            this.groupBox_Data.Controls.Add(this.button_WriteData);
            this.groupBox_Data.Controls.Add(this.button_ReadData);
            this.groupBox_Data.Controls.Add(this.textBox_Read_Data);
            this.groupBox_Data.Location = new System.Drawing.Point(498, 6);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(260, 182);
            this.groupBox_Data.TabIndex = 2;
            this.groupBox_Data.TabStop = false;
            this.groupBox_Data.Text = "Data";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Offset";
            // 
            // textBox_Offset
            // 
            this.textBox_Offset.Location = new System.Drawing.Point(60, 19);
            this.textBox_Offset.MaxLength = 3;
            this.textBox_Offset.Name = "textBox_Offset";
            this.textBox_Offset.Size = new System.Drawing.Size(60, 22);
            this.textBox_Offset.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(130, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "Length";
            // 
            // textBox_Length
            // 
            this.textBox_Length.Location = new System.Drawing.Point(180, 19);
            this.textBox_Length.MaxLength = 3;
            this.textBox_Length.Name = "textBox_Length";
            this.textBox_Length.Size = new System.Drawing.Size(60, 22);
            this.textBox_Length.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Data";
            // 
            // textBox_Data
            // 
            this.textBox_Data.Location = new System.Drawing.Point(60, 47);
            this.textBox_Data.MaxLength = 64;
            this.textBox_Data.Name = "textBox_Data";
            this.textBox_Data.Size = new System.Drawing.Size(180, 22);
            this.textBox_Data.TabIndex = 5;
            // 
            // button_WriteData
            // 
            this.button_WriteData.Location = new System.Drawing.Point(9, 77);
            this.button_WriteData.Name = "button_WriteData";
            this.button_WriteData.Size = new System.Drawing.Size(110, 25);
            this.button_WriteData.TabIndex = 6;
            this.button_WriteData.Text = "Write";
            this.button_WriteData.UseVisualStyleBackColor = true;
            this.button_WriteData.Click += new System.EventHandler(this.button_WriteData_Click);
            // 
            // button_ReadData
            // 
            this.button_ReadData.Location = new System.Drawing.Point(130, 77);
            this.button_ReadData.Name = "button_ReadData";
            this.button_ReadData.Size = new System.Drawing.Size(110, 25);
            this.button_ReadData.TabIndex = 7;
            this.button_ReadData.Text = "Read";
            this.button_ReadData.UseVisualStyleBackColor = true;
            this.button_ReadData.Click += new System.EventHandler(this.button_ReadData_Click);
            // 
            // textBox_Read_Data
            // 
            this.textBox_Read_Data.Location = new System.Drawing.Point(9, 110);
            this.textBox_Read_Data.Name = "textBox_Read_Data";
            this.textBox_Read_Data.ReadOnly = true;
            this.textBox_Read_Data.Size = new System.Drawing.Size(231, 22);
            this.textBox_Read_Data.TabIndex = 8;
            // 
            // Form_14443A_MifareDESFire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 204);
            this.Controls.Add(this.groupBox_Data);
            this.Controls.Add(this.groupBox_File);
            this.Controls.Add(this.groupBox_Application);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_14443A_MifareDESFire";
            this.Text = "Form_14443A_MifareDESFire";
            this.groupBox_Application.ResumeLayout(false);
            this.groupBox_Application.PerformLayout();
            this.groupBox_File.ResumeLayout(false);
            this.groupBox_File.PerformLayout();
            this.groupBox_Data.ResumeLayout(false);
            this.groupBox_Data.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Application;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_AID;
        private System.Windows.Forms.Button button_CreateApplication;
        private System.Windows.Forms.Button button_GetApplications;
        private System.Windows.Forms.Button button_SelectApplication;
        private System.Windows.Forms.ListView listView_Applications;
        private System.Windows.Forms.GroupBox groupBox_File;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_FileNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_FileSize;
        private System.Windows.Forms.Button button_CreateStdDataFile;
        private System.Windows.Forms.Button button_GetFileIDs;
        private System.Windows.Forms.ListView listView_FileIDs;
        private System.Windows.Forms.GroupBox groupBox_Data;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Offset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Length;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_Data;
        private System.Windows.Forms.Button button_WriteData;
        private System.Windows.Forms.Button button_ReadData;
        private System.Windows.Forms.TextBox textBox_Read_Data;
        private System.Windows.Forms.ColumnHeader AID;
        private System.Windows.Forms.ColumnHeader FID;
    }
}
