/*
 * Builds and shows a cover-sheet report for one record number. The constructor connects to the
 * "INTERNOS" source. Load then fetches the record data, its client and the customs-office list,
 * and CargarCaratula copies each field into a report parameter. The buttons export the rendered
 * report, print it, or open a manual-entry form whose values overwrite parameters. Printing
 * through Adobe writes a PDF first; GuardarPDF stores its path in PathFactura, and PrintPDF reads
 * that field next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ReporteCaratulaZaltano.Properties;
using Caratula;
using ReporteCaratulaLib;
using System.Configuration;

namespace ReporteCaratulaZaltano
{
    public partial class frmReporte : Form
    {
        /// <summary>
        /// Set in frmReporte_Load and read by CargarCaratula, so it is null until the form has
        /// loaded.
        /// </summary>
        private DatosCaratula DC;
        private readonly string interno;

        public Cliente cliente { get; set; }
        public List<Aduana> aduanas { get; set; }
        /// <summary>
        /// Assigned only by the direct-print branch of GuardarPDF; PrintPDF depends on that call
        /// coming first.
        /// </summary>
        string PathFactura = string.Empty;

        #region Inicialización y Form

        public frmReporte(string interno)
        {
            this.interno = interno;
            try
            {
                // A failed connection only shows its message, and the form is still built. Later
                // data calls in Load may then throw.
                LeerDataAccess.Conectar("INTERNOS");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error");
            }

            InitializeComponent();
        }

        public void PrintPDF()
        {
            try
            {
                GuardarPDF(true);
                PrintHelper.PrintPDF(PathFactura);
            }
            catch (Exception e)
            {
                MessageBox.Show("Hubo un error al intentar utilizar el Adobe Reader para realizar la impresion" + e.Message.ToString());
            }
        }

        private void frmReporte_Load(object sender, EventArgs e)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
            this.Text = "Reporte de Carátula " + fvi.FileVersion;

            RPV_Caratula.LocalReport.EnableExternalImages = true;
            // This first refresh runs before any parameter is set; CargarCaratula refreshes the
            // viewer again once the values are in.
            RPV_Caratula.RefreshReport();

            DC = new Sistema().DC(interno);

            // With no CUIT, cliente stays null, and the "cliente" parameter is later skipped.
            if (!string.IsNullOrEmpty(DC.CUITCLIENTE))
            {
                cliente = ClienteDA.GetCliente(DC.CUITCLIENTE);
            }

            aduanas = AduanaDA.GetListAduana();

            CargarCaratula();
        }

        private void CargarCaratula()
        {
            // A lookup that finds no matching id returns null from FirstOrDefault, which makes the
            // related parameter be skipped below.
            var aduanaEntramiento = new Aduana();
            var aduanaSalida = new Aduana();

            if (aduanas != null)
            {
                if (!string.IsNullOrEmpty(DC.IDADUANA))
                    aduanaEntramiento = aduanas.Where(x => x.id == DC.IDADUANA).FirstOrDefault();

                if (!string.IsNullOrEmpty(DC.IDADUANASAL))
                    aduanaSalida = aduanas.Where(x => x.id == DC.IDADUANASAL).FirstOrDefault();
            }

            // AgregarParametroFactura ignores null values, so a missing field leaves that report
            // parameter at its default.
            AgregarParametroFactura("nroDeCarpeta", DC.INTERNO);
            AgregarParametroFactura("fecha1", DC.FECHA.ToString());
            AgregarParametroFactura("fecha2", DC.FECHAALTA.ToString());
            AgregarParametroFactura("nroDeOrdenExt", DC.IDENTIFICADOR_EXTERNO);
            AgregarParametroFactura("cuitCliente", DC.CUITCLIENTE);
            AgregarParametroFactura("cliente", cliente != null ? cliente.Nombre : null);
            AgregarParametroFactura("montoFOB", DC.FOBDIVISAS);
            AgregarParametroFactura("pesoNeto", DC.DCKGNETO.ToString());
            AgregarParametroFactura("montoSeguro", DC.SEGURODIVISAS);
            AgregarParametroFactura("aduanaTram", aduanaEntramiento != null ? aduanaEntramiento.descripcion : null);
            AgregarParametroFactura("aduanaSal", aduanaSalida != null ? aduanaSalida.descripcion : null);
            AgregarParametroFactura("nroDeFactura", DC.FACTURAS1);

            RPV_Caratula.RefreshReport();
        }
        #endregion

        #region Métodos práctica

        private void btn_guardarCaratula_Click(object sender, EventArgs e)
        {
            // All three formats are rendered before the dialog opens, even when the user cancels.
            var render = RPV_Caratula.LocalReport.Render("PDF");
            var render2 = RPV_Caratula.LocalReport.Render("Word");
            var render3 = RPV_Caratula.LocalReport.Render("Excel");

            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF files (.pdf)|.pdf| Doc files (.doc)|.doc| Excel files (.xls)|.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based and follows the filter order: 1 is PDF, 2 is Word and 3
                // is Excel.
                switch (saveFileDialog.FilterIndex)
                {
                    case 1:
                        HelperForms.ExportarCaratula(saveFileDialog.FileName, render);
                        break;

                    case 2:
                        HelperForms.ExportarCaratula(saveFileDialog.FileName, render2);
                        break;

                    case 3:
                        HelperForms.ExportarCaratula(saveFileDialog.FileName, render3);
                        break;
                }

            }
        }

        private void btn_imprimir_caratula_Click(object sender, EventArgs e)
        {
            try
            {
                // The == comparison is ordinal, so only the exact text "False" uses the viewer's
                // print dialog. A missing key (null) or "false" goes down the PDF path.
                if (ConfigurationManager.AppSettings["UsarAdobe"] == bool.FalseString)
                {
                    RPV_Caratula.PrintDialog();
                    return;
                }

                PrintPDF();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        private void GuardarPDF(bool ImpresionDirecta)
        {
            var render = RPV_Caratula.LocalReport.Render("PDF");

            if (ImpresionDirecta == false)
            {
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "PDF files (.pdf)|.pdf";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //Guarda en el path que seleccione el usuario, usado para guardar el pdf de manera manual.
                    FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create);
                    fs.Write(render, 0, render.Length);
                    fs.Close();
                }
            }
            else
            {
                // The dialog is never shown and only carries the file name. The tick count makes
                // each call's name distinct.
                var sfd = new SaveFileDialog()
                {
                    FileName = PathFactura = string.Format("{0}/{1}_{2}.pdf", CreateDefaultPath(), "Remito", DateTime.Now.Ticks)    // Carpeta\Remito_78477584784548784.pdf
                };

                //Guarda el archivo en una ruta generica, para utilizar la impresion directa realizada en PrintHelper con
                //adobe reader
                FileStream fs = new FileStream(sfd.FileName, FileMode.Create);
                fs.Write(render, 0, render.Length);
                fs.Close();
            }
        }

        /// <summary>
        /// Crea la carpeta de manera exclusiva para la utilizacion de este ejecutable
        /// </summary>
        private string CreateDefaultPath()
        {
            // The folder lives on the current user's desktop and is created on first use.
            var desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + "CarátulasAlpha";
            if (Directory.Exists(desktopPath))
                return desktopPath;

            Directory.CreateDirectory(desktopPath);
            return desktopPath;
        }

        private void btn_Logo_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
                Configuracion.Instancia.GuardarConfiguracion(Configuracion.Instancia.ClaveRutaLogo, ofd.FileName);
        }

        private void AgregarParametroFactura(string NombreParametro, string Valor)
        {
            if (Valor == null)
                return;

            // Each call sends a single parameter, so parameters already set on the report keep
            // their values.
            var facturaParams = new[] { new ReportParameter { Name = NombreParametro } };
            facturaParams[0].Values.Add(Valor);

            RPV_Caratula.LocalReport.SetParameters(facturaParams);
        }

        #endregion

        #region Métodos práctica

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after its values have been read.
            using (var frm = new frmConfiguracion())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadImgInReport(frm.imgPath);

                    var FacturasAsString = ParseFacturasAsString(frm.Facturas);
                    AgregarParametroFactura("nroDeFactura", FacturasAsString);

                    // Every public property marked with Pasaje is sent as a parameter under the
                    // property's own name. Those names must therefore match the report's parameter
                    // names.
                    var i = frm.GetType().GetProperties()
                        .Where(x => Attribute.IsDefined(x, typeof(Pasaje)));

                    foreach (var pi in i)
                    {
                        var Valor = pi.GetValue(frm, null);

                        // Empty values are skipped, so the parameter keeps whatever it held
                        // before.
                        if (Valor == null || string.IsNullOrEmpty(Valor.ToString()))
                            continue;

                        // Dates are sent as short dates in the current culture.
                        if (Valor is DateTime)
                            Valor = ((DateTime)Valor).ToShortDateString();

                        AgregarParametroFactura(pi.Name, Valor.ToString());
                    }

                    RPV_Caratula.RefreshReport();
                }
            }
        }

        private string ParseFacturasAsString(List<Factura> Facturas)
        {
            string FacturasAsString = string.Empty;

            if (Facturas == null || !Facturas.Any())
                return FacturasAsString;

            // For two invoices "A1" and "B2" with dates d1 and d2, the result is "A1, d1. B2, d2.
            // ", ending in a space.
            Facturas.ForEach(x => FacturasAsString += x.NroFactura + ", " + x.Fecha + ". ");

            return FacturasAsString;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // KeyPreview is on, so Escape closes the form from any control; returning true marks
            // the key as handled.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Método que coloca la imagen que le pasamos en el reporte
        /// </summary>
        private void LoadImgInReport(string imgPath)
        {
            if (string.IsNullOrEmpty(imgPath))
                return;

            try
            {
                // A relative path makes the Uri constructor throw, and that error is shown below.
                // An absolute path becomes a file URI, which the report can load because external
                // images are enabled in Load.
                Uri path = new Uri(imgPath);
                AgregarParametroFactura("imgPath", path.AbsoluteUri);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al insertar imagen. " + ex.Message);
            }
        }
        #endregion
    }
}
