// 各个 TableAdapter 的公共部分：查询、填充和按行状态保存。
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using BusinessLogicLayer;

namespace Business
{
    /// <summary>
    /// 表适配器的基类（不带表类型的部分）：所用的连接和事务
    /// </summary>
    public abstract class TableAdapterBase
    {
        /// <summary>
        /// Set once at construction; it decides which shared connection every command of this
        /// adapter uses.
        /// </summary>
        private readonly bool sysConfig;

        protected TableAdapterBase(bool sysConfig)
        {
            this.sysConfig = sysConfig;
        }

        /// <summary>
        /// 命令使用的事务（由 TransBase 设置，事务结束后为 null）
        /// </summary>
        public OleDbTransaction Transaction { get; set; }

        /// <summary>
        /// 共用的数据库连接：系统配置库或业务数据库
        /// </summary>
        public OleDbConnection Connection
        {
            // Read on every call, so commands follow whatever connection ConnectionBase holds at
            // that moment.
            get { return sysConfig ? ConnectionBase.SysConfigDataConnection : ConnectionBase.BusinessDataConnection; }
        }

        /// <summary>
        /// 建立命令，参数按 ? 的先后顺序给出
        /// </summary>
        protected OleDbCommand Command(string sql, params object[] args)
        {
            // Passing Transaction lets commands join the transaction set on this adapter; it is
            // null outside one.
            var cmd = new OleDbCommand(sql, Connection, Transaction);
            foreach (object arg in args)
            {
                // OleDb binds parameters by position, not by name, so args must follow the order
                // of the ? marks. A null arg becomes DBNull.Value.
                cmd.Parameters.AddWithValue("?", arg ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// 执行命令；连接未打开时打开，执行后再关闭
        /// </summary>
        protected object Execute(bool scalar, string sql, params object[] args)
        {
            OleDbCommand cmd = Command(sql, args);
            // Records whether the connection was already open, for example inside a transaction,
            // so that only a connection opened here is closed again.
            bool open = cmd.Connection.State == ConnectionState.Open;
            if (!open) cmd.Connection.Open();
            try
            {
                return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
            finally
            {
                if (!open) cmd.Connection.Close();
            }
        }

        /// <summary>
        /// 单值查询：取第一行第一列，没有行或为空时返回 null
        /// </summary>
        protected object Scalar(string sql, params object[] args)
        {
            object value = Execute(true, sql, args);
            // ExecuteScalar gives null when there are no rows and DBNull when the value is NULL;
            // both come back as null.
            return value == DBNull.Value ? null : value;
        }
    }

    /// <summary>
    /// 类型化表的适配器：保存主查询和主键列，按表的列生成 INSERT/UPDATE/DELETE（? 参数，取自数据行的列）
    /// </summary>
    public abstract class TableAdapterBase<T> : TableAdapterBase where T : DataTable, new()
    {
        private readonly T schema = new T();
        private readonly string[] keys;

        /// <param name="sysConfig">是否使用系统配置库的连接</param>
        /// <param name="select">主查询；为 null 时按表的列查询同名的表</param>
        /// <param name="keys">主键列；不给时取类型化表的主键</param>
        protected TableAdapterBase(bool sysConfig, string select = null, params string[] keys) : base(sysConfig)
        {
            // Explicit keys win; otherwise the typed table's PrimaryKey is used. A table without a
            // primary key leaves keys empty.
            this.keys = keys.Length > 0 ? keys : schema.PrimaryKey.Select(c => c.ColumnName).ToArray();
            // A null select falls back to every column of the table of the same name.
            SelectSql = select ?? SelectFrom;
        }

        /// <summary>
        /// 主查询（Fill/GetData 使用）
        /// </summary>
        public string SelectSql { get; protected set; }

        /// <summary>
        /// 不带条件的查询：表的全部列
        /// </summary>
        protected string SelectFrom
        {
            // Brackets around each name let column and table names that clash with SQL words or
            // contain spaces pass through.
            get { return "SELECT " + string.Join(", ", schema.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]")) + " FROM [" + schema.TableName + "]"; }
        }

        /// <summary>
        /// 执行查询，结果放入新的类型化表
        /// </summary>
        protected T Query(string sql, params object[] args)
        {
            var table = new T();
            new OleDbDataAdapter(Command(sql, args)).Fill(table);
            return table;
        }

        /// <summary>
        /// 按条件查询表的全部列
        /// </summary>
        protected T Where(string condition, params object[] args)
        {
            return Query(SelectFrom + " WHERE " + condition, args);
        }

        public int Fill(T dataTable)
        {
            // Fill adds to the caller's table. When that table has a primary key, rows with a
            // matching key are refreshed rather than duplicated. The data adapter opens and closes
            // a closed connection itself.
            return new OleDbDataAdapter(Command(SelectSql)).Fill(dataTable);
        }

        public T GetData()
        {
            return Query(SelectSql);
        }

        public int Update(T dataTable)
        {
            return Adapter().Update(dataTable);
        }

        public int Update(DataSet dataSet)
        {
            // The dataset must hold a table with this schema's name that is of type T, or the cast
            // fails.
            return Update((T)dataSet.Tables[schema.TableName]);
        }

        public int Update(DataRow dataRow)
        {
            return Update(new[] { dataRow });
        }

        public int Update(DataRow[] dataRows)
        {
            // An empty array returns 0 without building any commands.
            return dataRows.Length == 0 ? 0 : Adapter().Update(dataRows);
        }

        /// <summary>
        /// 按主键删除一行
        /// </summary>
        public int Delete(object key)
        {
            // Only the first key column is used, so with a two-column key such as CustID plus
            // ProdID the match is on CustID alone.
            return (int)Execute(false, "DELETE FROM [" + schema.TableName + "] WHERE [" + keys[0] + "] = ?", key);
        }

        /// <summary>
        /// 保存用的数据适配器：写入的列不含自动编号（AutoID 由数据库编号）、只读和表达式列，按主键（原始值）定位行
        /// </summary>
        private OleDbDataAdapter Adapter()
        {
            string table = "[" + schema.TableName + "]";
            // Written columns leave out auto-increment, read-only and expression columns, and any
            // column named AutoID.
            string[] cols = schema.Columns.Cast<DataColumn>()
                .Where(c => !c.AutoIncrement && !c.ReadOnly && c.Expression == "" && c.ColumnName != "AutoID").Select(c => c.ColumnName).ToArray();
            // Rows are located by their original key values, so a row whose key was edited still
            // finds the stored row.
            string where = " WHERE " + string.Join(" AND ", keys.Select(k => "[" + k + "] = ?"));
            return new OleDbDataAdapter
            {
                InsertCommand = Bind("INSERT INTO " + table + " (" + string.Join(", ", cols.Select(c => "[" + c + "]")) + ") VALUES ("
                    + string.Join(", ", cols.Select(c => "?")) + ")", cols, new string[0]),
                UpdateCommand = Bind("UPDATE " + table + " SET " + string.Join(", ", cols.Select(c => "[" + c + "] = ?")) + where, cols, keys),
                DeleteCommand = Bind("DELETE FROM " + table + where, new string[0], keys)
            };
        }

        /// <summary>
        /// 建立保存命令：先是各列的当前值，再是主键的原始值
        /// </summary>
        private OleDbCommand Bind(string sql, string[] current, string[] original)
        {
            OleDbCommand cmd = Command(sql);
            foreach (string c in current)
                cmd.Parameters.Add(new OleDbParameter { ParameterName = c, SourceColumn = c, SourceVersion = DataRowVersion.Current });
            foreach (string k in original)
                cmd.Parameters.Add(new OleDbParameter { ParameterName = "Original_" + k, SourceColumn = k, SourceVersion = DataRowVersion.Original });
            return cmd;
        }
    }
}
