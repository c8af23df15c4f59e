// Stand-in for SQL Server, which can't be had here: a small TDS server on 127.0.0.1 that accepts
// the login of SqlClient (no encryption), hands each query it receives, text unchanged, with its
// parameters, to the PostgreSQL database alpha2000 through Npgsql, and sends the rows back as
// typed TDS columns. It serves plain batches (SQLBatch) and sp_executesql calls (RPC); a query
// that fails in PostgreSQL comes back as a TDS error.
// Uso: ServidorSql [puerto] (1433 por omisión); la conexión a PostgreSQL sale de ALPHA2000_PG.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

// Accepts clients on loopback and serves each in its own Sesion task. Each session reads TDS
// messages, answers prelogin and login, runs each batch or sp_executesql call on PostgreSQL, and
// writes the rows back as TDS tokens. Unlike SQL Server, the query text reaches PostgreSQL
// untranslated, so syntax that only T-SQL accepts fails there.
var puerto = args.Length > 0 ? int.Parse(args[0]) : 1433;
var conexionPg = Environment.GetEnvironmentVariable("ALPHA2000_PG")
    ?? "Host=127.0.0.1;Database=alpha2000;Username=caratula;Password=caratula;Pooling=false";

var escucha = new TcpListener(IPAddress.Loopback, puerto);
escucha.Start();
Console.WriteLine("ServidorSql escuchando en 127.0.0.1:" + puerto);
while (true)
{
    var cliente = await escucha.AcceptTcpClientAsync();
    _ = Task.Run(() => new Sesion(cliente, conexionPg).Atender());
}

class Sesion
{
    const int TamanoPaquete = 4096;
    static readonly byte[] Intercalacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

    readonly TcpClient cliente;
    readonly NetworkStream red;
    readonly string conexionPg;

    public Sesion(TcpClient cliente, string conexionPg)
    {
        this.cliente = cliente;
        this.red = cliente.GetStream();
        this.conexionPg = conexionPg;
    }

    public void Atender()
    {
        using (cliente)
        {
            try
            {
                while (LeerMensaje(out var tipo, out var datos))
                {
                    switch (tipo)
                    {
                        case 0x12: Enviar(Prelogin()); break;
                        case 0x10: Enviar(Login()); break;
                        case 0x01: Ejecutar(Lote(datos), new List<(string, object)>(), false); break;
                        case 0x03: EjecutarRpc(datos); break;
                        case 0x06: Enviar(Fin(0xFD, 0x0020, 0)); break;
                        default: throw new InvalidDataException("Tipo de paquete TDS no soportado: " + tipo);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
    }

    // Lee paquetes hasta el que lleva la marca de fin de mensaje.
    bool LeerMensaje(out byte tipo, out byte[] datos)
    {
        var mensaje = new MemoryStream();
        var cabecera = new byte[8];
        tipo = 0;
        while (true)
        {
            if (!LeerExacto(cabecera)) { datos = null; return false; }
            tipo = cabecera[0];
            var cuerpo = new byte[((cabecera[2] << 8) | cabecera[3]) - 8];
            if (!LeerExacto(cuerpo)) { datos = null; return false; }
            mensaje.Write(cuerpo);
            if ((cabecera[1] & 0x01) != 0) break;
        }
        datos = mensaje.ToArray();
        return true;
    }

    bool LeerExacto(byte[] destino)
    {
        var leidos = 0;
        while (leidos < destino.Length)
        {
            var n = red.Read(destino, leidos, destino.Length - leidos);
            if (n == 0) return false;
            leidos += n;
        }
        return true;
    }

    // Envía la respuesta (tipo 0x04) partida en paquetes.
    void Enviar(byte[] respuesta)
    {
        var idPaquete = 1;
        for (var pos = 0; pos == 0 || pos < respuesta.Length; idPaquete++)
        {
            var largo = Math.Min(TamanoPaquete - 8, respuesta.Length - pos);
            var ultimo = pos + largo >= respuesta.Length;
            var total = largo + 8;
            red.Write(new byte[] { 0x04, (byte)(ultimo ? 1 : 0), (byte)(total >> 8), (byte)total, 0, 0x33, (byte)idPaquete, 0 });
            red.Write(respuesta, pos, largo);
            pos += largo;
            if (ultimo) break;
        }
    }

    /// <summary>
    /// The prelogin reply says encryption is not supported, whereas SQL Server can negotiate TLS,
    /// so a client that requires encryption cannot connect.
    /// </summary>
    static byte[] Prelogin()
    {
        // VERSION, ENCRYPTION (2 = no soportado), INSTOPT, MARS; después los datos de cada opción.
        var opciones = new (byte Id, byte[] Valor)[]
        {
            (0x00, new byte[] { 15, 0, 0, 0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x04, new byte[] { 0x00 }),
        };
        var salida = new MemoryStream();
        var desplazamiento = opciones.Length * 5 + 1;
        foreach (var (id, valor) in opciones)
        {
            salida.Write(new byte[] { id, (byte)(desplazamiento >> 8), (byte)desplazamiento, 0, (byte)valor.Length });
            desplazamiento += valor.Length;
        }
        salida.WriteByte(0xFF);
        foreach (var (_, valor) in opciones) salida.Write(valor);
        return salida.ToArray();
    }

    /// <summary>
    /// Every login is accepted because the login packet is never read, unlike SQL Server, which
    /// checks the credentials.
    /// </summary>
    static byte[] Login()
    {
        var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
        CambioEntorno(w, 1, Texto("Alpha2000"), Texto("master"));
        CambioEntorno(w, 7, Bytes(Intercalacion), new byte[] { 0 });
        CambioEntorno(w, 4, Texto(TamanoPaquete.ToString()), Texto(TamanoPaquete.ToString()));

        var nombre = Texto("Microsoft SQL Server");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + nombre.Length + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
        w.Write(nombre);
        w.Write(new byte[] { 15, 0, 0, 0 });
        w.Write(Fin(0xFD, 0, 0));
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    static void CambioEntorno(BinaryWriter w, byte tipo, byte[] nuevo, byte[] viejo)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + nuevo.Length + viejo.Length));
        w.Write(tipo);
        w.Write(nuevo);
        w.Write(viejo);
    }

    // B_VARCHAR: largo en caracteres y texto UTF-16.
    static byte[] Texto(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    static byte[] Bytes(byte[] b) => new[] { (byte)b.Length }.Concat(b).ToArray();

    static byte[] Fin(byte token, ushort estado, long filas)
    {
        var w = new BinaryWriter(new MemoryStream());
        w.Write(token);
        w.Write(estado);
        w.Write((ushort)0xC1);
        w.Write(filas);
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    // SQLBatch: ALL_HEADERS y luego el texto en UTF-16.
    static string Lote(byte[] datos)
    {
        var cabeceras = BitConverter.ToInt32(datos, 0);
        return Encoding.Unicode.GetString(datos, cabeceras, datos.Length - cabeceras);
    }

    // RPC de sp_executesql: @stmt, @params y un valor por parámetro.
    void EjecutarRpc(byte[] datos)
    {
        var r = new BinaryReader(new MemoryStream(datos), Encoding.Unicode);
        r.BaseStream.Position = r.ReadInt32();
        var largoNombre = r.ReadUInt16();
        var procedimiento = largoNombre == 0xFFFF ? r.ReadUInt16().ToString() : new string(r.ReadChars(largoNombre));
        r.ReadUInt16();
        // Only sp_executesql (procedure id 10) is served, whereas SQL Server runs any stored
        // procedure called by RPC.
        if (procedimiento != "10" && !procedimiento.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            throw new InvalidDataException("Solo se atiende sp_executesql, no " + procedimiento);

        var valores = new List<(string, object)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            var nombre = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();
            valores.Add((nombre, LeerValor(r)));
        }
        Ejecutar((string)valores[0].Item2, valores.Skip(2).ToList(), true);
    }

    static object LeerValor(BinaryReader r)
    {
        var tipo = r.ReadByte();
        // Only nvarchar and nchar parameter values are read, and any other type ends the session,
        // whereas SQL Server accepts every parameter type.
        if (tipo != 0xE7 && tipo != 0xEF)
            throw new InvalidDataException("Tipo de parámetro no soportado: 0x" + tipo.ToString("X2"));
        var maximo = r.ReadUInt16();
        r.ReadBytes(5);
        if (maximo != 0xFFFF)
        {
            var largo = r.ReadUInt16();
            return largo == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(largo));
        }

        // nvarchar(max): largo total y trozos hasta uno de largo 0.
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var texto = new MemoryStream();
        for (var trozo = r.ReadInt32(); trozo != 0; trozo = r.ReadInt32())
            texto.Write(r.ReadBytes(trozo));
        return Encoding.Unicode.GetString(texto.ToArray());
    }

    void Ejecutar(string sql, List<(string Nombre, object Valor)> parametros, bool rpc)
    {
        var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
        try
        {
            // Each batch opens its own PostgreSQL connection, so temporary tables, SET options and
            // open transactions do not carry over to the next batch as they would in a SQL Server
            // session.
            using var con = new NpgsqlConnection(conexionPg);
            con.Open();
            using var cmd = new NpgsqlCommand(sql, con);
            foreach (var (nombre, valor) in parametros)
                cmd.Parameters.AddWithValue(nombre.TrimStart('@'), valor ?? DBNull.Value);
            using var lector = cmd.ExecuteReader();
            do
            {
                long filas = 0;
                if (lector.FieldCount > 0)
                {
                    var tipos = Columnas(w, lector);
                    while (lector.Read())
                    {
                        Fila(w, lector, tipos);
                        filas++;
                    }
                }
                else
                    filas = Math.Max(lector.RecordsAffected, 0);
                w.Write(Fin(rpc ? (byte)0xFF : (byte)0xFD, 0x0010, filas));
            } while (lector.NextResult());

            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
                w.Write(Fin(0xFE, 0, 0));
            }
        }
        catch (NpgsqlException ex)
        {
            w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            Error(w, ex.Message);
            w.Write(Fin(rpc ? (byte)0xFE : (byte)0xFD, 0x0002, 0));
        }
        Enviar(((MemoryStream)w.BaseStream).ToArray());
    }

    static void Error(BinaryWriter w, string mensaje)
    {
        var servidor = Texto("ServidorSql");
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + mensaje.Length * 2 + servidor.Length + 1 + 4));
        // Every failure gets error number 50000, state 1 and severity 16, not the number SQL
        // Server would report for that error.
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)mensaje.Length);
        w.Write(Encoding.Unicode.GetBytes(mensaje));
        w.Write(servidor);
        w.Write((byte)0);
        w.Write(0);
    }

    // COLMETADATA con el tipo TDS de cada columna según el tipo que da PostgreSQL.
    static byte[] Columnas(BinaryWriter w, NpgsqlDataReader lector)
    {
        var tipos = new byte[lector.FieldCount];
        w.Write((byte)0x81);
        w.Write((ushort)lector.FieldCount);
        for (var i = 0; i < lector.FieldCount; i++)
        {
            var tipo = lector.GetFieldType(i);
            w.Write(0);
            w.Write((ushort)0x0001);
            if (tipo == typeof(int) || tipo == typeof(short) || tipo == typeof(long))
            {
                tipos[i] = 0x26;
                w.Write(tipos[i]);
                w.Write((byte)(tipo == typeof(int) ? 4 : tipo == typeof(short) ? 2 : 8));
            }
            else if (tipo == typeof(double) || tipo == typeof(float) || tipo == typeof(decimal))
            {
                // Decimal columns go out as 8-byte floats, so they can lose precision that a SQL
                // Server decimal column keeps.
                tipos[i] = 0x6D;
                w.Write(tipos[i]);
                w.Write((byte)8);
            }
            else if (tipo == typeof(DateTime) || tipo == typeof(DateOnly))
            {
                tipos[i] = 0x6F;
                w.Write(tipos[i]);
                w.Write((byte)8);
            }
            else if (tipo == typeof(bool))
            {
                tipos[i] = 0x68;
                w.Write(tipos[i]);
                w.Write((byte)1);
            }
            else
            {
                tipos[i] = 0xE7;
                w.Write(tipos[i]);
                w.Write((ushort)8000);
                w.Write(Intercalacion);
            }
            w.Write(Texto(lector.GetName(i)));
        }
        return tipos;
    }

    static void Fila(BinaryWriter w, NpgsqlDataReader lector, byte[] tipos)
    {
        w.Write((byte)0xD1);
        for (var i = 0; i < tipos.Length; i++)
        {
            var nulo = lector.IsDBNull(i);
            var valor = nulo ? null : lector.GetValue(i);
            switch (tipos[i])
            {
                case 0x26:
                    var largo = lector.GetFieldType(i) == typeof(int) ? 4 : lector.GetFieldType(i) == typeof(short) ? 2 : 8;
                    w.Write((byte)(nulo ? 0 : largo));
                    if (!nulo) w.Write(BitConverter.GetBytes(Convert.ToInt64(valor)), 0, largo);
                    break;
                case 0x6D:
                    w.Write((byte)(nulo ? 0 : 8));
                    if (!nulo) w.Write(Convert.ToDouble(valor));
                    break;
                case 0x6F:
                    w.Write((byte)(nulo ? 0 : 8));
                    if (!nulo)
                    {
                        var fecha = valor is DateOnly dia ? dia.ToDateTime(TimeOnly.MinValue) : (DateTime)valor;
                        w.Write((int)(fecha.Date - new DateTime(1900, 1, 1)).TotalDays);
                        w.Write((uint)Math.Round(fecha.TimeOfDay.TotalMilliseconds * 0.3));
                    }
                    break;
                case 0x68:
                    w.Write((byte)(nulo ? 0 : 1));
                    if (!nulo) w.Write((bool)valor);
                    break;
                default:
                    if (nulo)
                        w.Write((ushort)0xFFFF);
                    else
                    {
                        var bytes = Encoding.Unicode.GetBytes(Convert.ToString(valor, CultureInfo.InvariantCulture));
                        w.Write((ushort)bytes.Length);
                        w.Write(bytes);
                    }
                    break;
            }
        }
    }
}
