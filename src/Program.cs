using System;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Entry point class.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Main entry point.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Single instance start
            bool first = SingleInstance.Start();

            // If main instance already exists
            if (!first)
            {
                // A second launch only signals the running instance to show itself, then exits
                // without creating any window.
                SingleInstance.ShowFirstInstance();

                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new MouseBotForm());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even when the form throws, so the mutex taken in Start is released.
                SingleInstance.Stop();
            }
        }
    }
}
