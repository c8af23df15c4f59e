using System.Diagnostics;

namespace ReporteCaratulaLib
{
    public static class PrintHelper
    {
        /// <summary>
        /// Manda el PDF a la impresora con Adobe Reader (AcroRd32.exe /t) sin esperar a que termine.
        /// </summary>
        public static void PrintPDF(string path)
        {
            Process.Start(new ProcessStartInfo("AcroRd32.exe", "/t \"" + path + "\"") { UseShellExecute = false, CreateNoWindow = true });
        }
    }
}
