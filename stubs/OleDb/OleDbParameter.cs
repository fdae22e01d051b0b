// 替身：代替 Access（Jet）OLE DB 提供程序的参数、参数集合和 OleDbType，实际交给 Mono.Data.Sqlite。
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// OLE DB 的数据类型（常用的几种，取值与 .NET 的一致）。
    /// </summary>
    public enum OleDbType
    {
        SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, Boolean = 11, Variant = 12, Decimal = 14,
        TinyInt = 16, UnsignedTinyInt = 17, BigInt = 20, Guid = 72, Binary = 128, Char = 129, WChar = 130, Numeric = 131,
        DBDate = 133, DBTime = 134, DBTimeStamp = 135, VarChar = 200, LongVarChar = 201, VarWChar = 202, LongVarWChar = 203,
        VarBinary = 204, LongVarBinary = 205
    }

    /// <summary>
    /// 命令参数。按在集合中的位置对应 SQL 里的 ?。
    /// </summary>
    public sealed class OleDbParameter : DbParameter
    {
        private DbType? dbType;
        private OleDbType? oleDbType;

        public OleDbParameter() { }

        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; OleDbType = dataType; }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, dataType, size) { SourceColumn = srcColumn; }

        /// <summary>
        /// 类型化数据集设计器生成的适配器所用的构造函数。
        /// </summary>
        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction; Precision = precision; Scale = scale;
            SourceVersion = sourceVersion; SourceColumnNullMapping = sourceColumnNullMapping; Value = value;
        }

        /// <summary>
        /// With no type set, this getter gives VarWChar while the DbType getter below gives Object;
        /// the real class reports matching defaults for both.
        /// </summary>
        public OleDbType OleDbType { get { return oleDbType ?? OleDbType.VarWChar; } set { oleDbType = value; } }

        /// <summary>
        /// 由 OleDbType 推出的 DbType（也可直接设置）；两者都没设时为 Object，绑定时按值的类型定。
        /// </summary>
        public override DbType DbType
        {
            get
            {
                // Setting only Value leaves this at Object, whereas the real class infers both
                // DbType and OleDbType from the value's type.
                if (dbType.HasValue) return dbType.Value;
                if (!oleDbType.HasValue) return DbType.Object;
                switch (oleDbType.Value)
                {
                    case OleDbType.Guid: return DbType.Guid;
                    // DBDate and DBTime map to DateTime in this stub; the real provider maps them
                    // to DbType.Date and DbType.Time.
                    case OleDbType.Date: case OleDbType.DBDate: case OleDbType.DBTime: case OleDbType.DBTimeStamp: return DbType.DateTime;
                    // Currency maps to DbType.Decimal here, whereas the real provider gives
                    // DbType.Currency.
                    case OleDbType.Currency: case OleDbType.Decimal: case OleDbType.Numeric: return DbType.Decimal;
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.TinyInt: return DbType.SByte;
                    case OleDbType.UnsignedTinyInt: return DbType.Byte;
                    case OleDbType.SmallInt: return DbType.Int16;
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.BigInt: return DbType.Int64;
                    case OleDbType.Single: return DbType.Single;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Binary: case OleDbType.VarBinary: case OleDbType.LongVarBinary: return DbType.Binary;
                    case OleDbType.Char: case OleDbType.VarChar: case OleDbType.LongVarChar: return DbType.AnsiString;
                    case OleDbType.WChar: case OleDbType.VarWChar: case OleDbType.LongVarWChar: return DbType.String;
                    default: return DbType.Object;
                }
            }
            // Setting DbType here leaves OleDbType unchanged, and setting OleDbType does not clear
            // a DbType set earlier; in the real class setting either one changes the other.
            set { dbType = value; }
        }

        public override void ResetDbType() { dbType = null; oleDbType = null; }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; } = "";

        public override int Size { get; set; }

        public override string SourceColumn { get; set; } = "";

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        /// <summary>
        /// 转成无名（按位置绑定）的 SQLite 参数。Guid 值一律按 Guid 绑定（存为小写 36 位文本），字符串给 Guid 参数时先转成 Guid，使存取形式一致。
        /// </summary>
        internal SqliteParameter ToSqlite()
        {
            object v = Value;
            DbType t = v is Guid ? DbType.Guid : DbType;
            if (t == DbType.Guid && v is string s) v = new Guid(s);
            return new SqliteParameter(t, v);
        }
    }

    /// <summary>
    /// 命令的参数集合。
    /// </summary>
    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }

        public new OleDbParameter this[string parameterName] { get { return items[IndexOf(parameterName)]; } set { items[IndexOf(parameterName)] = value; } }

        public OleDbParameter Add(OleDbParameter value) { items.Add(value); return value; }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType) { return Add(new OleDbParameter(parameterName, oleDbType)); }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size) { return Add(new OleDbParameter(parameterName, oleDbType, size)); }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, size, sourceColumn));
        }

        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }

        /// <summary>
        /// The real collection rejects null, parameters of another type and a parameter already
        /// held by another collection; this stub only casts and appends.
        /// </summary>
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }

        public override void AddRange(Array values) { foreach (OleDbParameter p in values) items.Add(p); }

        public override void Clear() { items.Clear(); }

        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }

        public override bool Contains(string value) { return IndexOf(value) >= 0; }

        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }

        public override int Count { get { return items.Count; } }

        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        protected override DbParameter GetParameter(int index) { return items[index]; }

        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }

        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }

        public override int IndexOf(string parameterName) { return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }

        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }

        public override void Remove(object value) { items.Remove(value as OleDbParameter); }

        public override void RemoveAt(int index) { items.RemoveAt(index); }

        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }

        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }

        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (OleDbParameter)value; }

        public override object SyncRoot { get { return items; } }
    }
}
