/*
 * Drives the report window the way a user would. ConLaCaratula starts Main with an argument, runs
 * the action once the form is visible, and fails on any message. Results are read from the
 * viewer's PDF render. Each dialog a button opens is handled by an AlAbrirse handler, registered
 * before the click because PerformClick blocks while the modal dialog is open.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ReporteCaratulaZaltano;
using Xunit;

/// <summary>
/// La ventana de la carátula abierta como la abre Program.Main, con los botones que usa el usuario.
/// </summary>
public class frmReporteTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from the SQLSERVER INTERNOS
    /// ini.
    /// </summary>
    public frmReporteTests()
    {
        Entorno.Internos("SQLSERVER");
    }

    [Fact]
    public void Inicio_MuestraLaCarpetaConSuClienteYAduanas()
    {
        // With "1001 X" only "1001" reaches the query; the assertions below would fail if "X" were
        // kept.
        string texto = null;

        // Del primer argumento solo cuenta lo que está antes del último espacio.
        Entorno.ConLaCaratula("1001 X", frm => texto = Entorno.Caratula(frm));

        Assert.Contains("Nro. de carpeta: 1001", texto);
        Assert.Contains("Cliente: IMPORTADORA DEL SUR S.A.", texto);
        Assert.Contains("Aduana de trámite: BUENOS AIRES", texto);
        Assert.Contains("Aduana de salida: EZEIZA", texto);
        Assert.Contains("Facturas: A-0001-00000001", texto);
    }

    [Fact]
    public void Inicio_SinCuitNiAduanaDeSalida_DejaEsosCamposEnBlanco()
    {
        string[] lineas = null;

        // Splitting on NewLine makes "Cliente: " match a whole line, so the value must be blank
        // rather than the line missing.
        Entorno.ConLaCaratula("1002", frm => lineas = Entorno.Caratula(frm).Split(new[] { Environment.NewLine }, StringSplitOptions.None));

        Assert.Contains("Cliente: ", lineas);
        Assert.Contains("Aduana de salida: ", lineas);
        Assert.Contains("Aduana de trámite: ROSARIO", lineas);
    }

    [Fact]
    public void GuardarCaratula_EscribeElFormatoDelTipoElegido()
    {
        var carpeta = Entorno.Carpeta();
        // Each pair is the file name to save and the format name expected on the first line; the
        // index follows the order of the dialog's type list.
        var tipos = new[] { Tuple.Create("caratula.pdf", "PDF"), Tuple.Create("caratula.doc", "Word"), Tuple.Create("caratula.xls", "Excel") };
        string texto = null;

        Entorno.ConLaCaratula("1001", frm =>
        {
            for (var i = 0; i < tipos.Length; i++)
            {
                // The for variable is copied because each iteration's lambda must keep its own
                // index, not the final value of i.
                var tipo = i;
                Entorno.AlAbrirse<Form>(dialogo =>
                {
                    // The type list is the only ComboBox with three items; the file name box is
                    // the plain ComboBox whose text is still empty.
                    dialogo.Controls.OfType<ComboBox>().Single(c => c.Items.Count == tipos.Length).SelectedIndex = tipo;
                    dialogo.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = Path.Combine(carpeta, tipos[tipo].Item1);
                    dialogo.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                });
                Entorno.Control<Button>(frm, "btn_guardarCaratula").PerformClick();
            }
            texto = Entorno.Caratula(frm);
        });

        foreach (var tipo in tipos)
            Assert.Equal(tipo.Item2 + "\n" + texto, File.ReadAllText(Path.Combine(carpeta, tipo.Item1)));
    }

    [Fact]
    public void ImprimirCaratula_ConAdobe_GuardaElPdfYLoImprime()
    {
        var impresora = Entorno.Carpeta();
        Environment.SetEnvironmentVariable("CARPETA_IMPRESORA", impresora);
        // The test output folder is put first on PATH, so programs placed there are found before
        // any others.
        Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        Entorno.UsarAdobe("True");
        var carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "CarátulasAlpha");
        // Files already in the Desktop folder are recorded so the Single below picks out only the
        // new Remito_*.pdf.
        var antes = Directory.Exists(carpeta) ? Directory.GetFiles(carpeta) : new string[0];

        Entorno.ConLaCaratula("1001", frm => Entorno.Control<Button>(frm, "btn_imprimir_caratula").PerformClick());

        var remito = Directory.GetFiles(carpeta, "Remito_*.pdf").Except(antes).Single();
        var impreso = Path.Combine(impresora, Path.GetFileName(remito));
        // The printed copy appears later, so this waits up to 100 × 100 ms = 10 s before
        // comparing.
        for (var i = 0; i < 100 && !File.Exists(impreso); i++)
            Thread.Sleep(100);
        // The printed file must match the saved PDF byte for byte.
        Assert.Equal(File.ReadAllBytes(remito), File.ReadAllBytes(impreso));
    }

    [Fact]
    public void ImprimirCaratula_SinAdobe_UsaElDialogoDelVisor()
    {
        var impresora = Entorno.Carpeta();
        Environment.SetEnvironmentVariable("CARPETA_IMPRESORA", impresora);
        Entorno.UsarAdobe("False");
        string texto = null;

        Entorno.ConLaCaratula("1001", frm =>
        {
            Entorno.Control<Button>(frm, "btn_imprimir_caratula").PerformClick();
            texto = Entorno.Caratula(frm);
        });

        // Without Adobe, the viewer's print dialog writes exactly one file, holding the same text
        // as the render.
        Assert.Equal(texto, File.ReadAllText(Directory.GetFiles(impresora).Single()));
    }

    [Fact]
    public void IngresoManual_ReemplazaLoEscritoYConservaLoDemas()
    {
        string texto = null;

        Entorno.ConLaCaratula("1001", frm =>
        {
            // Registered before the click, because btnConfigurar opens frmConfiguracion modally
            // and blocks until it closes.
            Entorno.AlAbrirse<frmConfiguracion>(cfg =>
            {
                Entorno.Control<TextBox>(cfg, "txtCliente").Text = "CLIENTE MANUAL";
                Entorno.Control<TextBox>(cfg, "txtMontoFOB").Text = "999.99";
                var fecha = Entorno.Control<DateTimePicker>(cfg, "dtpFecha1");
                // Checked must be set or the date is ignored; the time of 15:30 is expected to be
                // dropped, leaving the short date followed by a line break.
                fecha.Checked = true;
                fecha.Value = new DateTime(2026, 7, 9, 15, 30, 0);
                var facturas = Entorno.Control<DataGridView>(cfg, "dgvFacturas");
                facturas.Rows.Add("A1", "d1");
                // The empty row is expected to be skipped, giving "A1, d1. B2, d2. ".
                facturas.Rows.Add("", "");
                facturas.Rows.Add("B2", "d2");
                // The logo path is expected in the report as a file URI.
                Entorno.Control<TextBox>(cfg, "txtLogo").Text = "/tmp/logo.png";
                Entorno.Control<Button>(cfg, "btnAceptar").PerformClick();
            });
            Entorno.Control<Button>(frm, "btnConfigurar").PerformClick();
            texto = Entorno.Caratula(frm);
        });

        Assert.Contains("Cliente: CLIENTE MANUAL", texto);
        Assert.Contains("Monto FOB: 999.99", texto);
        Assert.Contains("Fecha: " + new DateTime(2026, 7, 9).ToShortDateString() + Environment.NewLine, texto);
        Assert.Contains("Facturas: A1, d1. B2, d2. ", texto);
        Assert.Contains("file:///tmp/logo.png", texto);
        // Fields left unedited in the dialog keep the values loaded for carpeta 1001.
        Assert.Contains("Nro. de carpeta: 1001", texto);
        Assert.Contains("Aduana de salida: EZEIZA", texto);
    }

    [Fact]
    public void IngresoManual_Cancelar_NoCambiaNada()
    {
        string antes = null, despues = null;

        Entorno.ConLaCaratula("1001", frm =>
        {
            antes = Entorno.Caratula(frm);
            Entorno.AlAbrirse<frmConfiguracion>(cfg =>
            {
                Entorno.Control<TextBox>(cfg, "txtCliente").Text = "NO VA";
                Entorno.Control<Button>(cfg, "btnCancelar").PerformClick();
            });
            Entorno.Control<Button>(frm, "btnConfigurar").PerformClick();
            despues = Entorno.Caratula(frm);
        });

        // Cancel must leave the whole render identical, not just the Cliente field.
        Assert.Equal(antes, despues);
    }
}
