// Stand-in for SQL Server (not to be had here): an ADO.NET provider factory that a program's
// config registers under its own invariant name and names as the SQL Server provider of the
// mapper PrilaVia.Data (.NET Framework and Mono ignore a config entry for System.Data.SqlClient
// itself and keep their own SqlClient):
//   <appSettings><add key="PrilaVia.Data.SqlProvider" value="SqlServerStandIn" /></appSettings>
//   <system.data><DbProviderFactories>
//     <add name="SQL Server stand-in" invariant="SqlServerStandIn" description="SQLite"
//          type="SqlServerStandIn.StandInFactory, SqlServerStandIn" />
//   </DbProviderFactories></system.data>
// Each database (Initial Catalog / Database of the connection string) is a SQLite file
// <folder>/<database>.sqlite. The folder is the server part (Data Source / Server) when that is
// a rooted path, else <appSettings SqlServerStandIn.DataFolder, or temp/SqlServerStandIn>/<server>.
// Of T-SQL it rewrites what this project's statements use: TRUNCATE TABLE, WITH(NOLOCK) and
// SELECT [DISTINCT] TOP n. Guids are stored as text. Needs Mono.Data.Sqlite and libsqlite3.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand(new SqliteCommand());
        public override DbParameter CreateParameter() => new SqliteParameter();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }

    public sealed class StandInConnection : DbConnection
    {
        private string connectionString = "";
        private string database = "";
        private string server = "";

        internal SqliteConnection Inner { get; } = new SqliteConnection();

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value ?? "";
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                server = Get(builder, "Data Source", "Server");
                database = Get(builder, "Initial Catalog", "Database");
                var folder = Path.IsPathRooted(server)
                    ? server
                    : Path.Combine(ConfigurationManager.AppSettings["SqlServerStandIn.DataFolder"] ?? Path.Combine(Path.GetTempPath(), "SqlServerStandIn"), server);
                Directory.CreateDirectory(folder);
                // Enlist=N: Mono's WCF (TransactionFlowBindingElement of wsHttpBinding) leaves an
                // ambient transaction on threads it opened channels on; the project's statements use
                // their own transactions, and inside that one their commits would never persist.
                Inner.ConnectionString = "Data Source=" + Path.Combine(folder, database + ".sqlite") + ";Version=3;BinaryGUID=False;Enlist=N";
            }
        }

        public override string Database => database;
        public override string DataSource => server;
        public override string ServerVersion => "15.00.2000";
        public override ConnectionState State => Inner.State;

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            Inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.Serializable : isolationLevel);

        protected override DbCommand CreateDbCommand() => new StandInCommand(new SqliteCommand()) { Connection = this };
        protected override DbProviderFactory DbProviderFactory => StandInFactory.Instance;

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        private static string Get(DbConnectionStringBuilder builder, string key, string alias)
        {
            return builder.TryGetValue(key, out var value) || builder.TryGetValue(alias, out value) ? value.ToString() : "";
        }
    }

    public sealed class StandInCommand : DbCommand
    {
        private static readonly Regex Truncate = new Regex(@"\bTRUNCATE\s+TABLE\b", RegexOptions.IgnoreCase);
        private static readonly Regex NoLock = new Regex(@"\s*\bWITH\s*\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly SqliteCommand inner;
        private string commandText = "";

        internal StandInCommand(SqliteCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText
        {
            get => commandText;
            set
            {
                commandText = value ?? "";
                inner.CommandText = Translate(commandText);
            }
        }

        /// <summary>
        /// Rewrites the T-SQL forms the project uses into SQLite's.
        /// </summary>
        public static string Translate(string sql)
        {
            sql = Truncate.Replace(sql, "DELETE FROM");
            sql = NoLock.Replace(sql, "");
            return Top.Replace(sql, m => "SELECT " + m.Groups[1].Value + m.Groups[3].Value.TrimEnd().TrimEnd(';') + " LIMIT " + m.Groups[2].Value);
        }

        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                connection = (StandInConnection)value;
                inner.Connection = connection?.Inner;
            }
        }
        private StandInConnection connection;

        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => inner.Transaction;
            set => inner.Transaction = (SqliteTransaction)value;
        }

        public override void Cancel() => inner.Cancel();
        public override void Prepare() => inner.Prepare();
        public override int ExecuteNonQuery() => inner.ExecuteNonQuery();
        public override object ExecuteScalar() => inner.ExecuteScalar();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => inner.ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
