using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ReporteCaratulaZaltano;
using Xunit;

// Las pruebas comparten los campos estáticos de LeerDataAccess y el DataAccessConfig.ini.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Ayudas de las pruebas: el DataAccessConfig.ini junto al programa, el ajuste UsarAdobe y las
/// ventanas abiertas por el programa.
/// </summary>
static class Entorno
{
    // El stand-in de SQL Server que arranca stubs/iniciar.sh.
    public const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=Alpha2000;User ID=caratula;Password=caratula";

    public static void Ini(string contenido)
    {
        File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataAccessConfig.ini"), contenido);
    }

    public static void Internos(string tipo)
    {
        Ini("[INTERNOS]\nTipo=" + tipo + "\nConnectionStringNet=" + Conexion + "\n");
    }

    /// <summary>
    /// Escribe el ajuste en el archivo de configuración de las pruebas, como lo editaría el usuario.
    /// RefreshSection no relee el archivo en Mono, así que también se descarta su copia en memoria.
    /// </summary>
    public static void UsarAdobe(string valor)
    {
        File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
            "<configuration><appSettings><add key=\"UsarAdobe\" value=\"" + valor + "\" /></appSettings></configuration>");
        ConfigurationManager.RefreshSection("appSettings");
        var sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var copia = sistema.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
        if (copia != null)
            copia.SetValue(sistema, null);
    }

    public static string Carpeta()
    {
        var carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(carpeta);
        return carpeta;
    }

    /// <summary>
    /// Arranca el programa como el usuario (Program.Main con el argumento) y corre la acción con la
    /// carátula ya cargada; después la cierra. Un mensaje del programa hace fallar la prueba.
    /// </summary>
    public static void ConLaCaratula(string argumento, Action<frmReporte> accion)
    {
        Exception error = null;
        AlAbrirse<frmReporte>(frm =>
        {
            try { accion(frm); } catch (Exception ex) { error = ex; }
            frm.Close();
        });
        var mensajes = Mensajes(() => typeof(frmReporte).Assembly.EntryPoint.Invoke(null, new object[] { new[] { argumento } }));
        if (error != null)
            throw error;
        Assert.Empty(mensajes);
    }

    /// <summary>
    /// Corre la acción y devuelve el texto de cada mensaje que el programa mostró, cerrándolo.
    /// </summary>
    public static List<string> Mensajes(Action accion)
    {
        var mensajes = new List<string>();
        EventHandler vigia = (s, e) =>
        {
            foreach (var m in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                mensajes.Add((string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m));
                m.Close();
            }
        };
        Application.Idle += vigia;
        try
        {
            accion();
        }
        finally
        {
            Application.Idle -= vigia;
        }
        return mensajes;
    }

    /// <summary>
    /// La próxima vez que haya abierta una ventana de tipo T (que no sea la carátula), corre la acción.
    /// </summary>
    public static void AlAbrirse<T>(Action<T> accion) where T : Form
    {
        EventHandler ocioso = null;
        ocioso = (s, e) =>
        {
            var form = Application.OpenForms.OfType<T>().LastOrDefault(f => typeof(T) == typeof(frmReporte) || !(f is frmReporte));
            if (form == null || !form.Visible)
                return;
            Application.Idle -= ocioso;
            accion(form);
        };
        Application.Idle += ocioso;
    }

    public static T Control<T>(Form form, string nombre) where T : Control
    {
        return (T)form.Controls.Find(nombre, true).Single();
    }

    /// <summary>
    /// Lo que genera el visor de la carátula, sin la primera línea, que nombra el formato.
    /// </summary>
    public static string Caratula(frmReporte frm)
    {
        var visor = (Microsoft.Reporting.WinForms.ReportViewer)typeof(frmReporte)
            .GetField("RPV_Caratula", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        return Encoding.UTF8.GetString(visor.LocalReport.Render("PDF")).Split(new[] { '\n' }, 2)[1];
    }
}
