// Part of the stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 as
// System.Data.SqlClient uses it (PRELOGIN without encryption, LOGIN7 with a SQL login, SQL
// batches and sp_executesql calls), answered with the tokens SQL Server sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    class TdsSession
    {
        const byte Batch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, Prelogin = 0x12;
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case and accent rules, sort id 52.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        static int lastSpid = 50;

        readonly Server server;
        readonly TcpClient client;
        readonly int spid = Interlocked.Increment(ref lastSpid);
        readonly MemoryStream buffer = new MemoryStream();
        readonly BinaryWriter writer;
        NetworkStream stream;
        int packetSize = 4096;
        Database database;

        public TdsSession(Server server, TcpClient client)
        {
            this.server = server;
            this.client = client;
            writer = new BinaryWriter(buffer, Encoding.Unicode);
        }

        public void Run()
        {
            try
            {
                stream = client.GetStream();
                while (true)
                {
                    byte type;
                    byte[] message = Receive(out type);
                    if (message == null)
                        break;
                    bool open = true;
                    switch (type)
                    {
                        case Prelogin:
                            WritePrelogin();
                            break;
                        case Login7:
                            open = Login(message);
                            break;
                        case Batch:
                        case Rpc:
                            if (database == null)
                            {
                                open = false;
                                break;
                            }
                            Request(type, message);
                            break;
                        case Attention:
                            // Requests are handled one at a time on this thread, so nothing is
                            // running when this arrives and it is only acknowledged; SQL Server
                            // would first cancel the running request.
                            WriteDone(Done, DoneAttention, 0, 0);
                            break;
                        // Message types not listed above get error 50000 here, including the
                        // transaction manager requests that SqlConnection.BeginTransaction sends,
                        // whereas SQL Server serves them.
                        default:
                            WriteError(new SqlFailure(50000, 16, "TDS message type " + type + " is not supported."));
                            WriteDone(Done, DoneError, 0, 0);
                            break;
                    }
                    Send();
                    if (!open)
                        break;
                }
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
            catch (Exception e)
            {
                // A request this stand-in cannot read ends only its own connection.
                Console.Error.WriteLine(e);
            }
            finally
            {
                if (database != null)
                    database.Dispose();
                client.Close();
            }
        }

        /// <summary>Reads packets up to the end of one message; null when the client has gone.</summary>
        byte[] Receive(out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                type = 0;
                if (!ReadFully(header))
                    return null;
                type = header[0];
                var body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(body))
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        bool ReadFully(byte[] data)
        {
            int done = 0;
            while (done < data.Length)
            {
                int n = stream.Read(data, done, data.Length - done);
                if (n <= 0)
                    return false;
                done += n;
            }
            return true;
        }

        /// <summary>Sends what the writer holds as one reply message, cut into packets.</summary>
        void Send()
        {
            writer.Flush();
            byte[] data = buffer.ToArray();
            buffer.SetLength(0);
            if (data.Length == 0)
                return;
            int offset = 0;
            byte packet = 1;
            while (offset < data.Length)
            {
                int size = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + size == data.Length;
                byte[] header = { Reply, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), (byte)(spid >> 8), (byte)spid, packet++, 0 };
                stream.Write(header, 0, header.Length);
                stream.Write(data, offset, size);
                offset += size;
            }
            stream.Flush();
        }

        void WritePrelogin()
        {
            // Options VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, then the data.
            byte[] options = { 0, 1, 2, 3, 4 };
            int[] lengths = { 6, 1, 1, 0, 1 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                writer.Write(options[i]);
                writer.Write((byte)(offset >> 8));
                writer.Write((byte)offset);
                writer.Write((byte)(lengths[i] >> 8));
                writer.Write((byte)lengths[i]);
                offset += lengths[i];
            }
            writer.Write((byte)0xFF);
            writer.Write(new byte[] { 11, 0, 0, 0, 0, 0 });
            // Encryption is always refused, so a client that demands it cannot connect; SQL Server
            // can negotiate TLS at this point.
            writer.Write((byte)2);
            writer.Write((byte)0);
            writer.Write((byte)0);
        }

        bool Login(byte[] message)
        {
            int requested = BitConverter.ToInt32(message, 8);
            string user = LoginText(message, 40);
            var secret = new byte[BitConverter.ToUInt16(message, 46) * 2];
            Array.Copy(message, BitConverter.ToUInt16(message, 44), secret, 0, secret.Length);
            for (int i = 0; i < secret.Length; i++)
            {
                int b = secret[i] ^ 0xA5;
                secret[i] = (byte)((b >> 4) | ((b & 0x0F) << 4));
            }
            string password = Encoding.Unicode.GetString(secret);
            string name = LoginText(message, 68);
            // One fixed user name and password is checked, and there is no Windows authentication;
            // SQL Server keeps many logins.
            if (user != server.User || password != server.Password)
            {
                WriteError(new SqlFailure(18456, 14, "Login failed for user '" + user + "'."));
                WriteDone(Done, DoneError, 0, 0);
                return false;
            }
            string file = server.FindDatabase(name);
            if (file == null)
            {
                WriteError(new SqlFailure(4060, 11, "Cannot open database \"" + name + "\" requested by the login. The login failed."));
                WriteDone(Done, DoneError, 0, 0);
                return false;
            }
            database = server.Open(file);
            int size = requested >= 512 && requested <= 32767 ? requested : packetSize;
            WriteEnvChange(1, Text(name), Text("master"));
            WriteEnvChange(7, Bytes(Collation), Bytes(new byte[0]));
            WriteEnvChange(4, Text(size.ToString(CultureInfo.InvariantCulture)), Text(packetSize.ToString(CultureInfo.InvariantCulture)));
            const string program = "Microsoft SQL Server";
            writer.Write((byte)0xAD);
            writer.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            writer.Write((byte)1);
            writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            writer.Write((byte)program.Length);
            writer.Write(Encoding.Unicode.GetBytes(program));
            writer.Write(new byte[] { 11, 0, 0, 0 });
            WriteDone(Done, 0, 0, 0);
            packetSize = size;
            return true;
        }

        static string LoginText(byte[] message, int position)
        {
            return Encoding.Unicode.GetString(message, BitConverter.ToUInt16(message, position), BitConverter.ToUInt16(message, position + 2) * 2);
        }

        static byte[] Text(string value)
        {
            var bytes = new byte[1 + value.Length * 2];
            bytes[0] = (byte)value.Length;
            Encoding.Unicode.GetBytes(value, 0, value.Length, bytes, 1);
            return bytes;
        }

        static byte[] Bytes(byte[] value)
        {
            var bytes = new byte[1 + value.Length];
            bytes[0] = (byte)value.Length;
            value.CopyTo(bytes, 1);
            return bytes;
        }

        void WriteEnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            writer.Write((byte)0xE3);
            writer.Write((ushort)(1 + newValue.Length + oldValue.Length));
            writer.Write(type);
            writer.Write(newValue);
            writer.Write(oldValue);
        }

        /// <summary>A SQL batch, or an RPC call of sp_executesql with its parameters.</summary>
        void Request(byte type, byte[] message)
        {
            // ALL_HEADERS (transaction descriptor and the like) come first; nothing in them is needed.
            int position = BitConverter.ToInt32(message, 0);
            if (type == Batch)
            {
                string sql = Encoding.Unicode.GetString(message, position, message.Length - position);
                WriteResults(database.Execute(sql, new Dictionary<string, object>(), new string[0]), false);
                return;
            }
            try
            {
                string procedure;
                int length = BitConverter.ToUInt16(message, position);
                position += 2;
                if (length == 0xFFFF)
                {
                    int id = BitConverter.ToUInt16(message, position);
                    procedure = id == 10 ? "sp_executesql" : "procedure " + id;
                    position += 2;
                }
                else
                {
                    procedure = Encoding.Unicode.GetString(message, position, length * 2);
                    position += length * 2;
                }
                position += 2;
                var values = new List<object>();
                var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                var stringParameters = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                while (position < message.Length)
                {
                    int nameLength = message[position++];
                    string name = Encoding.Unicode.GetString(message, position, nameLength * 2);
                    // The byte skipped here carries the output-parameter flag, and no RETURNVALUE
                    // token is ever written, so unlike SQL Server this stub never sends output
                    // parameters back.
                    position += nameLength * 2 + 1;
                    bool isString;
                    object value = ReadValue(message, ref position, out isString);
                    values.Add(value);
                    if (values.Count > 2)
                    {
                        parameters[name] = value ?? DBNull.Value;
                        if (isString)
                            stringParameters.Add(name);
                    }
                }
                // Only sp_executesql is run; any other procedure name or id gets error 2812, where
                // SQL Server would run the stored procedure.
                if (!procedure.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    throw new SqlFailure(2812, 16, "Could not find stored procedure '" + procedure + "'.");
                if (values.Count == 0 || !(values[0] is string))
                    throw new SqlFailure(214, 16, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
                WriteResults(database.Execute((string)values[0], parameters, stringParameters), true);
            }
            catch (SqlFailure failure)
            {
                WriteError(failure);
                WriteDone(DoneProc, DoneError, 0, 0);
            }
        }

        /// <summary>Reads one RPC parameter (TYPE_INFO and value) into a value for SQLite.</summary>
        static object ReadValue(byte[] m, ref int p, out bool isString)
        {
            byte type = m[p++];
            isString = false;
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                {
                    p++;
                    int length = m[p++];
                    int at = p;
                    p += length;
                    if (length == 0)
                        return null;
                    if (type == 0x26)
                        return length == 1 ? m[at] : length == 2 ? BitConverter.ToInt16(m, at) : length == 4 ? BitConverter.ToInt32(m, at) : BitConverter.ToInt64(m, at);
                    if (type == 0x68)
                        return m[at] != 0 ? 1L : 0L;
                    if (type == 0x6D)
                        return length == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                    DateTime date = length == 4
                        ? Epoch.AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2))
                        : Epoch.AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, at + 4) * 10 / 3.0));
                    return date.ToString(Translator.DateFormat, CultureInfo.InvariantCulture);
                }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                case 0xA5: // VARBINARY
                case 0xAD: // BINARY
                {
                    int max = BitConverter.ToUInt16(m, p);
                    p += 2;
                    bool text = type != 0xA5 && type != 0xAD;
                    // The parameter's collation is skipped, and Decode reads single-byte text as
                    // code page 1252 whatever that collation is; SQL Server would use the
                    // collation's own code page.
                    if (text)
                        p += 5;
                    byte[] bytes;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(m, p);
                        p += 8;
                        if (total == ulong.MaxValue)
                            return null;
                        var chunks = new MemoryStream();
                        int chunk;
                        while ((chunk = BitConverter.ToInt32(m, p)) != 0)
                        {
                            chunks.Write(m, p + 4, chunk);
                            p += 4 + chunk;
                        }
                        p += 4;
                        bytes = chunks.ToArray();
                    }
                    else
                    {
                        int length = BitConverter.ToUInt16(m, p);
                        p += 2;
                        if (length == 0xFFFF)
                            return null;
                        bytes = new byte[length];
                        Array.Copy(m, p, bytes, 0, length);
                        p += length;
                    }
                    isString = text;
                    return Decode(type, bytes);
                }
                case 0x63: // NTEXT
                case 0x23: // TEXT
                case 0x22: // IMAGE
                {
                    p += type == 0x22 ? 4 : 9;
                    int length = BitConverter.ToInt32(m, p);
                    p += 4;
                    if (length < 0)
                        return null;
                    var bytes = new byte[length];
                    Array.Copy(m, p, bytes, 0, length);
                    p += length;
                    isString = type != 0x22;
                    return Decode(type, bytes);
                }
                default:
                    // Types such as decimal, uniqueidentifier, datetime2 or money land here and
                    // are refused, though SQL Server accepts them.
                    throw new SqlFailure(8016, 16, "Parameters of TDS type 0x" + type.ToString("X2") + " are not supported.");
            }
        }

        static object Decode(byte type, byte[] bytes)
        {
            if (type == 0xE7 || type == 0xEF || type == 0x63)
                return Encoding.Unicode.GetString(bytes);
            if (type == 0xA7 || type == 0xAF || type == 0x23)
                return Encoding.GetEncoding(1252).GetString(bytes);
            return bytes;
        }

        void WriteResults(List<Result> results, bool rpc)
        {
            bool failed = false;
            for (int i = 0; i < results.Count; i++)
            {
                Result result = results[i];
                ushort more = rpc || i < results.Count - 1 ? DoneMore : (ushort)0;
                if (result.Error != null)
                {
                    WriteError(result.Error);
                    WriteDone(rpc ? DoneInProc : Done, (ushort)(DoneError | more), 0, 0);
                    failed = true;
                    continue;
                }
                if (result.Columns != null)
                {
                    WriteColumns(result.Columns);
                    foreach (object[] row in result.Rows)
                        WriteRow(result.Columns, row);
                }
                ushort status = (ushort)(more | (result.Counted ? DoneCount : 0));
                WriteDone(rpc ? DoneInProc : Done, status, (ushort)(result.Columns != null ? 0xC1 : 0), result.Count);
            }
            if (rpc)
            {
                writer.Write((byte)0x79);
                writer.Write(failed ? 1 : 0);
                WriteDone(DoneProc, failed ? DoneError : (ushort)0, 0, 0);
            }
            else if (results.Count == 0)
            {
                WriteDone(Done, 0, 0, 0);
            }
        }

        void WriteDone(byte token, ushort status, ushort command, long count)
        {
            writer.Write(token);
            writer.Write(status);
            writer.Write(command);
            writer.Write(count);
        }

        void WriteError(SqlFailure failure)
        {
            string message = failure.Message;
            string serverName = "127.0.0.1";
            writer.Write((byte)0xAA);
            writer.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + serverName.Length * 2 + 1 + 4));
            writer.Write(failure.Number);
            writer.Write((byte)1);
            writer.Write(failure.Class);
            writer.Write((ushort)message.Length);
            writer.Write(Encoding.Unicode.GetBytes(message));
            writer.Write((byte)serverName.Length);
            writer.Write(Encoding.Unicode.GetBytes(serverName));
            writer.Write((byte)0);
            // State and line number are always 1 and the procedure name is empty, where SQL Server
            // reports the actual ones.
            writer.Write(1);
        }

        void WriteColumns(List<Column> columns)
        {
            writer.Write((byte)0x81);
            writer.Write((ushort)columns.Count);
            foreach (Column column in columns)
            {
                writer.Write(0u);
                // Every column is marked nullable with user type 0, whereas SQL Server reports
                // each column's real nullability.
                writer.Write((ushort)0x0001);
                switch (column.Type)
                {
                    case WireType.TinyInt:
                    case WireType.SmallInt:
                    case WireType.Int:
                    case WireType.BigInt:
                        writer.Write((byte)0x26);
                        writer.Write(IntSize(column.Type));
                        break;
                    case WireType.Bit:
                        writer.Write(new byte[] { 0x68, 1 });
                        break;
                    case WireType.DateTime:
                        writer.Write(new byte[] { 0x6F, 8 });
                        break;
                    case WireType.Float:
                        writer.Write(new byte[] { 0x6D, 8 });
                        break;
                    case WireType.VarBinary:
                        writer.Write((byte)0xA5);
                        writer.Write((ushort)0xFFFF);
                        break;
                    // Every column that is not an integer, bit, datetime, float or varbinary is
                    // described as nvarchar(max), so char, varchar and sized types are not
                    // reported as SQL Server would report them.
                    default:
                        writer.Write((byte)0xE7);
                        writer.Write((ushort)0xFFFF);
                        writer.Write(Collation);
                        break;
                }
                writer.Write(Text(column.Name));
            }
        }

        static byte IntSize(WireType type)
        {
            return (byte)(type == WireType.TinyInt ? 1 : type == WireType.SmallInt ? 2 : type == WireType.Int ? 4 : 8);
        }

        void WriteRow(List<Column> columns, object[] row)
        {
            writer.Write((byte)0xD1);
            for (int i = 0; i < columns.Count; i++)
            {
                object value = row[i];
                WireType type = columns[i].Type;
                if (type == WireType.NVarChar || type == WireType.VarBinary)
                {
                    if (value == null)
                    {
                        writer.Write(ulong.MaxValue);
                        continue;
                    }
                    byte[] bytes = value as byte[] ?? Encoding.Unicode.GetBytes((string)value);
                    writer.Write((ulong)bytes.Length);
                    if (bytes.Length > 0)
                    {
                        writer.Write(bytes.Length);
                        writer.Write(bytes);
                    }
                    writer.Write(0);
                    continue;
                }
                if (value == null)
                {
                    writer.Write((byte)0);
                    continue;
                }
                switch (type)
                {
                    case WireType.Bit:
                        writer.Write((byte)1);
                        writer.Write((byte)((bool)value ? 1 : 0));
                        break;
                    case WireType.DateTime:
                        var date = (DateTime)value;
                        long ticks = (long)Math.Round(date.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        writer.Write((byte)8);
                        writer.Write((int)(date.Date - Epoch).TotalDays);
                        writer.Write((uint)Math.Min(ticks, 25919999));
                        break;
                    case WireType.Float:
                        writer.Write((byte)8);
                        writer.Write((double)value);
                        break;
                    default:
                        long number = (long)value;
                        byte size = IntSize(type);
                        writer.Write(size);
                        if (size == 1)
                            writer.Write((byte)number);
                        else if (size == 2)
                            writer.Write((short)number);
                        else if (size == 4)
                            writer.Write((int)number);
                        else
                            writer.Write(number);
                        break;
                }
            }
        }
    }
}
