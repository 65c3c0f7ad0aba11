/*
 * Sets up visual styles, shows unhandled UI-thread exceptions in a message box, and runs FormMain
 * until it exits.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace MultimediaUpdater
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Registered before Application.Run, so exceptions from form handlers show a message
            // instead of ending the process.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException); 

            // the main form running 
            Application.Run(new FormMain());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e) 
        {
            MessageBox.Show(e.Exception.Message, "Updater Thread Exception");
        }
    }
}
