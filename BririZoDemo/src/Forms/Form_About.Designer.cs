namespace BririZo_Demo.Forms
{
    partial class Form_About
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
            this.label_Lib_Version = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Lib_Version
            // 
            this.label_Lib_Version.AutoSize = true;
            this.label_Lib_Version.Location = new System.Drawing.Point(20, 20);
            this.label_Lib_Version.Name = "label_Lib_Version";
            this.label_Lib_Version.Size = new System.Drawing.Size(150, 12);
            this.label_Lib_Version.TabIndex = 0;
            this.label_Lib_Version.Text = "BririZo Library Version";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(95, 50);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Form_About
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 90);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Lib_Version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Lib_Version;
        private System.Windows.Forms.Button button_OK;
    }
}
