/*
 * Windows Forms panel for NTag tags; it only builds its designer layout.
 */
using System.Windows.Forms;
using BririZo;

namespace BririZo_Demo.Forms
{
    public partial class Form_14443A_NTag : Form
    {
        public Form_14443A_NTag()
        {
            InitializeComponent();
        }
    }
}
