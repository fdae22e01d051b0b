// 替身：代替 Access（Jet）OLE DB 提供程序的命令与数据适配器，实际交给 Mono.Data.Sqlite。
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// SQL 命令。参数按 ? 的先后位置对应，执行时连同连接、事务一并交给内部的 SqliteCommand。
    /// </summary>
    public sealed class OleDbCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText) { CommandText = cmdText; }

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
        {
            CommandText = cmdText; Connection = connection; Transaction = transaction;
        }

        public override string CommandText { get; set; } = "";

        public override int CommandTimeout { get; set; } = 30;

        /// <summary>
        /// CommandType is only stored, because Inner always sends CommandText as plain SQL, so
        /// StoredProcedure or TableDirect are not handled as OLE DB would handle them.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; } = true;

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OleDbConnection Connection { get; set; }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }

        public new OleDbTransaction Transaction { get; set; }

        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public new OleDbParameter CreateParameter() { return new OleDbParameter(); }

        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        public override void Cancel() { inner.Cancel(); }

        /// <summary>
        /// This is a no-op here, whereas OLE DB prepares the command on the data source.
        /// </summary>
        public override void Prepare() { }

        /// <summary>
        /// 把文本、连接、事务（已提交或回滚的不算）和参数值交给内部命令。
        /// </summary>
        private SqliteCommand Inner()
        {
            var tran = Transaction?.Inner;
            inner.Connection = Connection?.Inner;
            inner.Transaction = tran?.Connection == null ? null : tran;
            // The text goes to SQLite unchanged, so it runs under SQLite's SQL dialect rather than
            // Jet's.
            inner.CommandText = CommandText;
            inner.CommandTimeout = CommandTimeout;
            inner.Parameters.Clear();
            foreach (OleDbParameter p in parameters) inner.Parameters.Add(p.ToSqlite());
            return inner;
        }

        public override int ExecuteNonQuery() { return Inner().ExecuteNonQuery(); }

        public override object ExecuteScalar() { return Inner().ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Inner().ExecuteReader(behavior); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// 数据适配器。Fill、Update 由 DbDataAdapter 完成，它经由本命令类执行 SQL，参数值按 SourceColumn/SourceVersion 取自数据行。
    /// </summary>
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }

        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }

        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }

        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }
}
