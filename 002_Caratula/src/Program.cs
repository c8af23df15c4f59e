using System;
using System.Windows.Forms;

namespace Caratula
{
    /// <summary>
    /// Static entry class; Main sets up visual styles and text rendering before any form exists.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These two calls must run before any window is created, or they have no effect.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
