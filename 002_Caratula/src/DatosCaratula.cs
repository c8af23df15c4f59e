/*
 * A plain data record for one row that Sql.LoadCaratula reads for a given INTERNO: the loader
 * creates an instance, copies each non-NULL column into the matching property and returns it. Most
 * fields are strings; a few are double, int or Nullable<DateTime>. The constructor gives every
 * string "", every date null and the numbers 0, so a field whose column is NULL keeps that
 * default. There is no logic or validation here, and several property names differ from their
 * column names, which the loader maps one by one.
 */
using System;

namespace Caratula
{
    /// <summary>
    /// Every property has a public setter, so any caller can overwrite a loaded value, or set a
    /// string back to null, after loading.
    /// </summary>
    public class DatosCaratula
    {
        /// <summary>
        /// Filled from the column IDSUBREG, not from a column named ID_SUBREGIMEN.
        /// </summary>
        public string ID_SUBREGIMEN { get; set; }
        public string IDADUANA { get; set; }
        public string IDADUANASAL { get; set; }
        public string CUITCLIENTE { get; set; }
        public string CUITDESPADUANA { get; set; }
        public string IDVENDEDOR { get; set; }
        public string MONEY { get; set; }
        public string FOBDIVISAS { get; set; }
        public string FOBCODDIVISAS { get; set; }
        public double FOBDIVCAMBIO { get; set; }
        public string FLETEDIVISAS { get; set; }
        public string SEGURODIVISAS { get; set; }
        public string SEGUROCODDIVISAS { get; set; }
        public string SEGUROPORCENTAJE { get; set; }
        public double SEGURODIVCAMBIO { get; set; }
        public string VALORAPRORRATEAR { get; set; }
        public string AJUSTEINCLUIR { get; set; }
        public string AJUSTEDEDUCIR { get; set; }
        public string IDCONDICIONDEVENTA { get; set; }
        public string IDPAISDESTINO { get; set; }
        public string MOTIVODESTSUSPENSIVA { get; set; }
        public string AUTORIZDESTSUSPENSIVA { get; set; }
        public string PLAZOAUTORIZACION { get; set; }
        /// <summary>
        /// Stays null until the loader finds a non-NULL CIERREVENTA; FECHA, FECHAALTA and the two
        /// DJAI dates follow the same rule.
        /// </summary>
        public Nullable<DateTime> CIERREVENTA { get; set; }
        public string FACILIDADPAGO { get; set; }
        /// <summary>
        /// FACTURAS comes from a column of the same name, while FACTURAS1 to FACTURAS10 come from
        /// the columns FACTURA1 to FACTURA10.
        /// </summary>
        public string FACTURAS { get; set; }
        public string FACTURAS1 { get; set; }
        public string FACTURAS2 { get; set; }
        public string FACTURAS3 { get; set; }
        public string FACTURAS4 { get; set; }
        public string FACTURAS5 { get; set; }
        public string FACTURAS6 { get; set; }
        public string FACTURAS7 { get; set; }
        public string FACTURAS8 { get; set; }
        public string FACTURAS9 { get; set; }
        public string FACTURAS10 { get; set; }
        public Nullable<DateTime> FECHA { get; set; }
        public string FACTORCONVER { get; set; }
        public string VIA { get; set; }
        public string CUITTRANS { get; set; }
        public string TRANS { get; set; }
        public string VENEMB { get; set; }
        public string BANDERA { get; set; }
        /// <summary>
        /// Filled from the column puertoemb.
        /// </summary>
        public string PUETOEMB { get; set; }
        public string INTERNO { get; set; }
        public string MARCABUL { get; set; }
        public string BULNRO { get; set; }
        public string BULCOD { get; set; }
        public string BULTIP { get; set; }
        public string BULPES { get; set; }
        public string BULDES { get; set; }
        /// <summary>
        /// Filled from the column DCEstMerc; the other DC properties match their columns apart from
        /// letter case.
        /// </summary>
        public string DCESTMERCA { get; set; }
        public string DCFORZARESTMERC { get; set; }
        public string DCPAISORIGEN { get; set; }
        public string DCFORZARPAISORIGEN { get; set; }
        public string DCPAISDESTINO { get; set; }
        public string DCSTANDARD { get; set; }
        public string DCREGALIAS { get; set; }
        public double DCKGNETO { get; set; }
        public double DCCOMEXT { get; set; }
        public string DCBANCOS { get; set; }
        /// <summary>
        /// Kept as text although other dates here are DateTime: the loader calls ToString on the
        /// value, so a date-typed column arrives formatted in the current culture.
        /// </summary>
        public string FECHAEMBARQUE { get; set; }
        public string ONCCAACUERDO { get; set; }
        public string ONCCAELABORADOR { get; set; }
        public string ONCCAESPECIE { get; set; }
        public string ONCCAFANEADOR { get; set; }
        public string ONCCAMATADERO { get; set; }
        public string ONCCAMECCOORGBIO { get; set; }
        public string ONCCARES3106 { get; set; }
        public string ONCCASISPRO { get; set; }
        /// <summary>
        /// Spelled ONNCCATEGORIA but filled from the column ONCCACategoria.
        /// </summary>
        public string ONNCCATEGORIA { get; set; }
        public string ONCCACORTES { get; set; }
        public string ONCCAHABILITADO { get; set; }
        public Nullable<DateTime> FECHAALTA { get; set; }
        public string OPCIONESIVA { get; set; }
        public string OPCIONESGANANCIAS { get; set; }
        public string ANEXO_VENDEDOR { get; set; }
        public string DATOCOMPRADOR { get; set; }
        /// <summary>
        /// Filled from the column NROTRANSINTER.
        /// </summary>
        public string NROTRANSISTER { get; set; }
        /// <summary>
        /// 0 both when the column is NULL and when it stores 0, so the two cases can't be told
        /// apart once loaded.
        /// </summary>
        public double GASTOS_ANTERIORES_FOB { get; set; }
        public double GASTOS_POSTERIORES_FOB { get; set; }
        public Nullable<DateTime> DJAI_FECHA_EMB_APROX { get; set; }
        public Nullable<DateTime> DJAI_FECHA_ARRIB_APROX { get; set; }
        public string DC_DJAI_FORZARDESCRIPCIONMERCADERIA { get; set; }
        public string DC_DJAI_DESCRIPCIONMERCADERIA { get; set; }
        public string IDENTIFICADOR_EXTERNO { get; set; }
        /// <summary>
        /// Filled from the column CUITTRANSPORT.
        /// </summary>
        public string CUITRANSPOR { get; set; }
        public string DJAI_FECHA_GIRO_DIV { get; set; }
        /// <summary>
        /// Filled from the column DJAI_OTRO_GIRDIV.
        /// </summary>
        public string DJAI_OTRO_GIRODIV { get; set; }
        public string DJAI_PORCEN_GIRO { get; set; }
        /// <summary>
        /// Filled from the column DJAI_TERCEROCUIT.
        /// </summary>
        public string DJAI_TERCEROCUI { get; set; }
        /// <summary>
        /// Read with Convert.ToInt32, so a fractional value is rounded to the nearest even integer,
        /// e.g. 2.5 gives 2 and 3.5 gives 4; a NULL column leaves 0.
        /// </summary>
        public int IDEMPRESA { get; set; }
        public string MERCADERIAIMPRESIONCARATULA { get; set; }
        public string IDPAISFACTURACION { get; set; }

        /// <summary>
        /// Strings start as "" so code reading a loaded record gets text even where the column was
        /// NULL, while dates start null so a missing date stays distinct from a real one; doubles
        /// and IDEMPRESA start at 0.
        /// </summary>
        public DatosCaratula()
        {
            ID_SUBREGIMEN = "";
            IDADUANA = "";
            IDADUANASAL = "";
            CUITCLIENTE = "";
            CUITDESPADUANA = "";
            IDVENDEDOR = "";
            MONEY = "";
            FOBDIVISAS = "";
            FOBCODDIVISAS = "";
            FLETEDIVISAS = "";
            SEGURODIVISAS = "";
            SEGUROCODDIVISAS = "";
            SEGUROPORCENTAJE = "";
            SEGURODIVCAMBIO = 0;
            VALORAPRORRATEAR = "";
            AJUSTEINCLUIR = "";
            AJUSTEDEDUCIR = "";
            IDCONDICIONDEVENTA = "";
            IDPAISDESTINO = "";
            MOTIVODESTSUSPENSIVA = "";
            AUTORIZDESTSUSPENSIVA = "";
            PLAZOAUTORIZACION = "";
            CIERREVENTA = null;
            FACILIDADPAGO = "";
            FACTURAS = "";
            FACTURAS1 = "";
            FACTURAS2 = "";
            FACTURAS3 = "";
            FACTURAS4 = "";
            FACTURAS5 = "";
            FACTURAS6 = "";
            FACTURAS7 = "";
            FACTURAS8 = "";
            FACTURAS9 = "";
            FACTURAS10 = "";
            FECHA = null;
            FACTORCONVER = "";
            VIA = "";
            CUITTRANS = "";
            TRANS = "";
            VENEMB = "";
            BANDERA = "";
            PUETOEMB = "";
            INTERNO = "";
            MARCABUL = "";
            BULNRO = "";
            BULCOD = "";
            BULTIP = "";
            BULPES = "";
            BULDES = "";
            DCESTMERCA = "";
            DCFORZARESTMERC = "";
            DCPAISORIGEN = "";
            DCFORZARPAISORIGEN = "";
            DCPAISDESTINO = "";
            DCSTANDARD = "";
            DCREGALIAS = "";
            DCKGNETO = 0;
            DCCOMEXT = 0;
            DCBANCOS = "";
            FECHAEMBARQUE = "";
            ONCCAACUERDO = "";
            ONCCAELABORADOR = "";
            ONCCAESPECIE = "";
            ONCCAFANEADOR = "";
            ONCCAMATADERO = "";
            ONCCAMECCOORGBIO = "";
            ONCCARES3106 = "";
            ONCCASISPRO = "";
            ONNCCATEGORIA = "";
            ONCCACORTES = "";
            ONCCAHABILITADO = "";
            FECHAALTA = null;
            OPCIONESIVA = "";
            OPCIONESGANANCIAS = "";
            ANEXO_VENDEDOR = "";
            DATOCOMPRADOR = "";
            NROTRANSISTER = "";
            GASTOS_ANTERIORES_FOB = 0;
            GASTOS_POSTERIORES_FOB = 0;
            DJAI_FECHA_EMB_APROX = null;
            DJAI_FECHA_ARRIB_APROX = null;
            DC_DJAI_FORZARDESCRIPCIONMERCADERIA = "";
            DC_DJAI_DESCRIPCIONMERCADERIA = "";
            IDENTIFICADOR_EXTERNO = "";
            CUITRANSPOR = "";
            DJAI_FECHA_GIRO_DIV = "";
            DJAI_OTRO_GIRODIV = "";
            DJAI_PORCEN_GIRO = "";
            DJAI_TERCEROCUI = "";
            IDEMPRESA = 0;
            MERCADERIAIMPRESIONCARATULA = "";
            IDPAISFACTURACION = "";
        }
    }
}
