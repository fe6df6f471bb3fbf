using System;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_About : Form
    {
        /// <summary>
        /// Shows the version of the BririZo library that the demo runs on.
        /// </summary>
        public Form_About()
        {
            InitializeComponent();
            label_Lib_Version.Text = "BririZo Library Version : " + Form_Master.Reader.Get_LibVersion();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
