/*
 * Looks up an entity's connection settings through DamNetMain and stores the connection type name
 * and connection string in static fields, which Sistema and Sql read afterwards. Only SQLSERVER
 * and ACCESS entries are copied; failures show a message box instead of throwing.
 */
using System;
using Alpha.DamNet;
using System.Windows.Forms;

namespace Caratula
{
    public class LeerDataAccess
    {
        /// <summary>
        /// Holds the Tipos member name, "SQLSERVER" or "ACCESS", that Sistema.DC switches on; stays
        /// "" until a matching entity is read.
        /// </summary>
        public static string tipoDeConexion = "";
        public static string Connection;

        public static void Conectar(string Entidad)
        {
            DatosConexionNet acceso;
            DamNetMain damn = new DamNetMain();

            try
            {
                acceso = damn.getDatosConexion(Entidad);

                if ((acceso != null) && (acceso.Tipo == Tipos.SQLSERVER))
                {
                    tipoDeConexion = acceso.Tipo.ToString();
                    Connection = acceso.ConnectionStringNet;
                }

                if ((acceso != null) && (acceso.Tipo == Tipos.ACCESS))
                {
                    tipoDeConexion = acceso.Tipo.ToString();
                    Connection = acceso.ConnectionStringNet;

                    //reemplazo la variable %ProgramFiles% con la carpeta de Program Files
                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    // The pattern has no regex metacharacters, so it matches the literal token in
                    // any letter case: "%programfiles%\app\d.mdb" becomes the Program Files folder
                    // followed by "\app\d.mdb".
                    Connection = System.Text.RegularExpressions.Regex.Replace(
                      Connection
                      , "%ProgramFiles%"
                      , folder
                      , System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                }
                // Runs after both branches, so with an empty string the static fields are already
                // set; ExitThread ends this thread's message loop, but this method only returns
                // and its caller carries on.
                if ((acceso == null) || string.IsNullOrEmpty(acceso.ConnectionStringNet))
                {
                    MessageBox.Show("Error Conectando con la Base de Datos \n La cadena de conexión " + Entidad + " no puede estar vacía");
                    Application.ExitThread();
                    return;
                }
            }
            catch (Exception e)
            {
                String st = e.StackTrace.ToString();

                MessageBox.Show("Error de Conexion.\n Verificar el DataAccessConfig.ini y todas sus ENTIDADES.\n\n" + st + "\n" + e.Message.ToString());
            }

        }
    }
}
