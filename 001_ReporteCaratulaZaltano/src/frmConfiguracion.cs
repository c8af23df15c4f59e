using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Caratula;

namespace ReporteCaratulaZaltano
{
    /// <summary>
    /// Ingreso manual: cada propiedad marcada con Pasaje se pasa al informe con su propio nombre.
    /// </summary>
    public partial class frmConfiguracion : Form
    {
        public frmConfiguracion()
        {
            InitializeComponent();
        }

        [Pasaje]
        public string nroDeCarpeta { get { return txtNroDeCarpeta.Text; } }

        /// <summary>
        /// Las fechas quedan en null si el usuario no marca su casilla.
        /// </summary>
        [Pasaje]
        public DateTime? fecha1 { get { return dtpFecha1.Checked ? (DateTime?)dtpFecha1.Value : null; } }

        [Pasaje]
        public DateTime? fecha2 { get { return dtpFecha2.Checked ? (DateTime?)dtpFecha2.Value : null; } }

        [Pasaje]
        public string nroDeOrdenExt { get { return txtNroDeOrdenExt.Text; } }

        [Pasaje]
        public string cuitCliente { get { return txtCuitCliente.Text; } }

        [Pasaje]
        public string cliente { get { return txtCliente.Text; } }

        [Pasaje]
        public string montoFOB { get { return txtMontoFOB.Text; } }

        [Pasaje]
        public string pesoNeto { get { return txtPesoNeto.Text; } }

        [Pasaje]
        public string montoSeguro { get { return txtMontoSeguro.Text; } }

        [Pasaje]
        public string aduanaTram { get { return txtAduanaTram.Text; } }

        [Pasaje]
        public string aduanaSal { get { return txtAduanaSal.Text; } }

        /// <summary>
        /// Ruta del logo elegido, vacía si no se eligió ninguno.
        /// </summary>
        public string imgPath { get { return txtLogo.Text; } }

        /// <summary>
        /// Las facturas cargadas en la grilla; las filas vacías no se devuelven.
        /// </summary>
        public List<Factura> Facturas
        {
            get
            {
                var facturas = new List<Factura>();
                foreach (DataGridViewRow fila in dgvFacturas.Rows)
                {
                    var nro = Convert.ToString(fila.Cells[colNroFactura.Index].Value);
                    var fecha = Convert.ToString(fila.Cells[colFecha.Index].Value);
                    if (fila.IsNewRow || (string.IsNullOrWhiteSpace(nro) && string.IsNullOrWhiteSpace(fecha)))
                        continue;

                    facturas.Add(new Factura { NroFactura = nro, Fecha = fecha });
                }
                return facturas;
            }
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = "Imágenes|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                if (ofd.ShowDialog() == DialogResult.OK)
                    txtLogo.Text = ofd.FileName;
            }
        }
    }
}
