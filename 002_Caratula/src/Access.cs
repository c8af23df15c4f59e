/*
 * Reads one row of the CARATULA table, picked by its INTERNO value, into a DatosCaratula object.
 * LoadCaratula opens its own SQL Server connection from LeerDataAccess.Connection and runs a
 * parameterized SELECT. It copies each non-null column onto a property, then disposes the command
 * and connection when it returns. Nothing is shared between calls, so it has no required call
 * order. Failures are shown to the user in a message box and become a null result, the same value
 * returned when no row matches.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Caratula
{
    public class Access
    {        
        /// <summary>
        /// Returns the first row whose INTERNO equals the argument. It returns null both when no
        /// row matches and when any step throws, so callers cannot tell the two apart from the
        /// return value. MessageBox.Show blocks the calling thread until the user closes it, so a
        /// failed load pauses the caller.
        /// </summary>
        public static DatosCaratula LoadCaratula (string INTERNO)
        {
            SqlDataReader dr = null;
            try
            {
                // Each call opens a fresh connection from the shared connection string. A
                // malformed string throws here, and an unreachable server throws at Open; both
                // land in the catch below.
                using (SqlConnection myConnection = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myConnection.Open();
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = System.Data.CommandType.Text;
                        // The timeout is in seconds. A query running longer than 90 seconds raises
                        // a SqlException, which the catch turns into the error dialog and a null
                        // result.
                        myCommand.CommandTimeout = 90;
                        // The value is sent as a parameter, not pasted into the SQL text, so
                        // quotes in INTERNO are matched literally. AddWithValue infers nvarchar
                        // from the string. A null INTERNO leaves the parameter with no value,
                        // which the server rejects as not supplied, ending in the catch.
                        myCommand.Parameters.AddWithValue("interno", INTERNO);
                        myCommand.CommandText = "SELECT * FROM CARATULA WHERE INTERNO=@interno";
                        // With SELECT *, every column read below must exist in CARATULA. The
                        // reader indexer throws IndexOutOfRangeException for an unknown name,
                        // which also ends in the catch and discards the whole record.
                        dr = myCommand.ExecuteReader();
                        // Only the first matching row is read. If several rows share an INTERNO,
                        // the rest are ignored, and the query has no ORDER BY, so which row comes
                        // first depends on the order the server returns.
                        if (dr.Read())
                        {
                            // NULL columns are skipped, so the matching property keeps whatever
                            // value a new DatosCaratula gives it.
                            DatosCaratula trans = new DatosCaratula();

                            // This group is copied with ToString. If any of these columns is
                            // numeric in the database, it is formatted with the current culture,
                            // e.g. a decimal 1234.5 can become "1234,5" under a culture that uses
                            // a comma separator.
                            if (!Convert.IsDBNull(dr["IDSUBREG"])) trans.ID_SUBREGIMEN = dr["IDSUBREG"].ToString();
                            if (!Convert.IsDBNull(dr["IDADUANA"])) trans.IDADUANA = dr["IDADUANA"].ToString();
                            if (!Convert.IsDBNull(dr["IDADUANASAL"])) trans.IDADUANASAL = dr["IDADUANASAL"].ToString();
                            if (!Convert.IsDBNull(dr["CUITCLIENTE"])) trans.CUITCLIENTE = dr["CUITCLIENTE"].ToString();
                            if (!Convert.IsDBNull(dr["CUITDESPADUANA"])) trans.CUITDESPADUANA = dr["CUITDESPADUANA"].ToString();
                            if (!Convert.IsDBNull(dr["IDVENDEDOR"])) trans.IDVENDEDOR = dr["IDVENDEDOR"].ToString();
                            if (!Convert.IsDBNull(dr["FOBDIVISAS"])) trans.FOBDIVISAS = dr["FOBDIVISAS"].ToString();
                            if (!Convert.IsDBNull(dr["FLETEDIVISAS"])) trans.FLETEDIVISAS = dr["FLETEDIVISAS"].ToString();
                            if (!Convert.IsDBNull(dr["FOBDIVCAMBIO"])) trans.FOBDIVCAMBIO = Convert.ToDouble(dr["FOBDIVCAMBIO"]);
                            if (!Convert.IsDBNull(dr["SEGURODIVISAS"])) trans.SEGURODIVISAS = dr["SEGURODIVISAS"].ToString();
                            if (!Convert.IsDBNull(dr["SEGUROCODDIVISAS"])) trans.SEGUROCODDIVISAS = dr["SEGUROCODDIVISAS"].ToString();
                            if (!Convert.IsDBNull(dr["SEGUROPORCENTAJE"])) trans.SEGUROPORCENTAJE = dr["SEGUROPORCENTAJE"].ToString();
                            if (!Convert.IsDBNull(dr["SEGURODIVCAMBIO"])) trans.SEGURODIVCAMBIO = Convert.ToDouble(dr["SEGURODIVCAMBIO"]);
                            if (!Convert.IsDBNull(dr["SEGURODIVCAMBIO"])) trans.SEGURODIVCAMBIO = Convert.ToDouble(dr["SEGURODIVCAMBIO"]);
                            if (!Convert.IsDBNull(dr["VALORAPRORRATEAR"])) trans.VALORAPRORRATEAR = dr["VALORAPRORRATEAR"].ToString();
                            if (!Convert.IsDBNull(dr["AJUSTEINCLUIR"])) trans.AJUSTEINCLUIR = dr["AJUSTEINCLUIR"].ToString();
                            if (!Convert.IsDBNull(dr["AJUSTEDEDUCIR"])) trans.AJUSTEDEDUCIR = dr["AJUSTEDEDUCIR"].ToString();
                            if (!Convert.IsDBNull(dr["IDCONDICIONDEVENTA"])) trans.IDCONDICIONDEVENTA = dr["IDCONDICIONDEVENTA"].ToString();
                            if (!Convert.IsDBNull(dr["IDPAISDESTINO"])) trans.IDPAISDESTINO = dr["IDPAISDESTINO"].ToString();
                            if (!Convert.IsDBNull(dr["motivodestsuspensiva"])) trans.MOTIVODESTSUSPENSIVA = dr["motivodestsuspensiva"].ToString();
                            if (!Convert.IsDBNull(dr["AUTORIZDESTSUSPENSIVA"])) trans.AUTORIZDESTSUSPENSIVA = dr["AUTORIZDESTSUSPENSIVA"].ToString();
                            if (!Convert.IsDBNull(dr["PLAZOAUTORIZACION"])) trans.PLAZOAUTORIZACION = dr["PLAZOAUTORIZACION"].ToString();
                            // Date columns go through Convert.ToDateTime. A datetime column
                            // converts directly; a text column would be parsed and would throw on
                            // an unparseable value.
                            if (!Convert.IsDBNull(dr["CIERREVENTA"])) trans.CIERREVENTA = Convert.ToDateTime(dr["CIERREVENTA"]);
                            if (!Convert.IsDBNull(dr["FACILIDADPAGO"])) trans.FACILIDADPAGO = dr["FACILIDADPAGO"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURAS"])) trans.FACTURAS = dr["FACTURAS"].ToString();
                            // Reader columns FACTURA1 to FACTURA10 feed properties named FACTURAS1
                            // to FACTURAS10. The names differ by the S, so both sides must be kept
                            // in step when either changes.
                            if (!Convert.IsDBNull(dr["FACTURA1"])) trans.FACTURAS1 = dr["FACTURA1"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA2"])) trans.FACTURAS2 = dr["FACTURA2"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA3"])) trans.FACTURAS3 = dr["FACTURA3"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA4"])) trans.FACTURAS4 = dr["FACTURA4"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA5"])) trans.FACTURAS5 = dr["FACTURA5"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA6"])) trans.FACTURAS6 = dr["FACTURA6"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA7"])) trans.FACTURAS7 = dr["FACTURA7"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA8"])) trans.FACTURAS8 = dr["FACTURA8"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA9"])) trans.FACTURAS9 = dr["FACTURA9"].ToString();
                            if (!Convert.IsDBNull(dr["FACTURA10"])) trans.FACTURAS10 = dr["FACTURA10"].ToString();
                            if (!Convert.IsDBNull(dr["FECHA"])) trans.FECHA = Convert.ToDateTime(dr["FECHA"]);
                            if (!Convert.IsDBNull(dr["FACTORCONVER"])) trans.FACTORCONVER = dr["FACTORCONVER"].ToString();
                            if (!Convert.IsDBNull(dr["via"])) trans.VIA = dr["via"].ToString();
                            if (!Convert.IsDBNull(dr["trans"])) trans.TRANS = dr["trans"].ToString();
                            if (!Convert.IsDBNull(dr["venemb"])) trans.VENEMB = dr["venemb"].ToString();
                            if (!Convert.IsDBNull(dr["bandera"])) trans.BANDERA = dr["bandera"].ToString();
                            if (!Convert.IsDBNull(dr["puertoemb"])) trans.PUETOEMB = dr["puertoemb"].ToString();
                            // INTERNO is read back from the row rather than copied from the
                            // argument, so the object carries the value as stored.
                            if (!Convert.IsDBNull(dr["interno"])) trans.INTERNO = dr["interno"].ToString();
                            if (!Convert.IsDBNull(dr["MARCABUL"])) trans.MARCABUL = dr["MARCABUL"].ToString();
                            if (!Convert.IsDBNull(dr["BULNRO"])) trans.BULNRO = dr["BULNRO"].ToString();
                            if (!Convert.IsDBNull(dr["BULCOD"])) trans.BULCOD = dr["BULCOD"].ToString();
                            if (!Convert.IsDBNull(dr["BULTIP"])) trans.BULTIP = dr["BULTIP"].ToString();
                            if (!Convert.IsDBNull(dr["BULPES"])) trans.BULPES = dr["BULPES"].ToString();
                            if (!Convert.IsDBNull(dr["BULDES"])) trans.BULDES = dr["BULDES"].ToString();                            
                            if (!Convert.IsDBNull(dr["DCEstMerc"])) trans.DCESTMERCA = dr["DCEstMerc"].ToString();                            
                            if (!Convert.IsDBNull(dr["DCforzarEstMerc"])) trans.DCFORZARESTMERC = dr["DCforzarEstMerc"].ToString();
                            if (!Convert.IsDBNull(dr["DCPaisOrigen"])) trans.DCPAISORIGEN = dr["DCPaisOrigen"].ToString();
                            if (!Convert.IsDBNull(dr["DCForzarPaisOrigen"])) trans.DCFORZARPAISORIGEN = dr["DCForzarPaisOrigen"].ToString();
                            if (!Convert.IsDBNull(dr["DCPaisDestino"])) trans.DCPAISDESTINO = dr["DCPaisDestino"].ToString();
                            if (!Convert.IsDBNull(dr["DCStandard"])) trans.DCSTANDARD = dr["DCStandard"].ToString();
                            if (!Convert.IsDBNull(dr["DCRegalias"])) trans.DCREGALIAS = dr["DCRegalias"].ToString();
                            if (!Convert.IsDBNull(dr["DCKgNeto"])) trans.DCKGNETO = Convert.ToDouble(dr["DCKgNeto"]);
                            if (!Convert.IsDBNull(dr["DCComExt"])) trans.DCCOMEXT = Convert.ToDouble(dr["DCComExt"]);
                            if (!Convert.IsDBNull(dr["DCBancos"])) trans.DCBANCOS = dr["DCBancos"].ToString();
                            // fechaembarque is kept as a string, unlike FECHA, CIERREVENTA and
                            // FECHAALTA. It is not checked as a date here and reaches the object
                            // in whatever text form the reader gives.
                            if (!Convert.IsDBNull(dr["fechaembarque"])) trans.FECHAEMBARQUE = dr["fechaembarque"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCAAcuerdo"])) trans.ONCCAACUERDO = dr["ONCCAAcuerdo"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCAElaborador"])) trans.ONCCAELABORADOR = dr["ONCCAElaborador"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCAEspecie"])) trans.ONCCAESPECIE = dr["ONCCAEspecie"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCAFaneador"])) trans.ONCCAFANEADOR = dr["ONCCAFaneador"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCAMatadero"])) trans.ONCCAMATADERO = dr["ONCCAMatadero"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCAMeccoorgbio"])) trans.ONCCAMECCOORGBIO = dr["ONCCAMeccoorgbio"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCARes3106"])) trans.ONCCARES3106 = dr["ONCCARes3106"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCASisPro"])) trans.ONCCASISPRO = dr["ONCCASisPro"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCACategoria"])) trans.ONNCCATEGORIA = dr["ONCCACategoria"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCACortes"])) trans.ONCCACORTES = dr["ONCCACortes"].ToString();
                            if (!Convert.IsDBNull(dr["ONCCAHabilitado"])) trans.ONCCAHABILITADO = dr["ONCCAHabilitado"].ToString();
                            if (!Convert.IsDBNull(dr["fechaalta"])) trans.FECHAALTA = Convert.ToDateTime(dr["fechaalta"]);
                            if (!Convert.IsDBNull(dr["OpcionesIVa"])) trans.OPCIONESIVA = dr["OpcionesIVa"].ToString();
                            if (!Convert.IsDBNull(dr["OpcionesGanancias"])) trans.OPCIONESGANANCIAS = dr["OpcionesGanancias"].ToString();
                            if (!Convert.IsDBNull(dr["Anexo_Vendedor"])) trans.ANEXO_VENDEDOR = dr["Anexo_Vendedor"].ToString();
                            if (!Convert.IsDBNull(dr["DATOCOMPRADOR"])) trans.DATOCOMPRADOR = dr["DATOCOMPRADOR"].ToString();
                            if (!Convert.IsDBNull(dr["NROTRANSINTER"])) trans.NROTRANSISTER = dr["NROTRANSINTER"].ToString();
                            if (!Convert.IsDBNull(dr["gastos_anteriores_fob"])) trans.GASTOS_ANTERIORES_FOB = Convert.ToDouble(dr["gastos_anteriores_fob"]);
                            if (!Convert.IsDBNull(dr["gastos_posteriores_fob"])) trans.GASTOS_POSTERIORES_FOB = Convert.ToDouble(dr["gastos_posteriores_fob"]);
                            if (!Convert.IsDBNull(dr["DJAI_FECHA_EMB_APROX"])) trans.DJAI_FECHA_EMB_APROX = Convert.ToDateTime(dr["DJAI_FECHA_EMB_APROX"]);
                            if (!Convert.IsDBNull(dr["DJAI_FECHA_ARRIB_APROX"])) trans.DJAI_FECHA_ARRIB_APROX = Convert.ToDateTime(dr["DJAI_FECHA_ARRIB_APROX"]);
                            if (!Convert.IsDBNull(dr["DC_DJAI_ForzarDescripcionMercaderia"])) trans.DC_DJAI_FORZARDESCRIPCIONMERCADERIA = dr["DC_DJAI_ForzarDescripcionMercaderia"].ToString();
                            if (!Convert.IsDBNull(dr["DC_DJAI_DescripcionMercaderia"])) trans.DC_DJAI_DESCRIPCIONMERCADERIA = dr["DC_DJAI_DescripcionMercaderia"].ToString();
                            if (!Convert.IsDBNull(dr["identificador_externo"])) trans.IDENTIFICADOR_EXTERNO = dr["identificador_externo"].ToString();
                            if (!Convert.IsDBNull(dr["CUITTRANSPORT"])) trans.CUITRANSPOR = dr["CUITTRANSPORT"].ToString();
                            if (!Convert.IsDBNull(dr["DJAI_FECHA_GIRO_DIV"])) trans.DJAI_FECHA_GIRO_DIV = dr["DJAI_FECHA_GIRO_DIV"].ToString();
                            if (!Convert.IsDBNull(dr["DJAI_OTRO_GIRDIV"])) trans.DJAI_OTRO_GIRODIV = dr["DJAI_OTRO_GIRDIV"].ToString();
                            if (!Convert.IsDBNull(dr["DJAI_PORCEN_GIRO"])) trans.DJAI_PORCEN_GIRO = dr["DJAI_PORCEN_GIRO"].ToString();
                            if (!Convert.IsDBNull(dr["DJAI_TERCEROCUIT"])) trans.DJAI_TERCEROCUI = dr["DJAI_TERCEROCUIT"].ToString();
                            // idempresa is the only column converted to int. Convert.ToInt32
                            // throws OverflowException outside the int range and FormatException
                            // for non-numeric text; either ends in the catch.
                            if (!Convert.IsDBNull(dr["idempresa"])) trans.IDEMPRESA = Convert.ToInt32(dr["idempresa"]);
                            if (!Convert.IsDBNull(dr["MercaderiaImpresionCaratula"])) trans.MERCADERIAIMPRESIONCARATULA = dr["MercaderiaImpresionCaratula"].ToString();
                            if (!Convert.IsDBNull(dr["idpaisfacturacion"])) trans.IDPAISFACTURACION = dr["idpaisfacturacion"].ToString();
                            
                            return trans;
                        }
                        // When no row matched, null is returned, and the using blocks still
                        // dispose the command and connection on the way out.
                        return null;
                    }
                }
            }
            catch (Exception excep)
            {
                // The exception text is appended right after the fixed message with no separator.
                // The dialog blocks until closed, and then null is returned.
                MessageBox.Show("No se puedierón leer los datos de la caratula SQL" + excep.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }        
    }
}
