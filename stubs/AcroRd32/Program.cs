// Stand-in for Adobe Reader (AcroRd32.exe) and the printer, which can't be had here. It takes
// "/t <archivo>" and "prints" by copying the file into the printer stand-in's folder
// (CARPETA_IMPRESORA, or ~/Impresora).
using System;
using System.IO;

namespace AcroRd32
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2 || args[0] != "/t")
            {
                Console.Error.WriteLine("Uso: AcroRd32.exe /t <archivo>");
                return 1;
            }

            var impresora = Environment.GetEnvironmentVariable("CARPETA_IMPRESORA")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Impresora");
            Directory.CreateDirectory(impresora);
            File.Copy(args[1], Path.Combine(impresora, Path.GetFileName(args[1])), true);
            return 0;
        }
    }
}
