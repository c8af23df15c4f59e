/*
 * Starts the report window for one record number passed on the command line. Main shows an error
 * and stops when no argument arrives, trims the first argument, rejects a blank result, and then
 * runs frmReporte with that number. Any failure during start-up, including the form's own load,
 * ends in one message box with the stack trace.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ReporteCaratulaZaltano
{
    static class Program
    {
        [STAThread]
        static void Main(string[] Args)
        {
            Application.EnableVisualStyles();

            try
            {
                if (Args.Count() == 0)
                {
                    MessageBox.Show("No se recibió argumentos. Es necesario pasar el número de interno.", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                var Interno = string.Empty;

                // Only the first argument is used, and everything from its last space onward is
                // cut off. For example, "1234 X" gives index 4 and keeps "1234". A space at
                // position 0 gives index 0, so the whole text is kept.
                var index = Args[0].LastIndexOf(' ');
                if (index > 0)
                {
                    Interno = Args[0].Substring(0, index);
                }
                else
                    Interno = Args[0];

                // Text made only of spaces, such as " ", reaches this check blank and stops
                // start-up through the catch below.
                if (string.IsNullOrWhiteSpace(Interno))
                    throw new ArgumentNullException();

                Application.Run(new frmReporte(Interno));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al iniciar aplicación\n " + ex.Message + '\n' + ex.StackTrace);
            }
        }
    }
}
