/*
 * Reads customs office rows from the Alpha2000.dbo.aduana table into Aduana objects, either one by
 * id or all of them. Both public methods open their own connection from LeerDataAccess.Connection.
 * They share LoadAduana to copy a reader row onto a new object, so a column change needs updating
 * in one place only. Any exception is swallowed and shows up only as a null return.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Caratula
{
    public static class AduanaDA
    {

        /// <summary>
        /// Returns an empty Aduana, with id and descripcion null, when no row matches, and null
        /// only when something throws. Callers tell not-found from failure by checking for null
        /// first, then for a null id.
        /// </summary>
        public static Aduana GetAduana(string IDAduana)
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

                        myCommand.Parameters.Add("id", IDAduana);
                        myCommand.CommandText = "SELECT * FROM Alpha2000.dbo.aduana WHERE id=@id";

                        dr = myCommand.ExecuteReader();
                        Aduana c = new Aduana();
                        
                        if (dr.Read())
                        {
                            c = LoadAduana(dr);
                        }

                        return c;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns rows in the order the server sends them, or an empty list when the table is
        /// empty. If any row fails, it returns null and drops the rows already loaded.
        /// </summary>
        public static List<Aduana> GetListAduana()
        {
            SqlDataReader dr = null;
            List<Aduana> list = new List<Aduana>();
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

                        myCommand.CommandText = "SELECT * FROM Alpha2000.dbo.aduana";

                        dr = myCommand.ExecuteReader();
              
                        while (dr.Read())
                        {
                            list.Add(LoadAduana(dr));
                        }
                        return list;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A NULL column leaves its field null; every value is copied as text with ToString.
        /// </summary>
        private static Aduana LoadAduana(System.Data.IDataReader dr)
        {
            Aduana c = new Aduana();
            if (!Convert.IsDBNull(dr["id"])) c.id = dr["id"].ToString();
            if (!Convert.IsDBNull(dr["descripcion"])) c.descripcion = dr["descripcion"].ToString();
       
            return c;
        }

    }
}
