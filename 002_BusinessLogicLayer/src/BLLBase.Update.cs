/*
 * Saves changed rows by their row state. The table overload keeps only added, modified and deleted
 * rows and passes them as an array to the array overload of Update.
 */
using System.Data;

namespace BusinessLogicLayer
{
    public partial class BLLBase
    {
        /// <summary>
        /// 按数据行的状态把一行保存到数据库（新增、修改或删除）
        /// </summary>
        /// <param name="dataRow">要保存的数据行</param>
        /// <returns>是否有数据被保存</returns>
        public virtual bool Update(DataRow dataRow)
        {
            // Returns false for a null row, and otherwise only when InternalUpdate reports at
            // least one affected row.
            return dataRow != null && InternalUpdate(dataRow) > 0;
        }

        /// <summary>
        /// 保存表中新增、修改和已删除的行
        /// </summary>
        /// <param name="table"></param>
        /// <returns>保存的行数</returns>
        public virtual int Update(DataTable table)
        {
            if (table == null)
            {
                return 0;
            }
            // Unchanged rows are excluded; ModifiedCurrent selects the current version of edited
            // rows.
            return Update(table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }
    }
}
