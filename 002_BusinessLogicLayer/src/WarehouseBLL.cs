/*
 * Reads warehouse rows into a caller's table or into a new one, and saves them through the
 * InternalUpdate overrides that BLLBase's save path calls.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 仓库的BLL
    /// </summary>
    public class WareHouseBLL : BLLBase
    {
        private WarehouseTableAdapter ada;

        internal WarehouseTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 填充仓库的数据
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int Fill(WarehouseDataTable table)
        {
            // Returns how many rows the adapter loaded into the given table.
            return Ada.Fill(table);
        }

        /// <summary>
        /// 获得仓库的数据
        /// </summary>
        /// <returns></returns>
        public WarehouseDataTable GetWareHouses()
        {
            return Ada.GetData();
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        protected override int InternalUpdate(DataRow[] rows)
        {
            // Only non-null arrays arrive here, since BLLBase.Update(DataRow[]) returns 0 for null
            // first.
            return Ada.Update(rows);
        }
    }
}
