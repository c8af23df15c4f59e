/*
 * Turns one INTERNO into a DatosCaratula: it asks LeerDataAccess to set up the "INTERNOS" entity,
 * then reads the connection type that call left behind to pick the SQL Server or Access loader.
 */
using System;
using System.Windows.Forms;

namespace Caratula
{
    public class Sistema
    {
        public Sistema()
        {
        }

        public DatosCaratula DC(string interno)
        {
            DatosCaratula datos = new DatosCaratula();

            try
            {

                LeerDataAccess.Conectar("INTERNOS");
                // Holds the Tipos member name set by Conectar; if Conectar failed or met another
                // type, it keeps "" or an earlier value, and "" returns null.
                switch (LeerDataAccess.tipoDeConexion)
                {
                    case "SQLSERVER":
                        datos = Sql.LoadCaratula(interno);
                        return datos;

                    case "ACCESS":
                        datos = Access.LoadCaratula(interno);
                        return datos;

                    default:
                        return null;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Hubo un error. " + ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return null;
            }
        }
    }
}
