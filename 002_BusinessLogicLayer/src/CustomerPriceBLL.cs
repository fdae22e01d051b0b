/*
 * Reads and saves customer price rows; single rows and row arrays reach the adapter through the
 * InternalUpdate overrides, and a whole table goes through UpdateTable.
 */
using static DataEntity.DataCollect;
using Business.DataCollectTableAdapters;
using System.Data;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 客户价格BLL
    /// </summary>
    public partial class CustomerPriceBLL:BLLBase
    {
        private CustomerPriceTableAdapter ada;

        internal CustomerPriceTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public CustomerPriceDataTable GetCustPrices()
        {
            return Ada.GetData();
        }

        /// <summary>
        /// Returns the number of rows the adapter loaded into the caller's table.
        /// </summary>
        public int Fill(CustomerPriceDataTable table)
        {
            return Ada.Fill(table);
        }

        /// <summary>
        /// 通过表的数据更新数据库中的表
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public bool UpdateTable(CustomerPriceDataTable dataTable)
        {
            // BLLBase.Update(DataTable) saves the added, modified and deleted rows.
            Update(dataTable);
            // Returns true whenever Update returns, whatever count it produced; if the save
            // throws, the exception reaches the caller instead.
            return true;
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        protected override int InternalUpdate(DataRow[] rows)
        {
            return Ada.Update(rows);
        }

        /// <summary>
        /// Allows every delete and leaves errMsg untouched.
        /// </summary>
        public override bool CanDelete(DataRow dataRow, ValidateOperResult errMsg)
        {
            return true;
        }
    }
}
