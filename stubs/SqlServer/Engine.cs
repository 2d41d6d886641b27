// Part of the stand-in for Microsoft SQL Server: keeps each database in one SQLite file of the
// data folder and runs T-SQL statements on it, giving back rows typed as SQL Server types them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>The SQL Server types that results are sent as.</summary>
    enum WireType
    {
        TinyInt,
        SmallInt,
        Int,
        BigInt,
        Bit,
        DateTime,
        Float,
        NVarChar,
        VarBinary
    }

    class Column
    {
        public string Name;
        public WireType Type;
    }

    /// <summary>What one statement gave: rows (when Columns is set), a row count, or an error.</summary>
    class Result
    {
        public List<Column> Columns;
        public List<object[]> Rows = new List<object[]>();
        public long Count;
        public bool Counted;
        public SqlFailure Error;
    }

    /// <summary>An error to report with SQL Server's number for it.</summary>
    class SqlFailure : Exception
    {
        public readonly int Number;
        public readonly byte Class;

        public SqlFailure(int number, byte severity, string message) : base(message)
        {
            Number = number;
            Class = severity;
        }
    }

    /// <summary>The data folder, the one login, and a lock per database file.</summary>
    class Server
    {
        public readonly string DataFolder;
        public readonly string User;
        public readonly string Password;
        readonly Dictionary<string, object> locks = new Dictionary<string, object>();

        public Server(string dataFolder, string user, string password)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            User = user;
            Password = password;
        }

        /// <summary>The file of a database, found ignoring case, or null when there is none.</summary>
        public string FindDatabase(string name)
        {
            if (name.Length == 0 || Path.GetFileName(name) != name)
                return null;
            foreach (string file in Directory.GetFiles(DataFolder, "*.sqlite"))
            {
                if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    return file;
            }
            return null;
        }

        public Database Open(string file)
        {
            object gate;
            lock (locks)
            {
                if (!locks.TryGetValue(file, out gate))
                {
                    gate = new object();
                    locks.Add(file, gate);
                }
            }
            return new Database(file, gate);
        }

        /// <summary>Runs a script of GO-separated batches, creating the database when missing; returns an error or null.</summary>
        public string RunScript(string name, string script)
        {
            string file = FindDatabase(name) ?? Path.Combine(DataFolder, name + ".sqlite");
            using (Database database = Open(file))
            {
                foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    foreach (Result result in database.Execute(batch, new Dictionary<string, object>(), new HashSet<string>()))
                    {
                        if (result.Error != null)
                            return result.Error.Message;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// T-SQL's DATEADD(part, n, date) on dates as they are stored; the translator gives the part as
    /// text. Mono.Data.Sqlite registers every class bearing SqliteFunction in the loaded assemblies.
    /// </summary>
    [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateAdd : SqliteFunction
    {
        protected static readonly Dictionary<string, long> Ticks = new Dictionary<string, long>
        {
            { "week", 7 * TimeSpan.TicksPerDay }, { "day", TimeSpan.TicksPerDay }, { "hour", TimeSpan.TicksPerHour },
            { "minute", TimeSpan.TicksPerMinute }, { "second", TimeSpan.TicksPerSecond }
        };

        public override object Invoke(object[] args)
        {
            DateTime date;
            if (args[1] is DBNull || !Date(args[2], out date))
                return null;
            int n = (int)System.Convert.ToDouble(args[1], CultureInfo.InvariantCulture);
            string part = (string)args[0];
            // Only "year", "month" and the parts in Ticks are known. Any other part that SQL
            // Server accepts, such as quarter, dayofyear or millisecond, fails here on the Ticks
            // lookup.
            date = part == "year" ? date.AddYears(n) : part == "month" ? date.AddMonths(n) : date.AddTicks(n * Ticks[part]);
            return date.ToString(Translator.DateFormat, CultureInfo.InvariantCulture);
        }

        protected static bool Date(object value, out DateTime date)
        {
            return Translator.TryDate(System.Convert.ToString(value, CultureInfo.InvariantCulture), out date);
        }
    }

    /// <summary>T-SQL's DATEDIFF(part, start, end): the number of the part's boundaries crossed, as SQL Server counts.</summary>
    [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiff : DateAdd
    {
        public override object Invoke(object[] args)
        {
            DateTime start, end;
            if (!Date(args[1], out start) || !Date(args[2], out end))
                return null;
            // As in DATEADD, only year, month and the Ticks parts are counted here, where SQL
            // Server accepts more parts.
            return Boundaries(end, (string)args[0]) - Boundaries(start, (string)args[0]);
        }

        static long Boundaries(DateTime date, string part)
        {
            if (part == "year")
                return date.Year;
            if (part == "month")
                return date.Year * 12 + date.Month;
            // 1 January of year 1 was a Monday: a day more puts the week boundaries on Sundays.
            return (date.Ticks + (part == "week" ? TimeSpan.TicksPerDay : 0)) / Ticks[part];
        }
    }

    /// <summary>One client's connection to one database file.</summary>
    class Database : IDisposable
    {
        static readonly Regex StoredDate = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
        readonly SqliteConnection connection;
        readonly object gate;

        public Database(string file, object gate)
        {
            this.gate = gate;
            connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        /// <summary>
        /// Runs each statement of a batch, stopping after the first that fails. Parameter names
        /// keep their @; <paramref name="stringParameters"/> lists those holding text.
        /// </summary>
        public List<Result> Execute(string batch, Dictionary<string, object> parameters, ICollection<string> stringParameters)
        {
            var results = new List<Result>();
            lock (gate)
            {
                foreach (List<Token> statement in Translator.Split(batch))
                {
                    try
                    {
                        Run(statement, parameters, stringParameters, results);
                    }
                    catch (SqlFailure failure)
                    {
                        results.Add(new Result { Error = failure });
                        // Every failure ends the batch here. SQL Server goes on with the next
                        // statement after many run-time errors, such as a duplicate key.
                        break;
                    }
                    catch (Exception e)
                    {
                        results.Add(new Result { Error = Failure(e) });
                        break;
                    }
                }
            }
            return results;
        }

        void Run(List<Token> tokens, Dictionary<string, object> parameters, ICollection<string> stringParameters, List<Result> results)
        {
            Token first = tokens[0];
            // Only EXISTS and OBJECT_ID conditions are read, and Condition raises error 102 for
            // any other. SQL Server takes any Boolean expression after IF.
            if (first.Is("IF"))
            {
                int rest;
                if (Condition(tokens, parameters, stringParameters, out rest))
                    Run(tokens.GetRange(rest, tokens.Count - rest), parameters, stringParameters, results);
                return;
            }
            if (first.Is("SET") && tokens.Count == 5 && (tokens[4].Is("ON") || tokens[4].Is("OFF")))
            {
                // Session options such as SET NOCOUNT ON have no counterpart here.
                results.Add(new Result());
                return;
            }
            results.Add(Query(tokens, parameters, stringParameters));
        }

        /// <summary>
        /// Reads "IF [NOT] EXISTS (query)" or "IF OBJECT_ID('name'[, 'U']) IS [NOT] NULL" and
        /// gives the index of the statement that follows it.
        /// </summary>
        bool Condition(List<Token> tokens, Dictionary<string, object> parameters, ICollection<string> stringParameters, out int rest)
        {
            int i = Translator.Next(tokens, 0);
            bool not = tokens[i].Is("NOT");
            if (not)
                i = Translator.Next(tokens, i);
            bool result;
            if (tokens[i].Is("EXISTS"))
            {
                int open = Translator.Next(tokens, i);
                int close = Close(tokens, open);
                Result query = Query(tokens.GetRange(open + 1, close - open - 1), parameters, stringParameters);
                result = query.Rows.Count > 0;
                rest = close + 1;
            }
            else if (tokens[i].Is("OBJECT_ID"))
            {
                int open = Translator.Next(tokens, i);
                int close = Close(tokens, open);
                string name = tokens[Translator.Next(tokens, open)].Text;
                name = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']', '"');
                int index = Translator.Next(tokens, close);
                if (!tokens[index].Is("IS"))
                    throw new SqlFailure(102, 15, "Incorrect syntax near 'OBJECT_ID'.");
                index = Translator.Next(tokens, index);
                bool isNot = tokens[index].Is("NOT");
                if (isNot)
                    index = Translator.Next(tokens, index);
                bool exists;
                // Any table or view of that name counts, and the type argument is ignored. So
                // OBJECT_ID('name', 'U') finds a view here, while SQL Server gives NULL for it.
                using (var command = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type IN ('table', 'view') AND name = @name COLLATE NOCASE", connection))
                {
                    command.Parameters.Add(new SqliteParameter("@name", name));
                    exists = System.Convert.ToInt64(command.ExecuteScalar()) > 0;
                }
                result = isNot ? exists : !exists;
                rest = index + 1;
            }
            else
            {
                throw new SqlFailure(102, 15, "Incorrect syntax near '" + tokens[i].Text + "'.");
            }
            rest = Translator.Next(tokens, rest - 1);
            if (rest < 0)
                throw new SqlFailure(102, 15, "Incorrect syntax near the end of the IF statement.");
            return not ? !result : result;
        }

        static int Close(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("("))
                    depth++;
                else if (tokens[i].IsSymbol(")") && --depth == 0)
                    return i;
            }
            throw new SqlFailure(102, 15, "Incorrect syntax: a parenthesis is not closed.");
        }

        Result Query(List<Token> tokens, Dictionary<string, object> parameters, ICollection<string> stringParameters)
        {
            string sql = Translator.Translate(tokens, stringParameters);
            var result = new Result();
            string verb = tokens[Translator.Next(tokens, -1)].Upper;
            result.Counted = verb == "INSERT" || verb == "UPDATE" || verb == "DELETE";
            using (var command = new SqliteCommand(sql, connection))
            {
                var bound = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (Token token in tokens)
                {
                    if (token.Kind != TokenKind.Word || !token.Text.StartsWith("@") || token.Text.StartsWith("@@") || !bound.Add(token.Text))
                        continue;
                    object value;
                    if (!parameters.TryGetValue(token.Text, out value))
                        throw new SqlFailure(137, 15, "Must declare the scalar variable \"" + token.Text + "\".");
                    command.Parameters.Add(new SqliteParameter(token.Text, value));
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        result.Count = reader.RecordsAffected;
                        return result;
                    }
                    var declared = new string[reader.FieldCount];
                    result.Columns = new List<Column>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        try
                        {
                            declared[i] = reader.GetDataTypeName(i) ?? "";
                        }
                        catch (Exception)
                        {
                            declared[i] = "";
                        }
                        result.Columns.Add(new Column { Name = reader.GetName(i) });
                    }
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            try
                            {
                                row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            }
                            catch (Exception)
                            {
                                // A value that does not read as its declared type goes back as NULL.
                                row[i] = null;
                            }
                        }
                        result.Rows.Add(row);
                    }
                    for (int i = 0; i < declared.Length; i++)
                        result.Columns[i].Type = declared[i].Length > 0 ? Declared(declared[i]) : Inferred(result.Rows, i);
                    foreach (object[] row in result.Rows)
                    {
                        for (int i = 0; i < row.Length; i++)
                            row[i] = Convert(row[i], result.Columns[i].Type);
                    }
                    result.Count = result.Rows.Count;
                    result.Counted = true;
                }
            }
            return result;
        }

        /// <summary>The SQL Server type for a column's declared type, e.g. NVARCHAR(50) or DATETIME.</summary>
        static WireType Declared(string declared)
        {
            string type = declared.ToUpperInvariant();
            if (type.Contains("BIGINT"))
                return WireType.BigInt;
            if (type.Contains("SMALLINT"))
                return WireType.SmallInt;
            if (type.Contains("TINYINT"))
                return WireType.TinyInt;
            if (type.Contains("INT"))
                return WireType.Int;
            if (type.StartsWith("BIT"))
                return WireType.Bit;
            if (type.Contains("DATE"))
                return WireType.DateTime;
            // DECIMAL, NUMERIC and MONEY columns are sent as float here, so they lose the exact
            // decimal values SQL Server returns.
            if (type.Contains("FLOAT") || type.Contains("REAL") || type.Contains("DOUB") || type.Contains("DECIMAL") || type.Contains("NUMERIC") || type.Contains("MONEY"))
                return WireType.Float;
            if (type.Contains("BINARY") || type.Contains("IMAGE") || type.Contains("BLOB"))
                return WireType.VarBinary;
            // Any other declared type goes out as nvarchar, including non-Unicode CHAR and
            // VARCHAR, which SQL Server sends as varchar.
            return WireType.NVarChar;
        }

        /// <summary>The type of an expression column (COUNT(*), MAX(...), a literal) from its values.</summary>
        static WireType Inferred(List<object[]> rows, int column)
        {
            WireType? type = null;
            foreach (object[] row in rows)
            {
                object value = row[column];
                WireType current;
                if (value == null)
                    continue;
                if (value is long || value is int)
                {
                    long number = System.Convert.ToInt64(value);
                    current = number >= int.MinValue && number <= int.MaxValue ? WireType.Int : WireType.BigInt;
                }
                else if (value is double)
                    current = WireType.Float;
                else if (value is byte[])
                    current = WireType.VarBinary;
                else if (value is string && StoredDate.IsMatch((string)value))
                    current = WireType.DateTime;
                else
                    return WireType.NVarChar;
                if (type != null && type != current)
                {
                    // Mixed numbers widen (int, bigint, float); any other mix is sent as text.
                    bool numbers = Numeric(type.Value) && Numeric(current);
                    if (!numbers)
                        return WireType.NVarChar;
                    current = (WireType)Math.Max((int)type.Value, (int)current);
                }
                type = current;
            }
            // SQL Server types an expression column from the expression itself. Here the type is
            // read from the values, so a column that is all NULL or has no rows is sent as int.
            return type ?? WireType.Int;
        }

        static bool Numeric(WireType type)
        {
            return type == WireType.Int || type == WireType.BigInt || type == WireType.Float;
        }

        /// <summary>Turns a value read from SQLite into the CLR value of its column's SQL Server type.</summary>
        static object Convert(object value, WireType type)
        {
            if (value == null)
                return null;
            try
            {
                switch (type)
                {
                    case WireType.TinyInt:
                    case WireType.SmallInt:
                    case WireType.Int:
                    case WireType.BigInt:
                        return value is string ? long.Parse((string)value, CultureInfo.InvariantCulture) : System.Convert.ToInt64(value);
                    case WireType.Bit:
                        return value is bool ? (bool)value : System.Convert.ToInt64(value) != 0;
                    case WireType.DateTime:
                        DateTime date;
                        if (value is DateTime)
                            return value;
                        return Translator.TryDate(System.Convert.ToString(value, CultureInfo.InvariantCulture), out date) ? (object)date : null;
                    case WireType.Float:
                        return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    case WireType.VarBinary:
                        return value as byte[] ?? System.Text.Encoding.UTF8.GetBytes(System.Convert.ToString(value, CultureInfo.InvariantCulture));
                    default:
                        if (value is DateTime)
                            return ((DateTime)value).ToString(Translator.DateFormat, CultureInfo.InvariantCulture);
                        if (value is bool)
                            return (bool)value ? "1" : "0";
                        return System.Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (InvalidCastException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }

        /// <summary>SQL Server's number and wording for the commonest SQLite errors.</summary>
        static SqlFailure Failure(Exception e)
        {
            string message = e.Message;
            Match match = Regex.Match(message, @"no such table: (?:\w+\.)?(\S+)");
            if (match.Success)
                return new SqlFailure(208, 16, "Invalid object name '" + match.Groups[1].Value + "'.");
            match = Regex.Match(message, @"no such column: (\S+)");
            if (match.Success)
                return new SqlFailure(207, 16, "Invalid column name '" + match.Groups[1].Value + "'.");
            match = Regex.Match(message, "near \"([^\"]*)\": syntax error");
            if (match.Success)
                return new SqlFailure(102, 15, "Incorrect syntax near '" + match.Groups[1].Value + "'.");
            message = message.Replace("SQLite error", "").Trim();
            // Any other SQLite error keeps its own text and gets number 50000, which SQL Server
            // uses for user-raised messages, not the number SQL Server would give for that error.
            return new SqlFailure(50000, 16, message);
        }
    }
}
