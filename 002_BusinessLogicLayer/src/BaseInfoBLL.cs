/*
 * Serves the base information table, read whole or filtered by a type string, and writes rows
 * through the InternalUpdate overrides that BLLBase's save path calls.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data;
using DataEntity;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 基本信息BLL
    /// </summary>
    public partial class BaseInfoBLL : BLLBase
    {
        private BaseInfoTableAdapter ada;

        internal BaseInfoTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 获得基本信息表中指定类型的数据
        /// </summary>
        /// <param name="BaseInfoType"></param>
        /// <returns></returns>
        public BaseInfoDataTable GetDataByBaseInfoType(string BaseInfoType)
        {
            // The type string goes to the adapter query unchanged; a type that has no rows gives
            // an empty table.
            return Ada.GetDataByBaseInfoType(BaseInfoType);
        }

        public BaseInfoDataTable GetData()
        {
            return Ada.GetData();
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        protected override int InternalUpdate(DataRow[] rows)
        {
            // Returns the adapter's count of rows written.
            return Ada.Update(rows);
        }
    }
}
