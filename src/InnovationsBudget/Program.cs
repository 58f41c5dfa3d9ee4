using System;
using System.Threading;
using System.Windows.Forms;

namespace InnovationsBudget
{
    static class Program
    {
        /// <summary>
        /// Application entry point
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Subscribed before Run, so exceptions from any form's event handlers reach this
            // dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(Program_ThreadException);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// An exception in an event handler: ask to continue or quit, as Windows does
        /// (Mono would close every window and leave the program running)
        /// </summary>
        static void Program_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            using (ThreadExceptionDialog TED = new ThreadExceptionDialog(e.Exception))
            {
                if (TED.ShowDialog() == DialogResult.Abort)
                {
                    Application.Exit();
                    // This ends the process with exit code 0, even if other foreground threads are
                    // still running.
                    Environment.Exit(0);
                }
            }
        }
    }
}
