using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Caratula
{
    /// <summary>
    /// Holds no state; besides the argument, its only input is LeerDataAccess.Connection, read once
    /// when the connection is built.
    /// </summary>
    public static class Sql
    {/// <summary>
        /// Obtiene los datos de la caratula
        /// </summary>
        /// <param name="INTERNO">ID del dua</param>
        /// <returns>Objeto DatosCaratula</returns>
        public static DatosCaratula LoadCaratula(string INTERNO)
        {
            SqlDataReader dr = null;

            try
            {
                // The connection and command are disposed when these using blocks end, including
                // on the returns inside them, so each call opens and closes its own connection.
                using (SqlConnection con = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // Opening comes before the command is set up; an empty or invalid
                        // connection string throws here, and the call ends in the catch with null.
                        con.Open();
                        cmd.Connection = con;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // In seconds; the ADO.NET default is 30. A view that runs longer makes
                        // ExecuteReader throw a SqlException, which also ends in the catch as
                        // null.
                        cmd.CommandTimeout = 90;

                        // INTERNO travels as a parameter value rather than being spliced into the
                        // SQL text; its SQL type is inferred from the .NET string.
                        cmd.Parameters.Add("Interno", INTERNO);
                        // Every column named below must exist in V_caratula_zaltano. A missing name
                        // makes the indexer throw, and the whole load then returns null.
                        cmd.CommandText = "SELECT * FROM V_caratula_zaltano WHERE INTERNO=@INTERNO";
                        // The reader starts before the first row; the Read call below moves onto
                        // it.
                        dr = cmd.ExecuteReader();

                        // Only the first row is used: if several rows share this INTERNO, the rest
                        // are ignored, and with no ORDER BY the view decides which comes first. No
                        // row at all falls through to the null return below.
                        if (dr.Read())
                        {
                            // Starts from the constructor defaults, so every property whose column
                            // is NULL keeps "", 0 or null.
                            DatosCaratula datosCaratula = new DatosCaratula();

                            // Each block below follows one pattern: skip DBNull, otherwise convert
                            // and assign. A NULL column reads as DBNull.Value; its ToString would
                            // give "", but the Convert calls used for numbers and dates throw on
                            // it, so the check is what keeps NULLs at their defaults.
                            if (!Convert.IsDBNull(dr["IDSUBREG"]))
                            {
                                // ToString renders a numeric column in the current culture, so
                                // decimal separators in these text fields follow the machine's
                                // settings.
                                datosCaratula.ID_SUBREGIMEN = dr["IDSUBREG"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["IDADUANA"]))
                            {
                                datosCaratula.IDADUANA = dr["IDADUANA"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["IDADUANASAL"]))
                            {
                                datosCaratula.IDADUANASAL = dr["IDADUANASAL"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["CUITCLIENTE"]))
                            {
                                datosCaratula.CUITCLIENTE = dr["CUITCLIENTE"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["CUITDESPADUANA"]))
                            {
                                datosCaratula.CUITDESPADUANA = dr["CUITDESPADUANA"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["IDVENDEDOR"]))
                            {
                                datosCaratula.IDVENDEDOR = dr["IDVENDEDOR"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FOBDIVISAS"]))
                            {
                                datosCaratula.FOBDIVISAS = dr["FOBDIVISAS"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FLETEDIVISAS"]))
                            {
                                datosCaratula.FLETEDIVISAS = dr["FLETEDIVISAS"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FOBDIVCAMBIO"]))
                            {
                                datosCaratula.FOBDIVCAMBIO = Convert.ToDouble(dr["FOBDIVCAMBIO"]);
                            }
                            if (!Convert.IsDBNull(dr["SEGURODIVISAS"]))
                            {
                                datosCaratula.SEGURODIVISAS = dr["SEGURODIVISAS"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["SEGUROCODDIVISAS"]))
                            {
                                datosCaratula.SEGUROCODDIVISAS = dr["SEGUROCODDIVISAS"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["SEGUROPORCENTAJE"]))
                            {
                                datosCaratula.SEGUROPORCENTAJE = dr["SEGUROPORCENTAJE"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["SEGURODIVCAMBIO"]))
                            {
                                datosCaratula.SEGURODIVCAMBIO = Convert.ToDouble(dr["SEGURODIVCAMBIO"]);
                            }
                            if (!Convert.IsDBNull(dr["SEGURODIVCAMBIO"]))
                            {
                                datosCaratula.SEGURODIVCAMBIO = Convert.ToDouble(dr["SEGURODIVCAMBIO"]);
                            }

                            if (!Convert.IsDBNull(dr["VALORAPRORRATEAR"]))
                            {
                                datosCaratula.VALORAPRORRATEAR = dr["VALORAPRORRATEAR"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["AJUSTEINCLUIR"]))
                            {
                                datosCaratula.AJUSTEINCLUIR = dr["AJUSTEINCLUIR"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["AJUSTEDEDUCIR"]))
                            {
                                datosCaratula.AJUSTEDEDUCIR = dr["AJUSTEDEDUCIR"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["IDCONDICIONDEVENTA"]))
                            {
                                datosCaratula.IDCONDICIONDEVENTA = dr["IDCONDICIONDEVENTA"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["IDPAISDESTINO"]))
                            {
                                datosCaratula.IDPAISDESTINO = dr["IDPAISDESTINO"].ToString();
                            }
                            // Lower- or mixed-case names still match: the reader's name lookup
                            // tries an exact match first, then a case-insensitive one.
                            if (!Convert.IsDBNull(dr["motivodestsuspensiva"]))
                            {
                                datosCaratula.MOTIVODESTSUSPENSIVA = dr["motivodestsuspensiva"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["AUTORIZDESTSUSPENSIVA"]))
                            {
                                datosCaratula.AUTORIZDESTSUSPENSIVA = dr["AUTORIZDESTSUSPENSIVA"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["PLAZOAUTORIZACION"]))
                            {
                                datosCaratula.PLAZOAUTORIZACION = dr["PLAZOAUTORIZACION"].ToString();
                            }
                            // Convert.ToDateTime returns a datetime column's value unchanged; a
                            // text column is parsed with the current culture and throws into the
                            // catch if it can't be read.
                            if (!Convert.IsDBNull(dr["CIERREVENTA"]))
                            {
                                datosCaratula.CIERREVENTA = Convert.ToDateTime(dr["CIERREVENTA"]);
                            }

                            if (!Convert.IsDBNull(dr["FACILIDADPAGO"]))
                            {
                                datosCaratula.FACILIDADPAGO = dr["FACILIDADPAGO"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURAS"]))
                            {
                                datosCaratula.FACTURAS = dr["FACTURAS"].ToString();
                            }
                            // The columns FACTURA1 to FACTURA10, singular, feed the properties
                            // FACTURAS1 to FACTURAS10.
                            if (!Convert.IsDBNull(dr["FACTURA1"]))
                            {
                                datosCaratula.FACTURAS1 = dr["FACTURA1"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA2"]))
                            {
                                datosCaratula.FACTURAS2 = dr["FACTURA2"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA3"]))
                            {
                                datosCaratula.FACTURAS3 = dr["FACTURA3"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA4"]))
                            {
                                datosCaratula.FACTURAS4 = dr["FACTURA4"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA5"]))
                            {
                                datosCaratula.FACTURAS5 = dr["FACTURA5"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA6"]))
                            {
                                datosCaratula.FACTURAS6 = dr["FACTURA6"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA7"]))
                            {
                                datosCaratula.FACTURAS7 = dr["FACTURA7"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA8"]))
                            {
                                datosCaratula.FACTURAS8 = dr["FACTURA8"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA9"]))
                            {
                                datosCaratula.FACTURAS9 = dr["FACTURA9"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["FACTURA10"]))
                            {
                                datosCaratula.FACTURAS10 = dr["FACTURA10"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["FECHA"]))
                            {
                                datosCaratula.FECHA = Convert.ToDateTime(dr["FECHA"]);
                            }
                            if (!Convert.IsDBNull(dr["FACTORCONVER"]))
                            {
                                datosCaratula.FACTORCONVER = dr["FACTORCONVER"].ToString();
                            }
                            // via, trans, venemb, bandera and interno fill the upper-case
                            // properties of the same name through the case-insensitive lookup;
                            // puertoemb below goes to PUETOEMB.
                            if (!Convert.IsDBNull(dr["via"]))
                            {
                                datosCaratula.VIA = dr["via"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["trans"]))
                            {
                                datosCaratula.TRANS = dr["trans"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["venemb"]))
                            {
                                datosCaratula.VENEMB = dr["venemb"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["bandera"]))
                            {
                                datosCaratula.BANDERA = dr["bandera"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["puertoemb"]))
                            {
                                datosCaratula.PUETOEMB = dr["puertoemb"].ToString();
                            }
                            // Taken from the row rather than from the argument, so it holds the
                            // value as the view returns it.
                            if (!Convert.IsDBNull(dr["interno"]))
                            {
                                datosCaratula.INTERNO = dr["interno"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["MARCABUL"]))
                            {
                                datosCaratula.MARCABUL = dr["MARCABUL"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["BULNRO"]))
                            {
                                datosCaratula.BULNRO = dr["BULNRO"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["BULCOD"]))
                            {
                                datosCaratula.BULCOD = dr["BULCOD"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["BULTIP"]))
                            {
                                datosCaratula.BULTIP = dr["BULTIP"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["BULPES"]))
                            {
                                datosCaratula.BULPES = dr["BULPES"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["BULDES"]))
                            {
                                datosCaratula.BULDES = dr["BULDES"].ToString();
                            }

                            // DCEstMerc is the only DC column whose property name differs,
                            // DCESTMERCA; the rest differ only in letter case.
                            if (!Convert.IsDBNull(dr["DCEstMerc"]))
                            {
                                datosCaratula.DCESTMERCA = dr["DCEstMerc"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DCforzarEstMerc"]))
                            {
                                datosCaratula.DCFORZARESTMERC = dr["DCforzarEstMerc"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DCPaisOrigen"]))
                            {
                                datosCaratula.DCPAISORIGEN = dr["DCPaisOrigen"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DCForzarPaisOrigen"]))
                            {
                                datosCaratula.DCFORZARPAISORIGEN = dr["DCForzarPaisOrigen"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DCPaisDestino"]))
                            {
                                datosCaratula.DCPAISDESTINO = dr["DCPaisDestino"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DCStandard"]))
                            {
                                datosCaratula.DCSTANDARD = dr["DCStandard"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DCRegalias"]))
                            {
                                datosCaratula.DCREGALIAS = dr["DCRegalias"].ToString();
                            }

                            // DCKgNeto and DCComExt are the only DC fields converted to double; a
                            // NULL leaves 0.
                            if (!Convert.IsDBNull(dr["DCKgNeto"]))
                            {
                                datosCaratula.DCKGNETO = Convert.ToDouble(dr["DCKgNeto"]);
                            }

                            if (!Convert.IsDBNull(dr["DCComExt"]))
                            {
                                datosCaratula.DCCOMEXT = Convert.ToDouble(dr["DCComExt"]);
                            }

                            if (!Convert.IsDBNull(dr["DCBancos"]))
                            {
                                datosCaratula.DCBANCOS = dr["DCBancos"].ToString();
                            }

                            // Kept as text: a date-typed column comes out in the current culture's
                            // format, unlike CIERREVENTA or fechaalta, which become DateTime.
                            if (!Convert.IsDBNull(dr["fechaembarque"]))
                            {
                                datosCaratula.FECHAEMBARQUE = dr["fechaembarque"].ToString();
                            }

                            // The ONCCA columns all copy as text; ONCCACategoria below lands in
                            // ONNCCATEGORIA.
                            if (!Convert.IsDBNull(dr["ONCCAAcuerdo"]))
                            {
                                datosCaratula.ONCCAACUERDO = dr["ONCCAAcuerdo"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCAElaborador"]))
                            {
                                datosCaratula.ONCCAELABORADOR = dr["ONCCAElaborador"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCAEspecie"]))
                            {
                                datosCaratula.ONCCAESPECIE = dr["ONCCAEspecie"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCAFaneador"]))
                            {
                                datosCaratula.ONCCAFANEADOR = dr["ONCCAFaneador"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCAMatadero"]))
                            {
                                datosCaratula.ONCCAMATADERO = dr["ONCCAMatadero"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCAMeccoorgbio"]))
                            {
                                datosCaratula.ONCCAMECCOORGBIO = dr["ONCCAMeccoorgbio"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCARes3106"]))
                            {
                                datosCaratula.ONCCARES3106 = dr["ONCCARes3106"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCASisPro"]))
                            {
                                datosCaratula.ONCCASISPRO = dr["ONCCASisPro"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCACategoria"]))
                            {
                                datosCaratula.ONNCCATEGORIA = dr["ONCCACategoria"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCACortes"]))
                            {
                                datosCaratula.ONCCACORTES = dr["ONCCACortes"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["ONCCAHabilitado"]))
                            {
                                datosCaratula.ONCCAHABILITADO = dr["ONCCAHabilitado"].ToString();
                            }
                            // Converted to DateTime like CIERREVENTA; a NULL leaves FECHAALTA
                            // null.
                            if (!Convert.IsDBNull(dr["fechaalta"]))
                            {
                                datosCaratula.FECHAALTA = Convert.ToDateTime(dr["fechaalta"]);
                            }

                            // OpcionesIVa matches through the case-insensitive lookup and fills
                            // OPCIONESIVA.
                            if (!Convert.IsDBNull(dr["OpcionesIVa"]))
                            {
                                datosCaratula.OPCIONESIVA = dr["OpcionesIVa"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["OpcionesGanancias"]))
                            {
                                datosCaratula.OPCIONESGANANCIAS = dr["OpcionesGanancias"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["Anexo_Vendedor"]))
                            {
                                datosCaratula.ANEXO_VENDEDOR = dr["Anexo_Vendedor"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DATOCOMPRADOR"]))
                            {
                                datosCaratula.DATOCOMPRADOR = dr["DATOCOMPRADOR"].ToString();
                            }

                            // NROTRANSINTER fills NROTRANSISTER.
                            if (!Convert.IsDBNull(dr["NROTRANSINTER"]))
                            {
                                datosCaratula.NROTRANSISTER = dr["NROTRANSINTER"].ToString();
                            }

                            // Both expense amounts become doubles; a NULL leaves 0, the same as a
                            // stored zero.
                            if (!Convert.IsDBNull(dr["gastos_anteriores_fob"]))
                            {
                                datosCaratula.GASTOS_ANTERIORES_FOB = Convert.ToDouble(dr["gastos_anteriores_fob"]);
                            }

                            if (!Convert.IsDBNull(dr["gastos_posteriores_fob"]))
                            {
                                datosCaratula.GASTOS_POSTERIORES_FOB = Convert.ToDouble(dr["gastos_posteriores_fob"]);
                            }
                            // Both DJAI dates become DateTime; each stays null when its column is
                            // NULL.
                            if (!Convert.IsDBNull(dr["DJAI_FECHA_EMB_APROX"]))
                            {
                                datosCaratula.DJAI_FECHA_EMB_APROX = Convert.ToDateTime(dr["DJAI_FECHA_EMB_APROX"]);
                            }

                            if (!Convert.IsDBNull(dr["DJAI_FECHA_ARRIB_APROX"]))
                            {
                                datosCaratula.DJAI_FECHA_ARRIB_APROX = Convert.ToDateTime(dr["DJAI_FECHA_ARRIB_APROX"]);
                            }

                            // The DC_DJAI pair is copied as text, each into the upper-case
                            // property of the same name.
                            if (!Convert.IsDBNull(dr["DC_DJAI_ForzarDescripcionMercaderia"]))
                            {
                                datosCaratula.DC_DJAI_FORZARDESCRIPCIONMERCADERIA = dr["DC_DJAI_ForzarDescripcionMercaderia"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DC_DJAI_DescripcionMercaderia"]))
                            {
                                datosCaratula.DC_DJAI_DESCRIPCIONMERCADERIA = dr["DC_DJAI_DescripcionMercaderia"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["identificador_externo"]))
                            {
                                datosCaratula.IDENTIFICADOR_EXTERNO = dr["identificador_externo"].ToString();
                            }

                            // CUITTRANSPORT fills CUITRANSPOR.
                            if (!Convert.IsDBNull(dr["CUITTRANSPORT"]))
                            {
                                datosCaratula.CUITRANSPOR = dr["CUITTRANSPORT"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DJAI_FECHA_GIRO_DIV"]))
                            {
                                datosCaratula.DJAI_FECHA_GIRO_DIV = dr["DJAI_FECHA_GIRO_DIV"].ToString();
                            }

                            // DJAI_OTRO_GIRDIV fills DJAI_OTRO_GIRODIV, and DJAI_TERCEROCUIT below
                            // fills DJAI_TERCEROCUI.
                            if (!Convert.IsDBNull(dr["DJAI_OTRO_GIRDIV"]))
                            {
                                datosCaratula.DJAI_OTRO_GIRODIV = dr["DJAI_OTRO_GIRDIV"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DJAI_PORCEN_GIRO"]))
                            {
                                datosCaratula.DJAI_PORCEN_GIRO = dr["DJAI_PORCEN_GIRO"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["DJAI_TERCEROCUIT"]))
                            {
                                datosCaratula.DJAI_TERCEROCUI = dr["DJAI_TERCEROCUIT"].ToString();
                            }

                            // Convert.ToInt32 rounds a fractional value to the nearest even
                            // integer, e.g. 2.5 gives 2, and throws OverflowException outside the
                            // int range, which ends in the catch with null.
                            if (!Convert.IsDBNull(dr["idempresa"]))
                            {
                                datosCaratula.IDEMPRESA = Convert.ToInt32(dr["idempresa"]);
                            }

                            if (!Convert.IsDBNull(dr["MercaderiaImpresionCaratula"]))
                            {
                                datosCaratula.MERCADERIAIMPRESIONCARATULA = dr["MercaderiaImpresionCaratula"].ToString();
                            }

                            if (!Convert.IsDBNull(dr["idpaisfacturacion"]))
                            {
                                datosCaratula.IDPAISFACTURACION = dr["idpaisfacturacion"].ToString();
                            }

                            // Returned while the reader is still on this row.
                            return datosCaratula;
                        }

                        // Same result as the catch, so the caller can't tell an unknown INTERNO
                        // from a failed read by the return value alone.
                        return null;
                    }
                }
            }
            catch (Exception Exception)
            {
                // Exception.ToString includes the type, message and stack trace, so the text can
                // be long; the user must close the box before null is returned.
                System.Windows.Forms.MessageBox.Show(@"No se puedierón leer los datos de la caratula SQL" + Exception.ToString(), "Error",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                
                return null;
            }
        }

    }
}
