// SQL Server stand-in for tests and runs (not a real SQL Server): runs translated statements on
// SQLite (Microsoft.Data.Sqlite's connection, SQLitePCL's statement calls) and types the result columns.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer
{
    enum CT { Int, Bit, Float, DateTime, NVarChar, VarBinary }

    sealed class Col
    {
        public string Name;
        public CT Type;
        public int Size;          // Int 1/2/4/8, Float 4/8, NVarChar/VarBinary bytes (-1 = max, sent as PLP)
        public bool Identity, Base;
    }

    sealed class Result
    {
        public List<Col> Cols;    // null for a statement without a row set
        public List<object[]> Rows = new();
        public long Count;
        public bool HasCount;
        public ushort CurCmd;     // 0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE
    }

    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    sealed class Db : IDisposable
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd" };
        static readonly Dictionary<string, string> identity = new(StringComparer.OrdinalIgnoreCase);  // "table.col" -> declared type
        static string path;

        readonly SqliteConnection conn;
        readonly sqlite3 h;
        public bool FmtOnly;

        public Db()
        {
            conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            h = conn.Handle;
            // A locked database is waited on for 15 s and then fails as error 50000. SQL Server's
            // default lock timeout waits indefinitely.
            raw.sqlite3_busy_timeout(h, 15000);
        }

        public void Dispose() => conn.Dispose();

        /// <summary>Opens (or creates) the database file; runs the init script when the file is new.</summary>
        public static bool Init(string dbPath, string initScript)
        {
            path = dbPath;
            using var db = new Db();
            db.Raw("PRAGMA journal_mode=WAL");
            db.Raw("CREATE TABLE IF NOT EXISTS _standin_identity (tbl TEXT, col TEXT, decl TEXT, PRIMARY KEY (tbl, col))");
            var known = new List<Result>();
            db.Execute("SELECT tbl, col, decl FROM _standin_identity", null, known);
            foreach (var r in known[0].Rows) identity[r[0] + "." + r[1]] = (string)r[2];
            if (initScript == null) return true;
            foreach (var part in SqlTranslate.SplitGo(initScript))
            {
                try { db.Execute(part, null, new List<Result>()); }
                catch (SqlError e) { Console.WriteLine($"init script error {e.Number}: {e.Message}\n  in: {part.Trim()}"); return false; }
            }
            return true;
        }

        void Raw(string sql)
        {
            if (raw.sqlite3_exec(h, sql) != raw.SQLITE_OK) throw Error();
        }

        /// <summary>Back to a fresh session (pooled connection reuse).</summary>
        public void Reset(bool rollback)
        {
            FmtOnly = false;
            if (rollback && raw.sqlite3_get_autocommit(h) == 0) Raw("ROLLBACK");
        }

        public void Tran(string verb)
        {
            // Any verb other than BEGIN is skipped when no transaction is open, so a stray COMMIT
            // or ROLLBACK succeeds silently, where SQL Server raises an error.
            if (verb == "BEGIN" || raw.sqlite3_get_autocommit(h) == 0) Raw(verb);
        }

        SqlError Error()
        {
            string m = raw.sqlite3_errmsg(h).utf8_to_string() ?? "SQLite error";
            // Only these SQLite messages get SQL Server numbers. Any other failure, such as a
            // foreign key violation or a lock timeout, comes back as 50000, and every uniqueness
            // failure is 2627, never SQL Server's 2601 for a unique index.
            int n = m.Contains("syntax error") || m.Contains("incomplete input") ? 102 : m.StartsWith("no such table") ? 208
                : m.StartsWith("no such column") ? 207 : m.StartsWith("no such function") ? 195 : m.Contains("UNIQUE constraint") ? 2627 : m.Contains("NOT NULL constraint") ? 515 : m.StartsWith("duplicate column") ? 2705 : 50000;
            return new SqlError(n, m);
        }

        /// <summary>Runs a T-SQL batch; each statement adds its Result. Throws SqlError at the first failure.</summary>
        public void Execute(string sql, IReadOnlyDictionary<string, object> prms, List<Result> results)
        {
            foreach (var st in SqlTranslate.Translate(sql))
            {
                if (st.Kind == StmtKind.Ignore) continue;
                if (st.Kind != StmtKind.Exec) { FmtOnly = st.Kind == StmtKind.FmtOnlyOn; continue; }
                string rest = st.Sql;
                while (!string.IsNullOrWhiteSpace(rest))
                {
                    if (raw.sqlite3_prepare_v2(h, rest, out sqlite3_stmt stmt, out string tail) != raw.SQLITE_OK) throw Error();
                    rest = tail;
                    if (stmt == null || stmt.IsInvalid) continue;
                    using (stmt) results.Add(Run(stmt, st, prms));
                }
                if (st.CreatedTable != null && !FmtOnly) Remember(st);
            }
        }

        void Remember(Stmt st)
        {
            lock (identity)
            {
                Raw($"DELETE FROM _standin_identity WHERE tbl = '{st.CreatedTable.Replace("'", "''")}'");
                foreach (var (col, decl) in st.Identity)
                {
                    Raw($"INSERT INTO _standin_identity VALUES ('{st.CreatedTable.Replace("'", "''")}', '{col.Replace("'", "''")}', '{decl.Replace("'", "''")}')");
                    identity[st.CreatedTable + "." + col] = decl;
                }
            }
        }

        bool Step(sqlite3_stmt s)
        {
            int rc = raw.sqlite3_step(s);
            if (rc == raw.SQLITE_ROW) return true;
            if (rc == raw.SQLITE_DONE) return false;
            throw Error();
        }

        Result Run(sqlite3_stmt s, Stmt st, IReadOnlyDictionary<string, object> prms)
        {
            for (int i = 1, n = raw.sqlite3_bind_parameter_count(s); i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(s, i).utf8_to_string();
                if (name == null || prms == null || !prms.TryGetValue(name, out var v))
                    throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
                Bind(s, i, v);
            }
            var r = new Result { CurCmd = st.Verb switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 } };
            int nc = raw.sqlite3_column_count(s);
            if (nc == 0)
            {
                if (FmtOnly) return r;
                while (Step(s)) { }
                if (r.CurCmd != 0) { r.HasCount = true; r.Count = raw.sqlite3_changes(h); }
                return r;
            }
            r.CurCmd = 0xC1; r.HasCount = true;
            while (!FmtOnly && Step(s))
            {
                var row = new object[nc];
                for (int c = 0; c < nc; c++)
                    row[c] = raw.sqlite3_column_type(s, c) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(s, c),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(s, c),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(s, c).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(s, c).ToArray(),
                        _ => null
                    };
                r.Rows.Add(row);
            }
            r.Count = r.Rows.Count;
            r.Cols = new List<Col>();
            for (int c = 0; c < nc; c++)
            {
                var col = MakeCol(s, c, r.Rows);
                for (int k = 0; k < r.Rows.Count; k++) r.Rows[k][c] = Conv(col, r.Rows[k][c]);
                if (col.Type is CT.NVarChar or CT.VarBinary && col.Size != -1)
                {
                    int longest = r.Rows.Select(x => x[c] is string t ? t.Length * 2 : x[c] is byte[] b ? b.Length : 0).DefaultIfEmpty(0).Max();
                    // SQLite does not enforce declared lengths, so a longer stored value widens
                    // the reported size, which SQL Server would not have stored.
                    if (longest > col.Size) col.Size = longest > 8000 ? -1 : longest;
                }
                r.Cols.Add(col);
            }
            return r;
        }

        static void Bind(sqlite3_stmt s, int i, object v)
        {
            switch (v)
            {
                case null: raw.sqlite3_bind_null(s, i); break;
                case long l: raw.sqlite3_bind_int64(s, i, l); break;
                case bool b: raw.sqlite3_bind_int64(s, i, b ? 1 : 0); break;
                case double d: raw.sqlite3_bind_double(s, i, d); break;
                // decimal is bound as double, so values beyond about 15 significant digits lose
                // precision that SQL Server's decimal would keep.
                case decimal m: raw.sqlite3_bind_double(s, i, (double)m); break;
                // Dates are stored as text cut to milliseconds, not rounded to the 1/300-second
                // steps of SQL Server's datetime.
                case DateTime dt: raw.sqlite3_bind_text(s, i, dt.ToString(DateFormat, Inv)); break;
                case byte[] bytes: raw.sqlite3_bind_blob(s, i, bytes); break;
                default: raw.sqlite3_bind_text(s, i, Convert.ToString(v, Inv)); break;
            }
        }

        Col MakeCol(sqlite3_stmt s, int c, List<object[]> rows)
        {
            var col = new Col { Name = raw.sqlite3_column_name(s, c).utf8_to_string() ?? "" };
            string decl = raw.sqlite3_column_decltype(s, c).utf8_to_string();
            string tbl = raw.sqlite3_column_table_name(s, c).utf8_to_string(), org = raw.sqlite3_column_origin_name(s, c).utf8_to_string();
            col.Base = tbl != null;
            if (decl != null && tbl != null && decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase))
                lock (identity) if (identity.TryGetValue(tbl + "." + org, out var idDecl)) { decl = idDecl; col.Identity = true; }
            if (decl != null && FromDecl(col, decl)) return col;
            // an expression: the type of its values
            bool i = false, f = false, t = false, b = false, dates = true;
            // SQL Server types an expression from the query alone, but here the type comes from
            // the returned values: with no rows, or only NULLs, it is Int.
            foreach (var row in rows)
                switch (row[c])
                {
                    case long: i = true; break;
                    case double: f = true; break;
                    case string str: t = true; dates &= str.Length == 23 && DateTime.TryParseExact(str, DateFormat, Inv, DateTimeStyles.None, out _); break;
                    case byte[]: b = true; break;
                }
            (col.Type, col.Size) = b ? (CT.VarBinary, 8000) : t ? (dates && !i && !f ? (CT.DateTime, 8) : (CT.NVarChar, 8000)) : f ? (CT.Float, 8) : (CT.Int, 8);
            return col;
        }

        static bool FromDecl(Col col, string decl)
        {
            string d = decl.ToLowerInvariant().Replace("[", "").Replace("]", "").Trim();
            int p = d.IndexOf('(');
            string b = (p < 0 ? d : d[..p]).Trim();
            int n = 0;
            if (p >= 0) int.TryParse(new string(d[(p + 1)..].TakeWhile(ch => ch == '-' || char.IsDigit(ch)).ToArray()), out n);
            // varchar and char are sized at two bytes a character, like nvarchar. The mapping
            // below reports decimal, numeric and money as Float, and uniqueidentifier and time as
            // NVarChar, where SQL Server keeps their own types.
            int chars = n == -1 || n > 4000 ? -1 : n == 0 ? 8000 : n * 2;
            (CT, int)? m = b switch
            {
                "int" or "integer" => (CT.Int, 4),
                "bigint" => (CT.Int, 8),
                "smallint" => (CT.Int, 2),
                "tinyint" => (CT.Int, 1),
                "bit" => (CT.Bit, 1),
                "real" => (CT.Float, 4),
                "float" or "double" or "decimal" or "numeric" or "money" or "smallmoney" => (CT.Float, 8),
                "datetime" or "datetime2" or "smalldatetime" or "date" => (CT.DateTime, 8),
                "nvarchar" or "varchar" or "nchar" or "char" or "uniqueidentifier" or "time" => (CT.NVarChar, chars),
                "text" or "ntext" or "xml" => (CT.NVarChar, -1),
                "varbinary" or "binary" => (CT.VarBinary, n == -1 || n > 8000 ? -1 : n == 0 ? 8000 : n),
                "image" or "blob" => (CT.VarBinary, -1),
                _ => null
            };
            if (m == null) return false;
            (col.Type, col.Size) = m.Value;
            return true;
        }

        static object Conv(Col c, object v)
        {
            if (v == null) return null;
            switch (c.Type)
            {
                case CT.Int: return ToLong(v);
                case CT.Bit: return v is string s && bool.TryParse(s, out var bv) ? bv : ToLong(v) != 0;
                case CT.Float:
                    return v switch { long l => l, double d => d, _ => double.TryParse(Text(v), NumberStyles.Float, Inv, out var dv) ? dv : throw Bad(v, c) };
                case CT.DateTime:
                    return v is string ds && (DateTime.TryParseExact(ds, DateFormats, Inv, DateTimeStyles.None, out var dt) || DateTime.TryParse(ds, Inv, DateTimeStyles.None, out dt))
                        ? dt : throw Bad(v, c);
                case CT.NVarChar: return Text(v);
                default: return v as byte[] ?? Encoding.UTF8.GetBytes(Text(v));
            }
        }

        static string Text(object v) => v switch { string s => s, double d => d.ToString("R", Inv), byte[] b => Encoding.UTF8.GetString(b), _ => Convert.ToString(v, Inv) };
        static SqlError Bad(object v, Col c) => new(245, $"Conversion failed when converting the value '{Text(v)}' of column '{c.Name}' to {c.Type}.");

        static long ToLong(object v) => v switch
        {
            long l => l,
            double d => (long)Math.Truncate(d),
            _ => long.TryParse(Text(v), NumberStyles.Integer, Inv, out var l) ? l
                : double.TryParse(Text(v), NumberStyles.Float, Inv, out var d) ? (long)Math.Truncate(d) : throw new SqlError(245, $"Conversion failed for '{Text(v)}'.")
        };
    }
}
