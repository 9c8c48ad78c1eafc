using System;
using System.Windows.Forms;
using Brimezo.Application.Flow;

namespace Cyvivio
{
    static class Program
    {
        /// <summary>
        /// Starts the environment in the program's folder, shows the main window when start-up
        /// succeeded and closes the environment afterwards.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The folder ends with a separator, as the environment appends "DATA\" and file names
            // to it.
            if (CyvivioEnvironment.StartEnvironment(AppDomain.CurrentDomain.BaseDirectory))
                Application.Run(new frmMain());
            CyvivioEnvironment.CloseEnvironment();
        }
    }
}
