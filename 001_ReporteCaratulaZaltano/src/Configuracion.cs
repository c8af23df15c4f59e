/*
 * Reads and writes appSettings entries in the running executable's configuration file, and exposes
 * one shared instance that is created on first access.
 */
using System.Configuration;


namespace ReporteCaratulaZaltano
{
    public class Configuracion
    {
        private static Configuracion instancia = null;
        public static Configuracion Instancia
        {
            get
            {
                if (instancia == null)
                {
                    instancia = new Configuracion();
                }
                return instancia;
            }
        }


        public string ClaveRutaLogo { get; set; }

        public Configuracion()
        {
            ClaveRutaLogo = "";
        }

        public void GuardarConfiguracion(string Clave, string Valor)
        {
            System.Configuration.Configuration Archivo = global::System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection ArchivoSettings = Archivo.AppSettings.Settings;
            // The key must already exist in appSettings, because a missing key makes the indexer
            // return null and setting Value then throws.
            ArchivoSettings[Clave].Value = Valor;
            Archivo.Save(ConfigurationSaveMode.Modified);
            // Refreshing the section makes later reads through ConfigurationManager see the saved
            // value instead of the cached one.
            System.Configuration.ConfigurationManager.RefreshSection(Archivo.AppSettings.SectionInformation.Name);
        }


        public string ObtenerConfiguracion(string Clave)
        {
            // A missing key returns null, so ToString throws, which means callers must pass an
            // existing key.
            return ConfigurationManager.AppSettings[Clave].ToString();
        }
    }
}
