namespace ReporteCaratulaZaltano
{
    partial class frmConfiguracion
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblNroDeCarpeta;
        private System.Windows.Forms.TextBox txtNroDeCarpeta;
        private System.Windows.Forms.Label lblFecha1;
        private System.Windows.Forms.DateTimePicker dtpFecha1;
        private System.Windows.Forms.Label lblFecha2;
        private System.Windows.Forms.DateTimePicker dtpFecha2;
        private System.Windows.Forms.Label lblNroDeOrdenExt;
        private System.Windows.Forms.TextBox txtNroDeOrdenExt;
        private System.Windows.Forms.Label lblCuitCliente;
        private System.Windows.Forms.TextBox txtCuitCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblMontoFOB;
        private System.Windows.Forms.TextBox txtMontoFOB;
        private System.Windows.Forms.Label lblPesoNeto;
        private System.Windows.Forms.TextBox txtPesoNeto;
        private System.Windows.Forms.Label lblMontoSeguro;
        private System.Windows.Forms.TextBox txtMontoSeguro;
        private System.Windows.Forms.Label lblAduanaTram;
        private System.Windows.Forms.TextBox txtAduanaTram;
        private System.Windows.Forms.Label lblAduanaSal;
        private System.Windows.Forms.TextBox txtAduanaSal;
        private System.Windows.Forms.DataGridView dgvFacturas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNroFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.TextBox txtLogo;
        private System.Windows.Forms.Button btnLogo;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblNroDeCarpeta = new System.Windows.Forms.Label();
            this.txtNroDeCarpeta = new System.Windows.Forms.TextBox();
            this.lblFecha1 = new System.Windows.Forms.Label();
            this.dtpFecha1 = new System.Windows.Forms.DateTimePicker();
            this.lblFecha2 = new System.Windows.Forms.Label();
            this.dtpFecha2 = new System.Windows.Forms.DateTimePicker();
            this.lblNroDeOrdenExt = new System.Windows.Forms.Label();
            this.txtNroDeOrdenExt = new System.Windows.Forms.TextBox();
            this.lblCuitCliente = new System.Windows.Forms.Label();
            this.txtCuitCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblMontoFOB = new System.Windows.Forms.Label();
            this.txtMontoFOB = new System.Windows.Forms.TextBox();
            this.lblPesoNeto = new System.Windows.Forms.Label();
            this.txtPesoNeto = new System.Windows.Forms.TextBox();
            this.lblMontoSeguro = new System.Windows.Forms.Label();
            this.txtMontoSeguro = new System.Windows.Forms.TextBox();
            this.lblAduanaTram = new System.Windows.Forms.Label();
            this.txtAduanaTram = new System.Windows.Forms.TextBox();
            this.lblAduanaSal = new System.Windows.Forms.Label();
            this.txtAduanaSal = new System.Windows.Forms.TextBox();
            this.dgvFacturas = new System.Windows.Forms.DataGridView();
            this.colNroFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblLogo = new System.Windows.Forms.Label();
            this.txtLogo = new System.Windows.Forms.TextBox();
            this.btnLogo = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNroDeCarpeta
            // 
            this.lblNroDeCarpeta.AutoSize = true;
            this.lblNroDeCarpeta.Location = new System.Drawing.Point(12, 15);
            this.lblNroDeCarpeta.Name = "lblNroDeCarpeta";
            this.lblNroDeCarpeta.Text = "Nro. de carpeta";
            // 
            // txtNroDeCarpeta
            // 
            this.txtNroDeCarpeta.Location = new System.Drawing.Point(150, 12);
            this.txtNroDeCarpeta.Name = "txtNroDeCarpeta";
            this.txtNroDeCarpeta.Size = new System.Drawing.Size(280, 20);
            this.txtNroDeCarpeta.TabIndex = 0;
            // 
            // lblFecha1
            // 
            this.lblFecha1.AutoSize = true;
            this.lblFecha1.Location = new System.Drawing.Point(12, 43);
            this.lblFecha1.Name = "lblFecha1";
            this.lblFecha1.Text = "Fecha";
            // 
            // dtpFecha1
            // 
            this.dtpFecha1.Location = new System.Drawing.Point(150, 40);
            this.dtpFecha1.Name = "dtpFecha1";
            this.dtpFecha1.Size = new System.Drawing.Size(280, 20);
            this.dtpFecha1.TabIndex = 1;
            this.dtpFecha1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha1.ShowCheckBox = true;
            this.dtpFecha1.Checked = false;
            // 
            // lblFecha2
            // 
            this.lblFecha2.AutoSize = true;
            this.lblFecha2.Location = new System.Drawing.Point(12, 71);
            this.lblFecha2.Name = "lblFecha2";
            this.lblFecha2.Text = "Fecha de alta";
            // 
            // dtpFecha2
            // 
            this.dtpFecha2.Location = new System.Drawing.Point(150, 68);
            this.dtpFecha2.Name = "dtpFecha2";
            this.dtpFecha2.Size = new System.Drawing.Size(280, 20);
            this.dtpFecha2.TabIndex = 2;
            this.dtpFecha2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha2.ShowCheckBox = true;
            this.dtpFecha2.Checked = false;
            // 
            // lblNroDeOrdenExt
            // 
            this.lblNroDeOrdenExt.AutoSize = true;
            this.lblNroDeOrdenExt.Location = new System.Drawing.Point(12, 99);
            this.lblNroDeOrdenExt.Name = "lblNroDeOrdenExt";
            this.lblNroDeOrdenExt.Text = "Nro. de orden externo";
            // 
            // txtNroDeOrdenExt
            // 
            this.txtNroDeOrdenExt.Location = new System.Drawing.Point(150, 96);
            this.txtNroDeOrdenExt.Name = "txtNroDeOrdenExt";
            this.txtNroDeOrdenExt.Size = new System.Drawing.Size(280, 20);
            this.txtNroDeOrdenExt.TabIndex = 3;
            // 
            // lblCuitCliente
            // 
            this.lblCuitCliente.AutoSize = true;
            this.lblCuitCliente.Location = new System.Drawing.Point(12, 127);
            this.lblCuitCliente.Name = "lblCuitCliente";
            this.lblCuitCliente.Text = "CUIT del cliente";
            // 
            // txtCuitCliente
            // 
            this.txtCuitCliente.Location = new System.Drawing.Point(150, 124);
            this.txtCuitCliente.Name = "txtCuitCliente";
            this.txtCuitCliente.Size = new System.Drawing.Size(280, 20);
            this.txtCuitCliente.TabIndex = 4;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(12, 155);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(150, 152);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(280, 20);
            this.txtCliente.TabIndex = 5;
            // 
            // lblMontoFOB
            // 
            this.lblMontoFOB.AutoSize = true;
            this.lblMontoFOB.Location = new System.Drawing.Point(12, 183);
            this.lblMontoFOB.Name = "lblMontoFOB";
            this.lblMontoFOB.Text = "Monto FOB";
            // 
            // txtMontoFOB
            // 
            this.txtMontoFOB.Location = new System.Drawing.Point(150, 180);
            this.txtMontoFOB.Name = "txtMontoFOB";
            this.txtMontoFOB.Size = new System.Drawing.Size(280, 20);
            this.txtMontoFOB.TabIndex = 6;
            // 
            // lblPesoNeto
            // 
            this.lblPesoNeto.AutoSize = true;
            this.lblPesoNeto.Location = new System.Drawing.Point(12, 211);
            this.lblPesoNeto.Name = "lblPesoNeto";
            this.lblPesoNeto.Text = "Peso neto";
            // 
            // txtPesoNeto
            // 
            this.txtPesoNeto.Location = new System.Drawing.Point(150, 208);
            this.txtPesoNeto.Name = "txtPesoNeto";
            this.txtPesoNeto.Size = new System.Drawing.Size(280, 20);
            this.txtPesoNeto.TabIndex = 7;
            // 
            // lblMontoSeguro
            // 
            this.lblMontoSeguro.AutoSize = true;
            this.lblMontoSeguro.Location = new System.Drawing.Point(12, 239);
            this.lblMontoSeguro.Name = "lblMontoSeguro";
            this.lblMontoSeguro.Text = "Monto del seguro";
            // 
            // txtMontoSeguro
            // 
            this.txtMontoSeguro.Location = new System.Drawing.Point(150, 236);
            this.txtMontoSeguro.Name = "txtMontoSeguro";
            this.txtMontoSeguro.Size = new System.Drawing.Size(280, 20);
            this.txtMontoSeguro.TabIndex = 8;
            // 
            // lblAduanaTram
            // 
            this.lblAduanaTram.AutoSize = true;
            this.lblAduanaTram.Location = new System.Drawing.Point(12, 267);
            this.lblAduanaTram.Name = "lblAduanaTram";
            this.lblAduanaTram.Text = "Aduana de trámite";
            // 
            // txtAduanaTram
            // 
            this.txtAduanaTram.Location = new System.Drawing.Point(150, 264);
            this.txtAduanaTram.Name = "txtAduanaTram";
            this.txtAduanaTram.Size = new System.Drawing.Size(280, 20);
            this.txtAduanaTram.TabIndex = 9;
            // 
            // lblAduanaSal
            // 
            this.lblAduanaSal.AutoSize = true;
            this.lblAduanaSal.Location = new System.Drawing.Point(12, 295);
            this.lblAduanaSal.Name = "lblAduanaSal";
            this.lblAduanaSal.Text = "Aduana de salida";
            // 
            // txtAduanaSal
            // 
            this.txtAduanaSal.Location = new System.Drawing.Point(150, 292);
            this.txtAduanaSal.Name = "txtAduanaSal";
            this.txtAduanaSal.Size = new System.Drawing.Size(280, 20);
            this.txtAduanaSal.TabIndex = 10;
            // 
            // dgvFacturas
            // 
            this.dgvFacturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNroFactura,
            this.colFecha});
            this.dgvFacturas.Location = new System.Drawing.Point(12, 320);
            this.dgvFacturas.Name = "dgvFacturas";
            this.dgvFacturas.Size = new System.Drawing.Size(418, 130);
            this.dgvFacturas.TabIndex = 11;
            // 
            // colNroFactura
            // 
            this.colNroFactura.HeaderText = "Nro. de factura";
            this.colNroFactura.Name = "colNroFactura";
            this.colNroFactura.Width = 200;
            // 
            // colFecha
            // 
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Width = 150;
            // 
            // lblLogo
            // 
            this.lblLogo.AutoSize = true;
            this.lblLogo.Location = new System.Drawing.Point(12, 465);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Text = "Logo";
            // 
            // txtLogo
            // 
            this.txtLogo.Location = new System.Drawing.Point(150, 462);
            this.txtLogo.Name = "txtLogo";
            this.txtLogo.ReadOnly = true;
            this.txtLogo.Size = new System.Drawing.Size(240, 20);
            this.txtLogo.TabStop = false;
            // 
            // btnLogo
            // 
            this.btnLogo.Location = new System.Drawing.Point(396, 460);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(34, 23);
            this.btnLogo.TabIndex = 12;
            this.btnLogo.Text = "...";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Image = global::ReporteCaratulaZaltano.Properties.Resources.save_accept;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(224, 500);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(100, 32);
            this.btnAceptar.TabIndex = 13;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = global::ReporteCaratulaZaltano.Properties.Resources.remove_delete_exit_close_1545;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(330, 500);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 32);
            this.btnCancelar.TabIndex = 14;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // frmConfiguracion
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(442, 544);
            this.Controls.Add(this.lblNroDeCarpeta);
            this.Controls.Add(this.txtNroDeCarpeta);
            this.Controls.Add(this.lblFecha1);
            this.Controls.Add(this.dtpFecha1);
            this.Controls.Add(this.lblFecha2);
            this.Controls.Add(this.dtpFecha2);
            this.Controls.Add(this.lblNroDeOrdenExt);
            this.Controls.Add(this.txtNroDeOrdenExt);
            this.Controls.Add(this.lblCuitCliente);
            this.Controls.Add(this.txtCuitCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblMontoFOB);
            this.Controls.Add(this.txtMontoFOB);
            this.Controls.Add(this.lblPesoNeto);
            this.Controls.Add(this.txtPesoNeto);
            this.Controls.Add(this.lblMontoSeguro);
            this.Controls.Add(this.txtMontoSeguro);
            this.Controls.Add(this.lblAduanaTram);
            this.Controls.Add(this.txtAduanaTram);
            this.Controls.Add(this.lblAduanaSal);
            this.Controls.Add(this.txtAduanaSal);
            this.Controls.Add(this.dgvFacturas);
            this.Controls.Add(this.lblLogo);
            this.Controls.Add(this.txtLogo);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ingreso manual";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
