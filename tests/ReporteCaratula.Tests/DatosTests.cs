/*
 * Checks the data layer against the sample database. Each test first rewrites DataAccessConfig.ini
 * through Entorno. It then calls LeerDataAccess.Conectar, Sistema.DC or the lookup classes, and
 * compares static fields or returned objects with the sample rows. The tests share the static
 * state of LeerDataAccess, so each one writes its own ini before it reads anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Caratula;
using Xunit;

/// <summary>
/// La parte de datos (Caratula) contra el stand-in de SQL Server con los datos de ejemplo.
/// </summary>
public class DatosTests
{
    [Fact]
    public void Conectar_SqlServer_FijaTipoYConexion()
    {
        // Internos writes an ini with a single INTERNOS section of the given type, pointing at
        // Entorno.Conexion.
        Entorno.Internos("SQLSERVER");

        LeerDataAccess.Conectar("INTERNOS");

        // Conectar copies the section's Tipo into tipoDeConexion and its ConnectionStringNet into
        // Connection.
        Assert.Equal("SQLSERVER", LeerDataAccess.tipoDeConexion);
        Assert.Equal(Entorno.Conexion, LeerDataAccess.Connection);
    }

    [Fact]
    public void Conectar_Access_ReemplazaProgramFiles()
    {
        // Two sections are written so that Conectar has to pick CARATULAS and not the first one;
        // %programfiles% must become the Program Files path while "/Alpha/caratulas.mdb" stays as
        // written.
        Entorno.Ini("[INTERNOS]\nTipo=SQLSERVER\nConnectionStringNet=x\n[CARATULAS]\nTipo=ACCESS\nConnectionStringNet=Data Source=%programfiles%/Alpha/caratulas.mdb\n");

        LeerDataAccess.Conectar("CARATULAS");

        Assert.Equal("ACCESS", LeerDataAccess.tipoDeConexion);
        Assert.Equal("Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "/Alpha/caratulas.mdb",
            LeerDataAccess.Connection);
    }

    [Fact]
    public void Conectar_EntidadQueNoEstaEnElIni_AvisaQueLaCadenaNoPuedeEstarVacia()
    {
        Entorno.Internos("SQLSERVER");
        // Como en la carátula, Conectar corre con el ciclo de mensajes en marcha, que el aviso termina.
        var ventana = new Form();
        // The call runs from Shown, so the message box opens inside Application.Run, where the
        // Idle watcher in Entorno.Mensajes can read and close it; ventana.Close then ends the
        // loop.
        ventana.Shown += (s, e) => { LeerDataAccess.Conectar("FACTURAS"); ventana.Close(); };

        var mensajes = Entorno.Mensajes(() => Application.Run(ventana));

        // Assert.Single also fails if the missing section produces a second message.
        Assert.Contains("La cadena de conexión FACTURAS no puede estar vacía", Assert.Single(mensajes));
    }

    [Fact]
    public void DC_SqlServer_DevuelveLosValoresTipados()
    {
        Entorno.Internos("SQLSERVER");

        // DC needs no earlier Conectar call here; the result carries typed values (string,
        // DateTime, double, int) rather than raw strings.
        var dc = new Sistema().DC("1001");

        Assert.Equal("1001", dc.INTERNO);
        Assert.Equal(new DateTime(2026, 3, 15), dc.FECHA);
        Assert.Equal(1520.75, dc.DCKGNETO);
        Assert.Equal(7, dc.IDEMPRESA);
        Assert.Equal("30-71234567-8", dc.CUITCLIENTE);
        Assert.Equal("001", dc.IDADUANA);
        Assert.Equal("073", dc.IDADUANASAL);
        Assert.Equal("A-0001-00001234", dc.FACTURAS);
        Assert.Equal("A-0001-00000007", dc.FACTURAS7);
        Assert.Equal(new DateTime(2026, 4, 1), dc.DJAI_FECHA_EMB_APROX);
    }

    [Fact]
    public void DC_Access_LeeCadaColumnaEnSuCampo()
    {
        // Same connection string under type ACCESS, to check that this path fills each field from
        // its own column.
        Entorno.Internos("ACCESS");

        var dc = new Sistema().DC("1001");

        Assert.Equal("A-0001-00001234", dc.FACTURAS);
        Assert.Equal("A-0001-00000001", dc.FACTURAS1);
        Assert.Equal("A-0001-00000007", dc.FACTURAS7);
        Assert.Equal(new DateTime(2026, 4, 1), dc.DJAI_FECHA_EMB_APROX);
        Assert.Equal(new DateTime(2026, 4, 20), dc.DJAI_FECHA_ARRIB_APROX);
    }

    [Fact]
    public void DC_InternoInexistente_DevuelveNull()
    {
        Entorno.Internos("SQLSERVER");

        // An unknown interno gives null, not an exception or an empty object.
        Assert.Null(new Sistema().DC("9999"));
    }

    [Fact]
    public void Aduanas_ListaCompletaYUnaPorId()
    {
        Entorno.Internos("SQLSERVER");
        // These lookups are called after Conectar, so the static connection points at INTERNOS.
        LeerDataAccess.Conectar("INTERNOS");

        // The ids are sorted before comparing because the order of GetListAduana is not asserted.
        Assert.Equal(new[] { "001", "033", "073" }, AduanaDA.GetListAduana().ConvertAll(a => a.id).OrderBy(id => id));
        Assert.Equal("EZEIZA", AduanaDA.GetAduana("073").descripcion);
    }

    [Fact]
    public void GetCliente_ConocidoTraeElNombre_DesconocidoVacio()
    {
        Entorno.Internos("SQLSERVER");
        LeerDataAccess.Conectar("INTERNOS");

        Assert.Equal("IMPORTADORA DEL SUR S.A.", ClienteDA.GetCliente("30-71234567-8").Nombre);
        // An unknown CUIT still returns an object, only with Nombre left null.
        var desconocido = ClienteDA.GetCliente("20-00000000-0");
        Assert.NotNull(desconocido);
        Assert.Null(desconocido.Nombre);
    }
}
