using System.Data;
using System.Data.OleDb;

namespace BusinessLogicLayer
{
    public partial class BLLBase:IBLLManage
    {
        /// <summary>
        /// The default affects no rows and returns 0, so a subclass that does not override it saves
        /// nothing.
        /// </summary>
        protected virtual int InternalUpdate(DataRow row)
        {
            return 0;
        }
        protected virtual int InternalUpdate(DataRow[] rows)
        {
            return 0;
        }
        protected virtual int InternalUpdateTable(DataTable table)
        {
            return 0;
        }
        /// <summary>
        /// The default returns null, so a caller must check the result before using any
        /// transaction.
        /// </summary>
        protected virtual Business.DataCollectTableAdapters.TransBase CreateTrans()
        {
            return null;
        }

        /// <summary>
        /// 是否允许添加数据
        /// </summary>
        /// <returns></returns>
        public virtual bool CanInsert()
        {
            return true;
        }

        /// <summary>
        /// 是否允许删除指定的数据行
        /// </summary>
        /// <param name="dataRow">要删除的数据行</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public virtual bool CanDelete(DataRow dataRow, ValidateOperResult errMsg)
        {
            return true;
        }

        /// <summary>
        /// 是否允许修改指定的数据行
        /// </summary>
        /// <param name="dataRow">要修改的数据行</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public virtual bool CanModify(DataRow dataRow, ValidateOperResult errMsg)
        {
            return true;
        }

        /// <summary>
        /// 检查数据内容是否允许增添
        /// </summary>
        /// <param name="dataRow">包含要保存的数据的数据行</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public virtual bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return true;
        }

        /// <summary>
        /// 检查数据内容是否允许修改
        /// </summary>
        /// <param name="dataRow">包含要更改的数据的数据行</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public virtual bool CheckModifyContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return true;
        }
        /// <summary>
        /// 一级缓存更新
        /// </summary>
        /// <param name="dataRows"></param>
        /// <returns></returns>
        public virtual int Update(DataRow[] dataRows)
        {
            if (dataRows != null)
            {
                return InternalUpdate(dataRows);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 向数据库插入新的数据行
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public virtual bool Insert(DataRow dataRow)
        {
            return Update(dataRow);
        }

        /// <summary>
        /// 删除指定的数据行
        /// </summary>
        /// <param name="dataRow">要删除的数据行</param>
        /// <returns></returns>
        public virtual bool Delete(DataRow dataRow)
        {
            return Update(dataRow);
        }

        /// <summary>
        /// 更新数据库中指定的数据行
        /// </summary>
        /// <param name="dataRow">要更新的数据行</param>
        /// <returns></returns>
        public virtual bool Modify(DataRow dataRow)
        {
            return Update(dataRow);
        }
    }
}
