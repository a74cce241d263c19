/*
 * Starts the Windows Forms application with visual styles on and runs the main form until it
 * closes; the version label defined here appears in that form's title.
 */
using System;
using System.Windows.Forms;

namespace SnippetDoc
{
    static class Program
    {
        public static string VERSION_NAME = "0.0.3 beta";

        public static string VERSION ="1";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
