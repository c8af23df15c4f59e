/*
 * Runs Program.Main through reflection, first with no arguments and then with a single blank one.
 * Each run must show exactly one message, and no other window may open. The Idle watcher closes
 * every form that is not a message box and records that one appeared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ReporteCaratulaZaltano;
using Xunit;

/// <summary>
/// Las comprobaciones de Program.Main antes de abrir la carátula.
/// </summary>
public class ProgramTests
{
    [Fact]
    public void Inicio_SinInternoOEnBlanco_AvisaYNoAbreLaCaratula()
    {
        Entorno.Internos("SQLSERVER");
        var abierta = false;
        EventHandler vigia = (s, e) =>
        {
            foreach (var frm in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "MessageBoxForm").ToList())
            {
                abierta = true;
                frm.Close();
            }
        };
        var inicio = typeof(frmReporte).Assembly.EntryPoint;
        Application.Idle += vigia;
        try
        {
            // An empty array and a blank string produce different texts, so both cases are
            // asserted separately.
            var sinArgumentos = Entorno.Mensajes(() => inicio.Invoke(null, new object[] { new string[0] }));
            var enBlanco = Entorno.Mensajes(() => inicio.Invoke(null, new object[] { new[] { " " } }));

            Assert.StartsWith("No se recibió argumentos.", Assert.Single(sinArgumentos));
            Assert.StartsWith("Error al iniciar aplicación", Assert.Single(enBlanco));
            Assert.False(abierta);
        }
        finally
        {
            // The watcher is removed here, otherwise later tests would have their windows closed.
            Application.Idle -= vigia;
        }
    }
}
