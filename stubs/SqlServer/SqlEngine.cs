// Stands in for SQL Server's query engine: rewrites the T-SQL that the schema script, EF6's SQL Server provider and
// the tests send into SQLite's dialect and runs it on one SQLite database kept for the life of the process.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

sealed class StatementException : Exception
{
    public StatementException(string message) : base(message) { }
}

sealed class SqlEngine
{
    public sealed class Result
    {
        public string[] Names, Types;
        public List<object[]> Rows = new List<object[]>();
        public bool IsQuery, IsCounted;
        public int RowCount;
    }

    /// <summary>Held by one session for a request, or from BEGIN TRANSACTION to its end.</summary>
    public readonly SemaphoreSlim Gate = new SemaphoreSlim(1, 1);
    readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");

    public SqlEngine() { connection.Open(); }

    sqlite3 Db { get { return connection.Handle; } }

    /// <summary>Runs a batch that takes no parameters and whose results nobody reads.</summary>
    public void Execute(string sql) { Execute(sql, new Dictionary<string, object>(), _ => { }); }

    /// <summary>Runs every statement of a batch in turn, handing each one's result on.</summary>
    public void Execute(string sql, IDictionary<string, object> args, Action<Result> onResult)
    {
        sql = Rewrite(sql, args);
        while (!string.IsNullOrWhiteSpace(sql))
        {
            if (raw.sqlite3_prepare_v2(Db, sql, out sqlite3_stmt stmt, out string tail) != raw.SQLITE_OK) throw Error();
            try
            {
                if (stmt != null && !stmt.IsInvalid)
                    onResult(Run(stmt, sql.Substring(0, sql.Length - tail.Length), args));
            }
            finally { stmt?.Dispose(); }
            sql = tail;
        }
    }

    Result Run(sqlite3_stmt stmt, string text, IDictionary<string, object> args)
    {
        for (var i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
        {
            var name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
            if (!args.TryGetValue(name, out var value)) throw new StatementException($"Must declare the scalar variable \"{name}\".");
            Bind(stmt, i, value);
        }
        var count = raw.sqlite3_column_count(stmt);
        var result = new Result { Names = new string[count], Types = new string[count], IsQuery = count > 0 };
        int rc;
        while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
        {
            var row = new object[count];
            for (var i = 0; i < count; i++)
                switch (raw.sqlite3_column_type(stmt, i))
                {
                    case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                    case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                    case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                    case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                }
            result.Rows.Add(row);
        }
        if (rc != raw.SQLITE_DONE) throw Error();
        for (var i = 0; i < count; i++)
        {
            result.Names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
            // A computed column, which SQL Server types from its expression, is typed in this stub
            // from its values by Infer. Text wins over bytes, which win over float, and an empty
            // or all-null column comes out int.
            result.Types[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string() ?? Infer(result.Rows, i);
        }
        result.IsCounted = result.IsQuery || Regex.IsMatch(text, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
        result.RowCount = result.IsQuery ? result.Rows.Count : raw.sqlite3_changes(Db);
        return result;
    }

    /// <summary>The type of a computed column, such as COUNT(*), from the values it holds.</summary>
    static string Infer(List<object[]> rows, int column)
    {
        var values = rows.Select(r => r[column]).Where(v => v != null).ToList();
        if (values.Any(v => v is string)) return "nvarchar";
        if (values.Any(v => v is byte[])) return "varbinary";
        if (values.Any(v => v is double)) return "float";
        return values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? "int" : "bigint";
    }

    void Bind(sqlite3_stmt stmt, int index, object value)
    {
        switch (value)
        {
            case null: raw.sqlite3_bind_null(stmt, index); break;
            case bool b: raw.sqlite3_bind_int64(stmt, index, b ? 1 : 0); break;
            case long l: raw.sqlite3_bind_int64(stmt, index, l); break;
            // Decimals are bound as doubles here, so digits beyond double precision are lost,
            // whereas SQL Server keeps decimal parameters exact.
            case decimal d: raw.sqlite3_bind_double(stmt, index, (double)d); break;
            case double f: raw.sqlite3_bind_double(stmt, index, f); break;
            case DateTime t: raw.sqlite3_bind_text(stmt, index, t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)); break;
            case byte[] bytes: raw.sqlite3_bind_blob(stmt, index, bytes); break;
            default: raw.sqlite3_bind_text(stmt, index, value.ToString()); break;
        }
    }

    StatementException Error() { return new StatementException(raw.sqlite3_errmsg(Db).utf8_to_string()); }

    static string Rewrite(string sql, IDictionary<string, object> args)
    {
        sql = Regex.Replace(sql, @"(\[\w+\]\.)?\[dbo\]\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"(?<![\w\]'])N'", "'");
        // SET option statements such as SET NOCOUNT ON are removed and have no effect in this
        // stub, whereas SQL Server would then stop sending row counts.
        sql = Regex.Replace(sql, @"\bSET\s+(\w+\s*,\s*)*\w+\s+(ON|OFF)\b\s*;?", "", RegexOptions.IgnoreCase);

        // SQLite numbers only INTEGER PRIMARY KEY columns itself, so a trigger gives each IDENTITY column its next value.
        var table = Regex.Match(sql, @"CREATE\s+TABLE\s+\[?(\w+)\]?", RegexOptions.IgnoreCase).Groups[1].Value;
        // IDENTITY seed and increment are ignored here: a new row gets one more than the column's
        // current maximum, starting at 1. After the highest rows are deleted their numbers are
        // given out again, unlike SQL Server.
        foreach (Match identity in Regex.Matches(sql, @"\[?(\w+)\]?\s+\w+\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", RegexOptions.IgnoreCase))
        {
            var column = identity.Groups[1].Value;
            sql += $";\nCREATE TRIGGER [{table}_{column}_identity] AFTER INSERT ON [{table}] WHEN NEW.[{column}] IS NULL BEGIN " +
                   $"UPDATE [{table}] SET [{column}] = (SELECT IFNULL(MAX([{column}]), 0) + 1 FROM [{table}]) WHERE rowid = NEW.rowid; END";
        }
        sql = Regex.Replace(sql, @"IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?", "", RegexOptions.IgnoreCase);

        // TOP (n) after SELECT becomes LIMIT n at the end of that SELECT.
        Match top;
        while ((top = Regex.Match(sql, @"\bTOP\s*(?:\(\s*([^()]+?)\s*\)|(\d+))", RegexOptions.IgnoreCase)).Success)
        {
            var n = top.Groups[1].Success ? top.Groups[1].Value : top.Groups[2].Value;
            var value = args.TryGetValue(n, out var arg) ? arg : n;
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out var limit) && limit < 0)
                throw new StatementException("A TOP or FETCH clause contains an invalid value.");
            var end = ScopeEnd(sql, top.Index);
            sql = sql.Substring(0, top.Index) + sql.Substring(top.Index + top.Length, end - top.Index - top.Length) + " LIMIT " + n + sql.Substring(end);
        }
        return sql;
    }

    /// <summary>Where the statement or parenthesised query holding position start ends.</summary>
    static int ScopeEnd(string sql, int start)
    {
        var depth = 0;
        for (var i = start; i < sql.Length; i++)
        {
            var c = sql[i];
            if (c == '\'' || c == '[') i = sql.IndexOf(c == '[' ? ']' : '\'', i + 1);
            if (i < 0) break;
            if (c == '(') depth++;
            else if ((c == ')' && depth-- == 0) || (c == ';' && depth == 0)) return i;
        }
        return sql.Length;
    }
}
