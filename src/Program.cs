/*
 * Entry point that stores the command-line arguments in a static field, where DownloadEngine's
 * constructor reads them, and then runs the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace DownloadToolGUI
{
    internal static class Program
    {
        public static string[] args;

        /// <summary>
        /// Main entry point of the program.
        /// </summary>
        [STAThread]
        private static void Main(string[] Args)
        {
            args = Args;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
