/*
 * Runs the main form on the first command-line argument, else the startup folder.
 */
using System;
using System.Windows.Forms;
namespace BZB_Launcher {
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.Run(new frmMain(args.Length > 0 ? args[0] : Application.StartupPath));
        }
    }
}
