/*
 * Shared helpers for the business classes. Validate sends each row to CheckAddContent or
 * CheckModifyContent by its state, and ValidateTable applies it to every row. Changes gives copies
 * of pending rows so the originals can be accepted only after a commit, and InTrans runs a save
 * inside a single transaction over the given adapters.
 */
using System;
using System.Data;
using System.Linq;
using Business;
using Business.DataCollectTableAdapters;

namespace BusinessLogicLayer
{
    public partial class BLLBase
    {
        /// <summary>
        /// 验证一行数据：新增的行按 CheckAddContent，修改过的行按 CheckModifyContent 检查；null 或未改动的行通过
        /// </summary>
        /// <param name="row">要验证的数据行，可为 null</param>
        /// <param name="errMsg">记录不通过的原因</param>
        public virtual bool Validate(DataRow row, ValidateOperResult errMsg)
        {
            if (row == null)
            {
                return true;
            }
            switch (row.RowState)
            {
                // Detached rows, made by NewRow but not yet added, are checked as new rows.
                case DataRowState.Added:
                case DataRowState.Detached:
                    return CheckAddContent(row, errMsg);
                case DataRowState.Modified:
                    return CheckModifyContent(row, errMsg);
                // Deleted and unchanged rows pass.
                default:
                    return true;
            }
        }

        /// <summary>
        /// 逐行验证表中的数据，遇到第一行不通过即停止；表为 null 时通过
        /// </summary>
        public virtual bool ValidateTable(DataTable table, ValidateOperResult errMsg)
        {
            // All stops at the first row that fails, so errMsg holds at most one record from this
            // call.
            return table == null || table.Rows.Cast<DataRow>().All(row => Validate(row, errMsg));
        }

        /// <summary>
        /// 必填的列：为空或只有空白时记录消息并返回 false
        /// </summary>
        protected static bool Required(DataRow row, string column, string message, ValidateOperResult errMsg)
        {
            // A value of only spaces trims to length 0 and fails, just like DBNull.
            if (!row.IsNull(column) && row[column].ToString().Trim().Length > 0)
            {
                return true;
            }
            errMsg.AddRecord(row, message, column);
            return false;
        }

        /// <summary>
        /// 表中待保存的行（新增、修改、删除）的副本；原表在事务提交后再接受改动
        /// </summary>
        protected static DataRow[] Changes(DataTable table)
        {
            // GetChanges returns null when nothing has changed, which becomes an empty array.
            DataTable changes = table == null ? null : table.GetChanges();
            return changes == null ? new DataRow[0] : changes.Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>
        /// 一行有改动时它的副本，否则为空
        /// </summary>
        protected static DataRow[] Changes(DataRow row)
        {
            if (row == null || row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached)
            {
                return new DataRow[0];
            }
            // Clone copies only the schema; ImportRow then brings over the row with its state and
            // original values.
            DataTable copy = row.Table.Clone();
            copy.ImportRow(row);
            return new[] { copy.Rows[0] };
        }

        /// <summary>
        /// 在业务数据库的一个事务中执行保存（给出的适配器都使用此事务）：全部成功才提交，出错时回滚并抛出异常
        /// </summary>
        protected static void InTrans(Action save, params TableAdapterBase[] adapters)
        {
            TransBase trans = new TransBase();
            trans.Begin(adapters);
            try
            {
                // Commit runs only after save returns without throwing.
                save();
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
                // A bare throw rethrows the original exception after the rollback.
                throw;
            }
        }
    }
}
