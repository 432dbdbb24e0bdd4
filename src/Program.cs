/*
 * Starts the Windows Forms application on RootForm and shows a message box with the error text if
 * an exception escapes.
 */
using System;
using System.Windows.Forms;

namespace XMLViewer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // An exception thrown during startup or from the message loop is caught here, so Main
            // returns after the message instead of failing.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new RootForm());
            }
            catch (Exception error)
            {
                MessageBox.Show("The operation can't be complete. \nDetails:\n" + error.Message);
            }
        }
    }
}
