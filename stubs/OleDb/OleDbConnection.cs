// 替身：代替 Access（Jet）OLE DB 提供程序的连接与事务，实际交给 Mono.Data.Sqlite。
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// 数据库连接。接受 Access 式的连接字符串，打开其 Data Source 指定的 SQLite 文件；文件不存在时用同名 .sql 脚本建库。
    /// </summary>
    public sealed class OleDbConnection : DbConnection
    {
        private string connStr = "";
        internal SqliteConnection Inner;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { connStr = connectionString; }

        public override string ConnectionString
        {
            get { return connStr; }
            // Setting the string disposes and drops the SQLite connection even while it is open,
            // whereas the real OleDbConnection throws InvalidOperationException when the
            // connection is open.
            set { Inner?.Dispose(); Inner = null; connStr = value ?? ""; }
        }

        /// <summary>
        /// 连接字符串里的数据库文件路径：|DataDirectory| 换成程序的数据目录，分隔符换成本系统的。
        /// </summary>
        public override string DataSource
        {
            get
            {
                var b = new DbConnectionStringBuilder { ConnectionString = connStr };
                string p = b.TryGetValue("Data Source", out object v) ? v.ToString() : "";
                if (p.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                    p = Path.Combine(string.IsNullOrEmpty(dir) ? AppDomain.CurrentDomain.BaseDirectory : dir,
                        p.Substring(15).TrimStart('\\', '/'));
                }
                return p.Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public override string Database { get { return ""; } }

        public override string ServerVersion { get { return Inner?.ServerVersion ?? ""; } }

        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        /// <summary>
        /// 打开连接。数据库文件不存在时，执行同目录下同名 .sql 脚本建库；脚本出错则删掉半成品文件。
        /// </summary>
        public override void Open()
        {
            string path = DataSource, script = Path.ChangeExtension(path, ".sql");
            // The real provider fails to open a missing database file, but this stub builds the
            // file from the .sql script of the same name.
            bool create = !File.Exists(path) && File.Exists(script);
            if (Inner == null) Inner = new SqliteConnection("Data Source=" + path + ";Version=3;BinaryGUID=False");
            Inner.Open();
            if (!create) return;
            try
            {
                using (var tran = Inner.BeginTransaction())
                using (var cmd = new SqliteCommand(File.ReadAllText(script), Inner, tran))
                {
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
            }
            catch
            {
                Inner.Close();
                File.Delete(path);
                throw;
            }
        }

        public override void Close() { Inner?.Close(); }

        public override void ChangeDatabase(string databaseName) { }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel) { return (OleDbTransaction)BeginDbTransaction(isolationLevel); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level is ignored here, whereas the real provider passes it on to the
            // transaction it starts.
            return new OleDbTransaction(this, Inner.BeginTransaction());
        }

        public new OleDbCommand CreateCommand() { return new OleDbCommand("", this); }

        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Inner?.Dispose(); Inner = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// 事务。
    /// </summary>
    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection conn;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner) { conn = connection; Inner = inner; }

        public new OleDbConnection Connection { get { return conn; } }

        protected override DbConnection DbConnection { get { return conn; } }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit() { Inner.Commit(); }

        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
