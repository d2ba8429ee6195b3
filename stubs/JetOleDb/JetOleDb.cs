// Stand-in for the Microsoft Jet OLE DB provider (Access), which can't be had on Linux.
// It is registered in web.config under the invariant name "JetOleDb" (Mono keeps its own "System.Data.OleDb") and opens the file
// named by "Data Source=" as an SQLite database through Mono.Data.Sqlite, turning the Access forms
// of SQL that the site uses into SQLite: select top N (LIMIT N), Delete * From, Now(),
// Convert(char(20),x).
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    /// <summary>
    /// Reading CommandText gives the Access text as set, but the command runs the Translate rewrite
    /// of it, while the OleDbCommand class sends its text to the provider unchanged.
    /// </summary>
    public sealed class JetOleDbFactory : DbProviderFactory
    {
        public static readonly JetOleDbFactory Instance = new JetOleDbFactory();

        public override DbConnection CreateConnection() { return new JetConnection(); }
        public override DbCommand CreateCommand() { return new JetCommand(new SqliteCommand()); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new JetDataAdapter(); }
    }

    public sealed class JetDataAdapter : DbDataAdapter
    {
    }

    public sealed class JetConnection : DbConnection
    {
        internal readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString = "";

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                // Only the Data Source value survives: Provider and every other key of the Jet
                // string are dropped, and the file is opened as an SQLite version 3 database,
                // whereas OleDbConnection hands its whole string to the provider.
                Match m = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
                inner.ConnectionString = "Data Source=" + (m.Success ? m.Groups[1].Value.Trim() : "") + ";Version=3";
            }
        }
        public override string Database { get { return inner.Database; } }
        public override string DataSource { get { return inner.DataSource; } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }
        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Close() { inner.Close(); }
        public override void Open() { inner.Open(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new JetCommand(inner.CreateCommand()) { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class JetCommand : DbCommand
    {
        private readonly SqliteCommand inner;
        private string commandText = "";

        public JetCommand(SqliteCommand inner) { this.inner = inner; }

        /// <summary>Rewrites the Access forms of SQL the site uses into SQLite.</summary>
        public static string Translate(string sql)
        {
            if (sql == null) return null;
            sql = Regex.Replace(sql, @"\bDelete\s+\*\s+From\b", "Delete From", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bNow\(\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bConvert\(\s*char\(\d+\)\s*,\s*([^)]+)\)", "CAST($1 AS TEXT)", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                sql = "select " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            return sql;
        }

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; inner.CommandText = Translate(commandText); } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        /// <summary>
        /// This is always false and the setter ignores its value, unlike OleDbCommand, which starts
        /// true and keeps what is set.
        /// </summary>
        public override bool DesignTimeVisible { get { return false; } set { } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (JetConnection)value; inner.Connection = connection == null ? null : connection.inner; }
        }
        private JetConnection connection;
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }
        public override void Cancel() { inner.Cancel(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override void Prepare() { inner.Prepare(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }
}
