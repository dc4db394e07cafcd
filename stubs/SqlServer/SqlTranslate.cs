// SQL Server stand-in for tests and runs (not a real SQL Server): turns the T-SQL the program
// sends into SQLite statements (TOP -> LIMIT, GETDATE(), ISNULL, IDENTITY keys, N'..', dbo., ...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    enum TK { Ws, Comment, Word, Quoted, Str, Num, Param, Punct }

    readonly record struct Tok(TK K, string T)
    {
        public bool Is(string w) => (K == TK.Word || K == TK.Punct) && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
        public bool Sig => K != TK.Ws && K != TK.Comment;
        /// <summary>Identifier text without [..] or ".." quotes.</summary>
        public string Name => K == TK.Quoted ? T.Substring(1, T.Length - 2).Replace("]]", "]").Replace("\"\"", "\"") : T;
    }

    enum StmtKind { Exec, Ignore, FmtOnlyOn, FmtOnlyOff }

    sealed class Stmt
    {
        public StmtKind Kind;
        public string Sql;
        public string Verb = "";                 // first keyword, upper case
        public string CreatedTable;              // CREATE TABLE: its name
        public List<(string Col, string Decl)> Identity = new();  // CREATE TABLE: identity columns and declared types
    }

    static class SqlTranslate
    {
        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        static readonly HashSet<string> TypeNames = new(StringComparer.OrdinalIgnoreCase) {
            "int", "bigint", "smallint", "tinyint", "bit", "float", "real", "decimal", "numeric", "money", "smallmoney",
            "datetime", "datetime2", "smalldatetime", "date", "time", "nvarchar", "varchar", "nchar", "char", "text",
            "ntext", "varbinary", "binary", "image", "uniqueidentifier", "xml" };

        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i]; int st = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(s[i])) i++; r.Add(new(TK.Ws, s[st..i])); }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; r.Add(new(TK.Comment, s[st..i])); }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2;
                    r.Add(new(TK.Comment, s[st..i]));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') { i++; st++; }          // N'..' loses the N
                    i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                    r.Add(new(TK.Str, s[st..i]));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"'; i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) i += 2; else { i++; break; } } else i++; }
                    r.Add(new(TK.Quoted, s[st..i]));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new(c == '@' ? TK.Param : TK.Word, s[st..i]));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.' ||
                           ((s[i] == '+' || s[i] == '-') && (s[i - 1] == 'e' || s[i - 1] == 'E')))) i++;
                    r.Add(new(TK.Num, s[st..i]));
                }
                else { i++; r.Add(new(TK.Punct, s[st..i])); }
            }
            return r;
        }

        static int Next(List<Tok> t, int i) { for (i++; i < t.Count; i++) if (t[i].Sig) return i; return t.Count; }
        static int Prev(List<Tok> t, int i) { for (i--; i >= 0; i--) if (t[i].Sig) return i; return -1; }
        static bool At(List<Tok> t, int i, string w) => i >= 0 && i < t.Count && t[i].Is(w);
        static int Match(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++) { if (t[i].Is("(")) d++; else if (t[i].Is(")") && --d == 0) return i; }
            return t.Count - 1;
        }
        static string Join(IEnumerable<Tok> t) => string.Concat(t.Select(x => x.T));

        /// <summary>Splits a T-SQL batch on ';' and translates each statement for SQLite.</summary>
        public static List<Stmt> Translate(string sql)
        {
            var res = new List<Stmt>();
            var cur = new List<Tok>();
            string first = null, prev = null;
            int depth = 0;
            foreach (var tk in Lex(sql).Append(new Tok(TK.Punct, ";")))
            {
                if (tk.Is("(")) depth++; else if (tk.Is(")")) depth--;
                if (tk.Is(";") || (depth == 0 && first != null && tk.K == TK.Word && Starts(first, prev, tk.T.ToUpperInvariant())))
                {
                    if (first != null) res.Add(One(cur));
                    cur = new List<Tok>(); first = prev = null;
                    if (tk.Is(";")) continue;
                }
                cur.Add(tk);
                if (tk.Sig) { prev = tk.K == TK.Word ? tk.T.ToUpperInvariant() : tk.T; first ??= prev; }
            }
            return res;
        }

        /// <summary>Whether word begins a new statement (T-SQL needs no ';' between statements).</summary>
        static bool Starts(string first, string prev, string word) => word switch
        {
            "INSERT" or "DELETE" or "UPDATE" => prev is not ("ON" or "FOR" or "," or "AFTER" or "OF"),
            "CREATE" or "DECLARE" or "PRINT" or "USE" or "COMMIT" or "ROLLBACK" or "EXEC" or "EXECUTE" => true,
            "ALTER" or "DROP" => first != "ALTER",
            "BEGIN" => prev is not ("THEN" or "ELSE"),
            "SELECT" => first is not ("INSERT" or "CREATE" or "WITH" or "ALTER") && prev is not ("UNION" or "ALL" or "EXCEPT" or "INTERSECT"),
            "SET" => first is not ("UPDATE" or "CREATE" or "ALTER"),
            _ => false
        };

        static Stmt One(List<Tok> t)
        {
            var s = new Stmt();
            var sig = t.Where(x => x.Sig).ToList();
            string W(int i) => i < sig.Count && sig[i].K == TK.Word ? sig[i].T.ToUpperInvariant() : "";
            string w0 = W(0), w1 = W(1);
            s.Verb = w0;
            if (w0 == "SET" && w1 == "FMTONLY") { s.Kind = W(2) == "ON" ? StmtKind.FmtOnlyOn : StmtKind.FmtOnlyOff; return s; }
            // These statements are dropped without running, so stored procedures, permissions, SET
            // options and database, login, user, role or schema changes never take effect as they
            // would in SQL Server; ALTER TABLE constraints added this way are not applied either.
            if (w0 is "SET" or "USE" or "PRINT" or "GRANT" or "DENY" or "REVOKE" or "DBCC" or "EXEC" or "EXECUTE"
                || (w0 is "CREATE" or "ALTER" or "DROP" && w1 is "DATABASE" or "LOGIN" or "USER" or "ROLE" or "SCHEMA" or "AUTHORIZATION")
                || (w0 == "ALTER" && w1 == "TABLE" && sig.Any(x => x.Is("CONSTRAINT") || x.Is("NOCHECK"))))
            { s.Kind = StmtKind.Ignore; return s; }
            if (w0 is "BEGIN" or "COMMIT" or "ROLLBACK" && (w1 is "" or "TRAN" or "TRANSACTION" or "WORK"))
            { s.Sql = w0 == "BEGIN" ? "BEGIN" : w0; return s; }

            bool ddl = w0 is "CREATE" or "ALTER";
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                int nx = Next(t, i);
                if ((k.Is("dbo") || (k.K == TK.Quoted && k.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase))) && At(t, nx, "."))
                { t.RemoveRange(i, nx + 1 - i); i--; continue; }
                if (k.K == TK.Word && At(t, nx, "(") && !k.Is("TOP"))
                {
                    string u = k.T.ToUpperInvariant();
                    int close = Match(t, nx);
                    bool empty = Next(t, nx) == close;
                    // SQL Server's LEN leaves out trailing spaces, but SQLite's length counts
                    // them, so 'ab  ' gives 2 there and 4 here.
                    if (u == "ISNULL") t[i] = new(TK.Word, "IFNULL");
                    else if (u == "LEN") t[i] = new(TK.Word, "length");
                    else if (u == "SUBSTRING") t[i] = new(TK.Word, "substr");
                    else if (empty && u is "GETDATE" or "SYSDATETIME" or "GETUTCDATE" or "SCOPE_IDENTITY")
                    {
                        // SCOPE_IDENTITY() and @@IDENTITY both become last_insert_rowid(), which
                        // loses the scope difference SQL Server keeps between them. The date
                        // functions give local-time text (UTC for GETUTCDATE) rather than a
                        // datetime value.
                        string rep = u == "SCOPE_IDENTITY" ? "last_insert_rowid()" : u == "GETUTCDATE" ? Now.Replace(",'localtime'", "") : Now;
                        t.RemoveRange(i, close + 1 - i); t.Insert(i, new(TK.Word, rep));
                    }
                    else if (ddl && u == "WITH" && (t.Skip(nx).Take(close - nx).Any(x => x.Is("PAD_INDEX") || x.Is("FILLFACTOR") || x.Is("IGNORE_DUP_KEY") || x.Is("STATISTICS_NORECOMPUTE")))
                             || (u == "WITH" && At(t, Next(t, nx), "NOLOCK")))
                    { t.RemoveRange(i, close + 1 - i); i--; }
                    continue;
                }
                // @@ROWCOUNT becomes SQLite's changes(), which counts only rows changed by the
                // last INSERT, UPDATE or DELETE; SQL Server's @@ROWCOUNT also counts the rows a
                // SELECT returned.
                if (k.K == TK.Param && k.T.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) t[i] = new(TK.Word, "last_insert_rowid()");
                else if (k.K == TK.Param && k.T.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) t[i] = new(TK.Word, "changes()");
                else if (ddl && (k.Is("CLUSTERED") || k.Is("NONCLUSTERED"))) { t.RemoveAt(i); i--; }
                else if (ddl && (k.Is("ON") || k.Is("TEXTIMAGE_ON")) && nx < t.Count && t[nx].Name.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))
                { t.RemoveRange(i, nx + 1 - i); i--; }
                else if (ddl && k.K == TK.Quoted && TypeNames.Contains(k.Name)) t[i] = new(TK.Word, k.Name);
                else if (ddl && k.Is("max") && At(t, Prev(t, i), "(")) t[i] = new(TK.Num, "-1");
                else if (k.Is("TOP") && (At(t, Prev(t, i), "SELECT") || At(t, Prev(t, i), "DISTINCT") || At(t, Prev(t, i), "ALL")))
                {
                    // Only the count moves into LIMIT. TOP ... PERCENT and WITH TIES are not
                    // carried out as SQL Server would carry them out.
                    int end = At(t, nx, "(") ? Match(t, nx) + 1 : nx + 1, d = 0, j = end;
                    string expr = Join(t.Skip(nx).Take(end - nx));
                    for (; j < t.Count; j++)
                    {
                        if (t[j].Is("(")) d++;
                        else if (t[j].Is(")")) { if (d == 0) break; d--; }
                    }
                    t.Insert(j, new(TK.Word, " LIMIT " + expr + " "));
                    t.RemoveRange(i, end - i); i--;
                }
            }
            sig = t.Where(x => x.Sig).ToList();
            if (w0 == "DELETE" && W(1) != "FROM") t.Insert(t.IndexOf(sig[0]) + 1, new(TK.Word, " FROM"));
            if (w0 == "INSERT" && W(1) != "INTO") t.Insert(t.IndexOf(sig[0]) + 1, new(TK.Word, " INTO"));
            if (w0 == "ALTER" && w1 == "TABLE")
            {
                int add = t.FindIndex(x => x.Is("ADD"));
                if (add >= 0) { var col = t.Skip(add + 1).ToList(); t = t.Take(add + 1).Concat(NoCase(col)).ToList(); }
            }
            s.Sql = w0 == "CREATE" && w1 == "TABLE" ? CreateTable(t, s) : Join(t);
            return s;
        }

        /// <summary>CREATE TABLE: an IDENTITY column becomes INTEGER PRIMARY KEY AUTOINCREMENT (its declared
        /// type is kept in s.Identity); a primary key constraint on just that column is dropped.</summary>
        static string CreateTable(List<Tok> t, Stmt s)
        {
            int open = t.FindIndex(x => x.Is("(")), close = Match(t, open);
            s.CreatedTable = t[Prev(t, open)].Name;
            var items = new List<List<Tok>> { new() };
            int d = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].Is("(")) d++; else if (t[i].Is(")")) d--;
                if (d == 0 && t[i].Is(",")) items.Add(new()); else items[^1].Add(t[i]);
            }
            var cols = new List<string>();
            foreach (var it in items)
            {
                var sg = it.Where(x => x.Sig).ToList();
                if (sg.Count > 1 && it.Any(x => x.Is("IDENTITY")))
                {
                    s.Identity.Add((sg[0].Name, sg[1].Name.ToLowerInvariant()));
                    // The IDENTITY seed and increment are dropped, so a new table numbers its keys
                    // from 1: IDENTITY(100,5) gives 1, 2, 3 here rather than SQL Server's 100,
                    // 105, 110.
                    cols.Add(sg[0].T + " INTEGER PRIMARY KEY AUTOINCREMENT");
                }
                else cols.Add(Join(NoCase(it)).Trim());
            }
            // a table-level PRIMARY KEY over only the identity column is already there
            cols.RemoveAll(c =>
            {
                var sg = Lex(c).Where(x => x.Sig).ToList();
                int pk = sg.FindIndex(x => x.Is("PRIMARY"));
                if (pk < 0 || !(sg[0].Is("CONSTRAINT") || sg[0].Is("PRIMARY"))) return false;
                var inCols = sg.Skip(pk).SkipWhile(x => !x.Is("(")).Where(x => x.K is TK.Word or TK.Quoted && !x.Is("ASC") && !x.Is("DESC")).ToList();
                return inCols.Count == 1 && s.Identity.Any(idc => idc.Col.Equals(inCols[0].Name, StringComparison.OrdinalIgnoreCase));
            });
            return Join(t.Take(open)) + "(\n  " + string.Join(",\n  ", cols) + "\n)";
        }

        /// <summary>A text column compares case-insensitively, as under SQL Server's default collation.</summary>
        static List<Tok> NoCase(List<Tok> col)
        {
            var sg = col.Select((x, i) => (x, i)).Where(p => p.x.Sig).ToList();
            if (sg.Count < 2 || sg[0].x.Is("COLUMN") || col.Any(x => x.Is("COLLATE"))
                || !(sg[1].x.Name.ToLowerInvariant() is "nvarchar" or "varchar" or "nchar" or "char" or "text" or "ntext")) return col;
            int at = sg[1].i + 1;
            if (sg.Count > 2 && sg[2].x.Is("(")) at = Match(col, sg[2].i) + 1;
            // SQLite's NOCASE folds only ASCII letters, while SQL Server's case-insensitive
            // collations also match letters such as Ä and ä.
            col.Insert(at, new(TK.Word, " COLLATE NOCASE"));
            return col;
        }

        /// <summary>Splits an init script on lines that hold only GO.</summary>
        public static List<string> SplitGo(string script)
        {
            var parts = new List<string>(); var sb = new StringBuilder();
            foreach (var line in script.Replace("\r\n", "\n").Split('\n'))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { parts.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(line).Append('\n');
            }
            parts.Add(sb.ToString());
            return parts.Where(p => p.Trim().Length > 0).ToList();
        }
    }
}
