/*
 * Starts the demo on an STA thread, enables visual styles and GDI text rendering, and runs
 * Form_Master until it closes.
 */
using System;
using System.Windows.Forms;

namespace BririZo_Demo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Master());
        }
    }
}
