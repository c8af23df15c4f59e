using System.ComponentModel;
using System.Windows.Forms;

namespace ReporteCaratulaZaltano
{
    partial class frmReporte
    {
        private IContainer components = null;

        private System.Windows.Forms.Button btn_imprimir_caratula;
        private System.Windows.Forms.Button btn_guardarCaratula;
        private System.Windows.Forms.Button btn_salir;
        private System.Windows.Forms.Button btnConfigurar;
        private Microsoft.Reporting.WinForms.ReportViewer RPV_Caratula;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReporte));
            this.RPV_Caratula = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btn_salir = new System.Windows.Forms.Button();
            this.btnConfigurar = new System.Windows.Forms.Button();
            this.btn_imprimir_caratula = new System.Windows.Forms.Button();
            this.btn_guardarCaratula = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RPV_Caratula
            // 
            this.RPV_Caratula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                                                   | System.Windows.Forms.AnchorStyles.Left) 
                                                   | System.Windows.Forms.AnchorStyles.Right)));
            this.RPV_Caratula.LocalReport.ReportEmbeddedResource = "ReporteCaratulaZaltano.Reporte.rdlc";
            this.RPV_Caratula.Location = new System.Drawing.Point(12, 119);
            this.RPV_Caratula.Margin = new System.Windows.Forms.Padding(0);
            this.RPV_Caratula.Name = "RPV_Caratula";
            this.RPV_Caratula.Size = new System.Drawing.Size(787, 627);
            this.RPV_Caratula.TabIndex = 0;
            // 
            // btn_salir
            // 
            this.btn_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_salir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_salir.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_salir.Location = new System.Drawing.Point(674, 12);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(125, 43);
            this.btn_salir.TabIndex = 47;
            this.btn_salir.TabStop = false;
            this.btn_salir.Text = "Salir";
            this.btn_salir.UseVisualStyleBackColor = true;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // btnConfigurar
            // 
            this.btnConfigurar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigurar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConfigurar.Image = global::ReporteCaratulaZaltano.Properties.Resources.Configuracion;
            this.btnConfigurar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConfigurar.Location = new System.Drawing.Point(195, 12);
            this.btnConfigurar.Name = "btnConfigurar";
            this.btnConfigurar.Size = new System.Drawing.Size(86, 101);
            this.btnConfigurar.TabIndex = 48;
            this.btnConfigurar.TabStop = false;
            this.btnConfigurar.Text = "Ingreso manual";
            this.btnConfigurar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConfigurar.UseVisualStyleBackColor = true;
            this.btnConfigurar.Click += new System.EventHandler(this.btnConfigurar_Click);
            // 
            // btn_imprimir_caratula
            // 
            this.btn_imprimir_caratula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_imprimir_caratula.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_imprimir_caratula.Image = global::ReporteCaratulaZaltano.Properties.Resources.Imprimir;
            this.btn_imprimir_caratula.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_imprimir_caratula.Location = new System.Drawing.Point(12, 12);
            this.btn_imprimir_caratula.Name = "btn_imprimir_caratula";
            this.btn_imprimir_caratula.Size = new System.Drawing.Size(86, 101);
            this.btn_imprimir_caratula.TabIndex = 46;
            this.btn_imprimir_caratula.TabStop = false;
            this.btn_imprimir_caratula.Text = "Impirmir Caratula";
            this.btn_imprimir_caratula.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_imprimir_caratula.UseVisualStyleBackColor = true;
            this.btn_imprimir_caratula.Click += new System.EventHandler(this.btn_imprimir_caratula_Click);
            // 
            // btn_guardarCaratula
            // 
            this.btn_guardarCaratula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_guardarCaratula.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_guardarCaratula.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_guardarCaratula.Image = global::ReporteCaratulaZaltano.Properties.Resources.guardar_opcion_de_archivo_chico;
            this.btn_guardarCaratula.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_guardarCaratula.Location = new System.Drawing.Point(104, 12);
            this.btn_guardarCaratula.Name = "btn_guardarCaratula";
            this.btn_guardarCaratula.Size = new System.Drawing.Size(85, 101);
            this.btn_guardarCaratula.TabIndex = 45;
            this.btn_guardarCaratula.TabStop = false;
            this.btn_guardarCaratula.Text = "Guardar Caratula";
            this.btn_guardarCaratula.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_guardarCaratula.UseVisualStyleBackColor = true;
            this.btn_guardarCaratula.Click += new System.EventHandler(this.btn_guardarCaratula_Click);
            // 
            // frmReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(812, 758);
            this.Controls.Add(this.btnConfigurar);
            this.Controls.Add(this.btn_salir);
            this.Controls.Add(this.btn_imprimir_caratula);
            this.Controls.Add(this.btn_guardarCaratula);
            this.Controls.Add(this.RPV_Caratula);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmReporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de Carátula";
            this.Load += new System.EventHandler(this.frmReporte_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
