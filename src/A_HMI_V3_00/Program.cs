/*
 * Enables visual styles and runs MainForm as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
