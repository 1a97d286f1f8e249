// Stand-in for System.Data.OleDb (Mono does not implement it): the members the program calls, handing on
// to FirebirdSql.Data.FirebirdClient. As the OLE DB provider did, :NAME / @NAME placeholders outside quoted
// text bind by position, in the order the parameters were added. A Jet (Access .mdb) connection is read
// with Debian's mdbtools: mdb-schema gives the column types, mdb-export the rows of "SELECT * FROM [table]".
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;

namespace System.Data.OleDb
{
    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder() { }
        public OleDbConnectionStringBuilder(string s) { ConnectionString = s; }
        internal string G(string k) { object v; return TryGetValue(k, out v) ? v.ToString() : null; }
        /// <summary>
        /// Provider and DataSource give null for an absent key in this stub, where the real builder
        /// gives an empty string.
        /// </summary>
        public string Provider { get { return G("Provider"); } set { this["Provider"] = value; } }
        public string DataSource { get { return G("Data Source"); } set { this["Data Source"] = value; } }
    }

    public class OleDbConnection : IDisposable
    {
        string cs;
        FbConnection fb;
        internal OleDbTransaction tx;
        public OleDbConnection() { }
        public OleDbConnection(string s) { cs = s; }
        /// <summary>
        /// Accepted at any time here, and the Firebird connection built from the old string is
        /// forgotten; the real class throws when the string is set on an open connection.
        /// </summary>
        public string ConnectionString { get { return cs; } set { cs = value; fb = null; } }
        public ConnectionState State { get { return fb == null ? ConnectionState.Closed : fb.State; } }

        // Data Source "servidor[/porta]:caminho" -> servidor, porta e banco do Firebird; ctype -> charset
        internal FbConnection F
        {
            get
            {
                if (fb != null) return fb;
                var o = new OleDbConnectionStringBuilder(cs);
                string ds = o.DataSource ?? ""; int i = ds.IndexOf(':'); if (i == 1) i = -1;
                string h = i > 0 ? ds.Substring(0, i) : "localhost"; int j = h.IndexOf('/');
                var f = new FbConnectionStringBuilder { DataSource = j < 0 ? h : h.Substring(0, j), Database = ds.Substring(i + 1), UserID = o.G("User ID"), Password = o.G("Password"), Charset = o.G("ctype") ?? "UTF8", Dialect = 3, Pooling = false };
                if (j > 0) f.Port = int.Parse(h.Substring(j + 1));
                return fb = new FbConnection(f.ToString());
            }
        }
        internal string Jet { get { var o = new OleDbConnectionStringBuilder(cs); return (o.Provider ?? "").IndexOf("Jet", StringComparison.OrdinalIgnoreCase) >= 0 ? o.DataSource : null; } }
        /// <summary>
        /// A Jet source is only checked with mdb-ver and nothing stays open, so State still reports
        /// Closed after Open here, while the real class reports Open.
        /// </summary>
        public void Open() { if (Jet != null) Mdb("mdb-ver", Jet); else F.Open(); }
        internal static string Mdb(params string[] a)
        {
            var p = Process.Start(new ProcessStartInfo(a[0], string.Join(" ", a.Skip(1).Select(x => "\"" + x + "\""))) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8 });
            string s = p.StandardOutput.ReadToEnd(), e = p.StandardError.ReadToEnd(); p.WaitForExit();
            if (p.ExitCode != 0) throw new InvalidOperationException(e.Trim() + " (" + a.Last() + ")");
            return s;
        }
        static readonly Dictionary<string, Type> Tipos = new Dictionary<string, Type> { { "Boolean", typeof(bool) }, { "Byte", typeof(byte) }, { "Integer", typeof(short) }, { "Long", typeof(int) },
            { "Currency", typeof(decimal) }, { "Numeric", typeof(decimal) }, { "Single", typeof(float) }, { "Double", typeof(double) }, { "DateTime", typeof(DateTime) } };
        internal DataTable Mdb(string sql)
        {
            string n = Regex.Match(sql, @"FROM\s+\[?(.+?)\]?\s*$", RegexOptions.IgnoreCase).Groups[1].Value; var t = new DataTable(n); Type y;
            foreach (Match m in Regex.Matches(Mdb("mdb-schema", "-T", n, Jet), @"^\s+\[(.+?)\]\s+(\w+)", RegexOptions.Multiline)) t.Columns.Add(m.Groups[1].Value, Tipos.TryGetValue(m.Groups[2].Value, out y) ? y : typeof(string));
            foreach (string l in Mdb("mdb-export", "-H", "-Q", "-B", "-d", "\x1f", "-R", "\x1e", "-D", "%Y-%m-%d %H:%M:%S", "-T", "%Y-%m-%d %H:%M:%S", Jet, n).Split(new[] { '\x1e' }, StringSplitOptions.RemoveEmptyEntries))
                t.Rows.Add(l.Split('\x1f').Select((v, i) => v == "" ? DBNull.Value : Convert.ChangeType(v, t.Columns[i].DataType, CultureInfo.InvariantCulture)).ToArray());
            return t;
        }
        public void Close() { tx = null; if (fb != null) fb.Close(); }
        /// <summary>
        /// A second call replaces the pending transaction here; the real class throws, since OLE DB
        /// connections allow no parallel transactions.
        /// </summary>
        public OleDbTransaction BeginTransaction() { return tx = new OleDbTransaction(this, F.BeginTransaction()); }
        public void Dispose() { Close(); }
    }

    public class OleDbTransaction : IDisposable
    {
        OleDbConnection c;
        internal FbTransaction fb;
        internal OleDbTransaction(OleDbConnection c, FbTransaction t) { this.c = c; fb = t; }
        public void Commit() { fb.Commit(); c.tx = null; }
        public void Rollback() { fb.Rollback(); c.tx = null; }
        public void Dispose() { if (c.tx == this) Rollback(); }
    }

    public class OleDbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string n, object v) { ParameterName = n; Value = v; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string n, object v) { var p = new OleDbParameter(n, v); Add(p); return p; }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }
        public OleDbCommand(string s, OleDbConnection c) { CommandText = s; Connection = c; }
        public OleDbCommand(string s, OleDbConnection c, OleDbTransaction t) : this(s, c) { Transaction = t; }
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        // Each :NOME / @NOME outside '...' and "..." becomes ?, bound by position; the
        // connection's open transaction (if any) goes with the command, as Firebird requires.
        internal FbCommand Fb()
        {
            string s = CommandText; var b = new StringBuilder(); char q = '\0';
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (q != '\0') { if (ch == q) q = '\0'; }
                else if (ch == '\'' || ch == '"') q = ch;
                else if ((ch == ':' || ch == '@') && i + 1 < s.Length && (char.IsLetter(s[i + 1]) || s[i + 1] == '_') && (i == 0 || s[i - 1] != ':'))
                {
                    while (i + 1 < s.Length && (char.IsLetterOrDigit(s[i + 1]) || s[i + 1] == '_' || s[i + 1] == '$')) i++;
                    ch = '?';
                }
                b.Append(ch);
            }
            var c = new FbCommand(b.ToString(), Connection.F, Connection.tx == null ? null : Connection.tx.fb);
            foreach (var p in Parameters) c.Parameters.Add(new FbParameter { Value = p.Value ?? DBNull.Value });
            return c;
        }
        public int ExecuteNonQuery() { using (var c = Fb()) return c.ExecuteNonQuery(); }
        public object ExecuteScalar() { using (var c = Fb()) return c.ExecuteScalar(); }
        public OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        // The rows are read at once, so the reader outlives a commit made while it is open.
        public OleDbDataReader ExecuteReader(CommandBehavior b)
        {
            var t = new DataTable();
            using (var c = Fb()) new FbDataAdapter(c).Fill(t);
            return new OleDbDataReader(t, b == CommandBehavior.CloseConnection ? Connection : null);
        }
        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        DataTable t; OleDbConnection c; int i = -1;
        internal OleDbDataReader(DataTable t, OleDbConnection c) { this.t = t; this.c = c; }
        public bool Read() { return ++i < t.Rows.Count; }
        public object this[string n] { get { return t.Rows[i][n]; } }
        public string GetString(int n) { return (string)t.Rows[i][n]; }
        public decimal GetDecimal(int n) { return (decimal)t.Rows[i][n]; }
        public DateTime GetDateTime(int n) { return (DateTime)t.Rows[i][n]; }
        public void Close() { if (c != null) c.Close(); c = null; }
        public void Dispose() { Close(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand c) { SelectCommand = c; }
        public OleDbDataAdapter(string s, OleDbConnection c) { SelectCommand = new OleDbCommand(s, c); }
        public OleDbCommand SelectCommand { get; set; }
        public OleDbCommand InsertCommand { get; set; }
        public OleDbCommand UpdateCommand { get; set; }
        public OleDbCommand DeleteCommand { get; set; }
        /// <summary>
        /// Neither Fill(DataTable) nor Fill(DataSet) reads a Jet file in this stub, unlike the real
        /// adapter; only Fill(DataSet, string) goes to mdbtools.
        /// </summary>
        public int Fill(DataTable t) { using (var c = SelectCommand.Fb()) return new FbDataAdapter(c).Fill(t); }
        public int Fill(DataSet d) { using (var c = SelectCommand.Fb()) return new FbDataAdapter(c).Fill(d); }
        public int Fill(DataSet d, string n)
        {
            if (SelectCommand.Connection.Jet == null) using (var c = SelectCommand.Fb()) return new FbDataAdapter(c).Fill(d, n);
            var t = SelectCommand.Connection.Mdb(SelectCommand.CommandText); t.TableName = n; d.Tables.Add(t); return t.Rows.Count;
        }
        public void Dispose() { }
    }
}
