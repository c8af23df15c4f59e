/*
 * Looks up one client in Alpha2000.dbo.clientes by CUIT and copies its columns into a Cliente.
 * GetCliente opens its own connection from LeerDataAccess.Connection, runs a parameterized SELECT
 * and reads at most one row. Every column is copied as text, and a NULL column leaves its property
 * null. There are three possible results: a filled Cliente, an empty Cliente when no row matches,
 * or null when anything throws.
 */
using System;
using System.Data.SqlClient;

namespace Caratula
{
    public class ClienteDA
    {
        /// <summary>
        /// The no-match case still returns an object. Callers test for null to detect failure and
        /// for a null Cuit to detect a missing client.
        /// </summary>
        public static Cliente GetCliente(string CUIT)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection myConnection = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myConnection.Open();

                        myCommand.Connection = myConnection;
                        myCommand.CommandType = System.Data.CommandType.Text;
                        myCommand.CommandTimeout = 90;
                        myCommand.Parameters.Add("Cuit", CUIT);
                        // With SELECT *, every column named below must be in the result. A renamed
                        // or dropped column makes the reader indexer throw
                        // IndexOutOfRangeException, and the method then returns null instead of a
                        // partial client.
                        myCommand.CommandText = "SELECT * FROM Alpha2000.dbo.clientes WHERE Cuit=@CUIT";
                        dr = myCommand.ExecuteReader();
                        // Created before Read so that a lookup with no match returns this empty
                        // object rather than null.
                        Cliente c = new Cliente();    
                        // Only the first row is read. The query has no ORDER BY, so with duplicate
                        // CUIT rows the chosen one depends on the order the server returns.
                        if (dr.Read())
                        {
                            // Every column is copied with ToString, so no conversion can fail
                            // here. Any non-text column is formatted with the current culture.
                            if (!Convert.IsDBNull(dr["Cuit"])) c.Cuit = dr["Cuit"].ToString();
                            if (!Convert.IsDBNull(dr["Nombre"])) c.Nombre = dr["Nombre"].ToString();
                            if (!Convert.IsDBNull(dr["Domicilio"])) c.Domicilio = dr["Domicilio"].ToString();
                            if (!Convert.IsDBNull(dr["email"])) c.email = dr["email"].ToString();
                            if (!Convert.IsDBNull(dr["Telefonos"])) c.Telefonos = dr["Telefonos"].ToString();
                            if (!Convert.IsDBNull(dr["FInitActiv"])) c.FInitActiv = dr["FInitActiv"].ToString();
                            if (!Convert.IsDBNull(dr["cvdi"])) c.cvdi = dr["cvdi"].ToString();
                            if (!Convert.IsDBNull(dr["condiva"])) c.condiva = dr["condiva"].ToString();
                            if (!Convert.IsDBNull(dr["eximgan"])) c.eximgan = dr["eximgan"].ToString();
                            if (!Convert.IsDBNull(dr["eximganvalor"])) c.eximganvalor = dr["eximganvalor"].ToString();
                            if (!Convert.IsDBNull(dr["ivaareduccion"])) c.ivaareduccion = dr["ivaareduccion"].ToString();
                            if (!Convert.IsDBNull(dr["ivaareduccionvalor"])) c.ivaareduccionvalor = dr["ivaareduccionvalor"].ToString();
                            if (!Convert.IsDBNull(dr["codpost"])) c.codpost = dr["codpost"].ToString();
                            if (!Convert.IsDBNull(dr["condivafact"])) c.condivafact = dr["condivafact"].ToString();
                            if (!Convert.IsDBNull(dr["INGBRU"])) c.INGBRU = dr["INGBRU"].ToString();
                            if (!Convert.IsDBNull(dr["localidad"])) c.localidad = dr["localidad"].ToString();
                            if (!Convert.IsDBNull(dr["regalias"])) c.regalias = dr["regalias"].ToString();
                            if (!Convert.IsDBNull(dr["ExcepLAPIAEC"])) c.ExcepLAPIAEC = dr["ExcepLAPIAEC"].ToString();
                            if (!Convert.IsDBNull(dr["CIB"])) c.CIB = dr["CIB"].ToString();
                            if (!Convert.IsDBNull(dr["CML"])) c.CML = dr["CML"].ToString();
                            if (!Convert.IsDBNull(dr["NIN"])) c.NIN = dr["NIN"].ToString();
                            if (!Convert.IsDBNull(dr["HONORARIO"])) c.HONORARIO = dr["HONORARIO"].ToString();
                            if (!Convert.IsDBNull(dr["ivaexento"])) c.ivaexento = dr["ivaexento"].ToString();
                            if (!Convert.IsDBNull(dr["ajxvinc_4102"])) c.ajxvinc_4102 = dr["ajxvinc_4102"].ToString();
                            if (!Convert.IsDBNull(dr["idCITT"])) c.idCITT = dr["idCITT"].ToString();
                            if (!Convert.IsDBNull(dr["LUGARDEPMERC"])) c.LUGARDEPMERC = dr["LUGARDEPMERC"].ToString();
                        }
                        return c;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a connection or timeout error, is swallowed with no
                // message, unlike Access.LoadCaratula, which shows a dialog.
                return null;
            }
        }
    }
}
