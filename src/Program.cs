/*
 * Runs the Windows Forms message loop with the main form as the application window.
 */
using System;
using System.Windows.Forms;

namespace Remote_Manager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new formMain());
        }
    }
}
