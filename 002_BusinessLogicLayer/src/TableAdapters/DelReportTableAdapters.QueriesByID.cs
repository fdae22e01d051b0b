/*
 * Narrows the two read-only delivery-print adapters to a single bill. Each method appends a BillID
 * condition to its joined SelectSql and fills the caller's table.
 */
using System;
using System.Data.OleDb;
using static DataEntity.DelReport;

namespace Business.DelReportTableAdapters
{
    public partial class MergeDeliveryAdapter
    {
        /// <summary>
        /// 填充指定的送货单
        /// </summary>
        public int FillByBillID(MergeDeliveryDataTable dataTable, Guid BillID)
        {
            // d is the Delivery alias in the FROM clause that MergeSql builds, and BillID binds by
            // position to the only ? in the text.
            return new OleDbDataAdapter(Command(SelectSql + " WHERE d.[BillID] = ?", BillID)).Fill(dataTable);
        }
    }

    public partial class MergeDetailAdapter
    {
        /// <summary>
        /// 填充指定送货单的明细
        /// </summary>
        public int FillByBillID(MergeDetailDataTable dataTable, Guid BillID)
        {
            // dd is the DeliveryDetail alias, so the filter picks the detail lines of one bill
            // rather than the bill header.
            return new OleDbDataAdapter(Command(SelectSql + " WHERE dd.[BillID] = ?", BillID)).Fill(dataTable);
        }
    }
}
