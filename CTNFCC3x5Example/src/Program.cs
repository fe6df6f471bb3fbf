/*
 * Starts the example on an STA thread, enables visual styles and GDI text rendering, and runs
 * Form_Main until it closes.
 */
using System;
using System.Windows.Forms;

namespace CT_NFC_C3x5_Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Main());
        }
    }
}
