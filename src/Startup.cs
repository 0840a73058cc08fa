/*
 * Starts a Windows Forms program that shows only DisplayFirmwareVersionForm. It refuses to start
 * when another process with the same executable name is running. It then sets visual styles and an
 * en-GB UI culture on the main thread, and installs a handler that shows the message of any
 * unhandled UI-thread exception in a box and lets the program carry on.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;

namespace ShockWave3PC
{
    internal static class Startup
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            string strProgramFileName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);

            // Only one intance of Program at a time is allowed.
            if (System.Diagnostics.Process.GetProcessesByName(strProgramFileName).Length > 1)
            {
                MessageBox.Show(" Another instance of " + strProgramFileName + " is already running!\r\n" +
                    "Only one instance of " + strProgramFileName + " at a time is allowed.",
                    strProgramFileName + " Already Running",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            // Must be called before any window is created, or it throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");

            // Attached before Run so that exceptions thrown on the UI thread reach the handler
            // instead of ending the program.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadException_Handler);
            Application.Run(new DisplayFirmwareVersionForm());

        }

        static void ThreadException_Handler(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message,
                "ShockWave 3 Display Firmware Version Form Exception Caught",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
    }

}
