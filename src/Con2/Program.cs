/*
 * Starts the program on a single-threaded apartment thread and runs MainForm's message loop.
 */
using System;
using System.Windows.Forms;

namespace Norvavan.Con2
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
