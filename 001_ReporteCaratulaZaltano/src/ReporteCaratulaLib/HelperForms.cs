using System.IO;

namespace ReporteCaratulaLib
{
    public static class HelperForms
    {
        /// <summary>
        /// Guarda la carátula ya generada (PDF, Doc o Excel) en el archivo que eligió el usuario.
        /// </summary>
        public static void ExportarCaratula(string fileName, byte[] bytes)
        {
            File.WriteAllBytes(fileName, bytes);
        }
    }
}
