// Stand-in for the connection-settings library that LeerDataAccess.cs imports (Alpha.DamNet),
// which can't be had here. Only the members the program calls: it reads DataAccessConfig.ini
// beside the running program, one [ENTIDAD] section per entity with the keys Tipo and
// ConnectionStringNet.
using System;
using System.IO;

namespace Alpha.DamNet
{
    public enum Tipos
    {
        SQLSERVER,
        ACCESS
    }

    public class DatosConexionNet
    {
        public Tipos Tipo { get; set; }
        public string ConnectionStringNet { get; set; }
    }

    public class DamNetMain
    {
        /// <summary>
        /// Devuelve los datos de conexión de la entidad, o null si el archivo no la tiene.
        /// </summary>
        public DatosConexionNet getDatosConexion(string entidad)
        {
            var archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataAccessConfig.ini");
            DatosConexionNet datos = null;
            var enEntidad = false;

            foreach (var linea in File.ReadAllLines(archivo))
            {
                var texto = linea.Trim();
                if (texto.StartsWith("[") && texto.EndsWith("]"))
                {
                    enEntidad = string.Equals(texto.Substring(1, texto.Length - 2).Trim(), entidad, StringComparison.OrdinalIgnoreCase);
                    if (enEntidad && datos == null)
                        datos = new DatosConexionNet();
                    continue;
                }

                var igual = texto.IndexOf('=');
                if (!enEntidad || igual < 0 || texto.StartsWith(";"))
                    continue;

                var clave = texto.Substring(0, igual).Trim();
                var valor = texto.Substring(igual + 1).Trim();
                if (clave.Equals("Tipo", StringComparison.OrdinalIgnoreCase))
                    datos.Tipo = (Tipos)Enum.Parse(typeof(Tipos), valor, true);
                else if (clave.Equals("ConnectionStringNet", StringComparison.OrdinalIgnoreCase))
                    datos.ConnectionStringNet = valor;
            }

            return datos;
        }
    }
}
