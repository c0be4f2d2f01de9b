// Stands in for SQL Server's side of one client connection: TDS 7.4 (MS-TDS) as Mono's System.Data.SqlClient speaks
// it, without encryption: PRELOGIN, LOGIN7, SQL batches, RPC calls of sp_executesql and transaction-manager requests.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

sealed class TdsSession
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Version = { 11, 0, 0x08, 0x34 }; // 11.0.2100, as SQL Server 2012
    static long lastTransaction;

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly SqlEngine engine;
    readonly MemoryStream output = new MemoryStream();
    readonly BinaryWriter w;
    int packetSize = 4096;
    bool holdsGate;
    long transaction;

    public TdsSession(TcpClient client, SqlEngine engine)
    {
        this.client = client;
        this.engine = engine;
        stream = client.GetStream();
        w = new BinaryWriter(output, Encoding.Unicode);
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out var type, out var data))
            {
                // In this stub one gate serialises every session, and a session with an open
                // transaction keeps it until commit or rollback, so other clients wait. SQL Server
                // instead runs sessions side by side under locks.
                if (!holdsGate) { engine.Gate.Wait(); holdsGate = true; }
                try { Handle(type, new BinaryReader(new MemoryStream(data), Encoding.Unicode)); }
                finally { if (transaction == 0) { holdsGate = false; engine.Gate.Release(); } }
                Flush();
            }
        }
        catch (IOException) { }
        finally
        {
            if (transaction != 0) { engine.Execute("ROLLBACK"); engine.Gate.Release(); }
            client.Close();
        }
    }

    bool ReadMessage(out byte type, out byte[] data)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!ReadExactly(header)) { data = null; return false; }
            type = header[0];
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadExactly(body)) { data = null; return false; }
            message.Write(body);
        } while ((header[1] & 0x01) == 0);
        data = message.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer)
    {
        try { stream.ReadExactly(buffer); return true; }
        catch (EndOfStreamException) { return false; }
    }

    void Handle(byte type, BinaryReader r)
    {
        switch (type)
        {
            case 0x12: PreLogin(); break;
            case 0x10: Login(r); break;
            case 0x01: SkipAllHeaders(r); Batch(Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)))); break;
            case 0x03: SkipAllHeaders(r); Rpc(r); break;
            case 0x0E: SkipAllHeaders(r); TransactionRequest(r.ReadUInt16()); break;
            // Any other message type, such as an attention (0x06) cancel, gets a DONE with the
            // error bit here, where SQL Server would acknowledge the cancel.
            default: Done(0xFD, 0x02, 0, 0); break;
        }
    }

    static void SkipAllHeaders(BinaryReader r) { r.BaseStream.Position = r.ReadUInt32(); }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then the terminator and the option data.
        byte[][] options = { [.. Version, 0, 0], new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        var offset = options.Length * 5 + 1;
        for (var i = 0; i < options.Length; i++)
        {
            w.Write((byte)i);
            WriteBigEndian((ushort)offset);
            WriteBigEndian((ushort)options[i].Length);
            offset += options[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var option in options) w.Write(option);
    }

    void Login(BinaryReader r)
    {
        // Login reads only the packet size and the database name, and never checks the user name
        // or password, so every login succeeds in this stub, unlike SQL Server. Whatever database
        // is named is reported as current, while the one engine database answers.
        r.BaseStream.Position = 8;
        var requested = r.ReadInt32();
        if (requested >= 512) packetSize = requested;
        r.BaseStream.Position = 68;
        int databaseOffset = r.ReadUInt16(), databaseLength = r.ReadUInt16();
        r.BaseStream.Position = databaseOffset;
        var database = new string(r.ReadChars(databaseLength));

        EnvChange(1, database, "master");
        EnvChange(7, Collation, new byte[0]);
        EnvChange(2, "us_english", "");
        EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
        const string program = "SQL Server stand-in";
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        WriteBVarChar(program);
        w.Write(Version);
        Done(0xFD, 0, 0, 0);
    }

    void Batch(string sql)
    {
        if (Execute(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), 0xFD)) Done(0xFD, 0, 0, 0);
    }

    void Rpc(BinaryReader r)
    {
        int nameLength = r.ReadUInt16();
        // Only sp_executesql is run, whether named or sent as procedure ID 10. Any other procedure
        // gets a not-found error in this stub, where SQL Server would execute it.
        var procedure = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : new string(r.ReadChars(nameLength));
        r.ReadUInt16();
        var values = new List<object>();
        var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            var name = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();
            var value = ReadValue(r);
            values.Add(value);
            if (name.Length > 0) args[name] = value;
        }
        if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            Error($"Could not find stored procedure '{procedure}'.");
            Done(0xFE, 0x02, 0, 0);
            return;
        }
        if (!Execute((string)values[0], args, 0xFF)) return;
        w.Write((byte)0x79);
        w.Write(0);
        Done(0xFE, 0, 0, 0);
    }

    /// <summary>Writes each statement's results; on an error, the error and a closing DONE. False after an error.</summary>
    bool Execute(string sql, IDictionary<string, object> args, byte doneToken)
    {
        try
        {
            engine.Execute(sql, args, result =>
            {
                if (result.IsQuery) WriteResult(result);
                Done(doneToken, (ushort)(0x01 | (result.IsCounted ? 0x10 : 0)), (ushort)(result.IsQuery ? 0xC1 : 0), result.RowCount);
            });
            return true;
        }
        catch (StatementException e)
        {
            Error(e.Message);
            Done(doneToken == 0xFF ? (byte)0xFE : doneToken, 0x02, 0, 0);
            return false;
        }
    }

    void TransactionRequest(ushort request)
    {
        var none = new byte[0];
        if (request == 5)
        {
            engine.Execute("BEGIN");
            transaction = Interlocked.Increment(ref lastTransaction);
            EnvChange(8, BitConverter.GetBytes(transaction), none);
        }
        else if ((request == 7 || request == 8) && transaction != 0)
        {
            engine.Execute(request == 7 ? "COMMIT" : "ROLLBACK");
            EnvChange((byte)(request == 7 ? 9 : 10), none, BitConverter.GetBytes(transaction));
            transaction = 0;
        }
        Done(0xFD, 0, 0, 0);
    }

    object ReadValue(BinaryReader r)
    {
        var type = r.ReadByte();
        switch (type)
        {
            case 0x26: // INTN
            {
                r.ReadByte();
                var length = r.ReadByte();
                return length switch { 0 => null, 1 => (long)r.ReadByte(), 2 => (long)r.ReadInt16(), 4 => (long)r.ReadInt32(), _ => r.ReadInt64() };
            }
            case 0x68: // BITN
                r.ReadByte();
                return r.ReadByte() == 0 ? null : r.ReadByte() != 0;
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                r.ReadBytes(2);
                var scale = r.ReadByte();
                var length = r.ReadByte();
                if (length == 0) return null;
                var positive = r.ReadByte() == 1;
                var magnitude = new byte[16];
                r.Read(magnitude, 0, length - 1);
                return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
            }
            case 0x6D: // FLTN
                r.ReadByte();
                return r.ReadByte() switch { 0 => null, 4 => (double)r.ReadSingle(), _ => r.ReadDouble() };
            case 0x6F: // DATETIMN
                r.ReadByte();
                switch (r.ReadByte())
                {
                    case 0: return null;
                    case 4: return new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                    default: return new DateTime(1900, 1, 1).AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3));
                }
            case 0x2A: // DATETIME2N
            {
                var scale = r.ReadByte();
                var length = r.ReadByte();
                if (length == 0) return null;
                var bytes = new byte[8];
                r.Read(bytes, 0, length - 3);
                var time = BitConverter.ToInt64(bytes, 0) * (long)Math.Pow(10, 7 - scale);
                return new DateTime(0).AddDays(r.ReadUInt16() | r.ReadByte() << 16).AddTicks(time);
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // N/VAR/CHAR, VAR/BINARY
            {
                var maxLength = r.ReadUInt16();
                if (type != 0xA5 && type != 0xAD) r.ReadBytes(5);
                byte[] bytes;
                if (maxLength == 0xFFFF) bytes = ReadPlp(r);
                else
                {
                    var length = r.ReadUInt16();
                    bytes = length == 0xFFFF ? null : r.ReadBytes(length);
                }
                return Decode(type, bytes);
            }
            case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
            {
                r.ReadInt32();
                if (type != 0x22) r.ReadBytes(5);
                var length = r.ReadInt32();
                return Decode(type, length == -1 ? null : r.ReadBytes(length));
            }
            default:
                // Parameter types not listed here, such as uniqueidentifier, money, date or time,
                // are not read in this stub, though SQL Server accepts them.
                throw new StatementException($"The stand-in does not read parameters of TDS type 0x{type:X2}.");
        }
    }

    static object Decode(byte type, byte[] bytes)
    {
        if (bytes == null) return null;
        if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(bytes);
        if (type == 0xA7 || type == 0xAF || type == 0x23) return Encoding.Latin1.GetString(bytes);
        return bytes;
    }

    static byte[] ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var bytes = new MemoryStream();
        for (uint chunk; (chunk = r.ReadUInt32()) != 0;) bytes.Write(r.ReadBytes((int)chunk));
        return bytes.ToArray();
    }

    void WriteResult(SqlEngine.Result result)
    {
        var kinds = result.Types.Select(Kind.Of).ToArray();
        w.Write((byte)0x81);
        w.Write((ushort)kinds.Length);
        for (var i = 0; i < kinds.Length; i++)
        {
            w.Write(0);
            w.Write((ushort)0x0001);
            kinds[i].WriteType(w);
            WriteBVarChar(result.Names[i]);
        }
        foreach (var row in result.Rows)
        {
            w.Write((byte)0xD1);
            for (var i = 0; i < kinds.Length; i++) kinds[i].WriteValue(w, row[i]);
        }
    }

    /// <summary>How a declared SQL type travels in TDS.</summary>
    sealed class Kind
    {
        byte token, size, precision, scale;

        public static Kind Of(string declared)
        {
            var m = Regex.Match(declared, @"^\s*(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+))?)?");
            var name = m.Groups[1].Value.ToLowerInvariant();
            switch (name)
            {
                case "bigint": return new Kind { token = 0x26, size = 8 };
                case "int": case "integer": return new Kind { token = 0x26, size = 4 };
                case "smallint": return new Kind { token = 0x26, size = 2 };
                case "tinyint": return new Kind { token = 0x26, size = 1 };
                case "bit": return new Kind { token = 0x68, size = 1 };
                case "decimal": case "numeric":
                    return new Kind { token = 0x6A, size = 17, precision = m.Groups[2].Success ? byte.Parse(m.Groups[2].Value) : (byte)18, scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0 };
                case "float": case "real": return new Kind { token = 0x6D, size = 8 };
                case "varbinary": case "binary": case "image": return new Kind { token = 0xA5 };
            }
            // Any type not listed above, including varchar, datetime2, date and time, is sent as
            // nvarchar of 8000 bytes or as datetime. Clients therefore see other column types than
            // SQL Server would report.
            return name.Contains("date") ? new Kind { token = 0x6F, size = 8 } : new Kind { token = 0xE7 };
        }

        public void WriteType(BinaryWriter w)
        {
            w.Write(token);
            if (token == 0xE7 || token == 0xA5) w.Write((ushort)8000); else w.Write(size);
            if (token == 0xE7) w.Write(Collation);
            if (token == 0x6A) { w.Write(precision); w.Write(scale); }
        }

        public void WriteValue(BinaryWriter w, object value)
        {
            if (value == null)
            {
                if (token == 0xE7 || token == 0xA5) w.Write(ushort.MaxValue); else w.Write((byte)0);
                return;
            }
            if (token == 0xE7 || token == 0xA5)
            {
                var bytes = value as byte[] ?? (token == 0xE7 ? Encoding.Unicode : Encoding.UTF8).GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write((ushort)bytes.Length);
                w.Write(bytes);
                return;
            }
            w.Write(size);
            switch (token)
            {
                case 0x26: w.Write(BitConverter.GetBytes(Convert.ToInt64(value, CultureInfo.InvariantCulture)), 0, size); break;
                case 0x68: w.Write((byte)(Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0)); break;
                case 0x6D: w.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture)); break;
                case 0x6F:
                    var time = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                    w.Write((time.Date - new DateTime(1900, 1, 1)).Days);
                    w.Write((uint)Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                case 0x6A:
                    var number = Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), scale);
                    var bits = decimal.GetBits(decimal.Truncate(Math.Abs(number) * (decimal)Math.Pow(10, scale)));
                    w.Write((byte)(number < 0 ? 0 : 1));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    break;
            }
        }
    }

    void Done(byte token, ushort status, ushort command, long rows)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(rows);
    }

    void Error(string message)
    {
        const string server = "SQL Server stand-in";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        // Every error carries number 50000, state 1 and class 16, where SQL Server sends a number
        // of its own for each error, so clients can tell errors apart only by their message.
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        WriteBVarChar(server);
        WriteBVarChar("");
        w.Write(1);
    }

    void EnvChange(byte type, string newValue, string oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(3 + (newValue.Length + oldValue.Length) * 2));
        w.Write(type);
        WriteBVarChar(newValue);
        WriteBVarChar(oldValue);
    }

    void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(3 + newValue.Length + oldValue.Length));
        w.Write(type);
        w.Write((byte)newValue.Length);
        w.Write(newValue);
        w.Write((byte)oldValue.Length);
        w.Write(oldValue);
    }

    void WriteBVarChar(string value)
    {
        w.Write((byte)value.Length);
        w.Write(Encoding.Unicode.GetBytes(value));
    }

    void WriteBigEndian(ushort value)
    {
        w.Write((byte)(value >> 8));
        w.Write((byte)value);
    }

    /// <summary>Sends what the handler wrote as one message, in packets no longer than the agreed size.</summary>
    void Flush()
    {
        var data = output.ToArray();
        output.SetLength(0);
        var offset = 0;
        byte id = 1;
        do
        {
            var length = Math.Min(packetSize - 8, data.Length - offset);
            var status = (byte)(offset + length == data.Length ? 1 : 0);
            stream.Write(new byte[] { 0x04, status, (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0 });
            stream.Write(data, offset, length);
            offset += length;
        } while (offset < data.Length);
    }
}
