/*
 * Runs summary SQL against the business connection and computes net sales totals for a date range.
 * Each argument binds to a positional ? placeholder in the order given.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 统计报表：在业务库执行查询（? 参数按先后顺序给出）
    /// </summary>
    public static class SummaryQueryBLL
    {
        /// <summary>
        /// 执行查询，结果放在一张新表中
        /// </summary>
        public static DataTable Query(string sql, params object[] args)
        {
            using (var cmd = new OleDbCommand(sql, ConnectionBase.BusinessDataConnection))
            using (var ada = new OleDbDataAdapter(cmd))
            {
                foreach (object arg in args)
                {
                    // OLE DB ignores parameter names and binds by position, so arguments must
                    // follow the order of the ? marks in sql; a null argument becomes DBNull.
                    cmd.Parameters.AddWithValue("?", arg ?? DBNull.Value);
                }
                var table = new DataTable();
                // Fill opens a closed connection and closes it again afterwards, and leaves an
                // already open connection open.
                ada.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// 送货日期在 [start, end) 内、未取消的送货单：单据数、数量合计、金额合计（退货单为负，得净额）
        /// </summary>
        public static decimal[] SalesTotals(DateTime start, DateTime end)
        {
            // Half-open range: start is included and end excluded, so back-to-back ranges never
            // count a bill twice.
            const string where = " WHERE (BillStatus IS NULL OR BillStatus <> ?) AND (DeliveryDate >= ?) AND (DeliveryDate < ?)";
            DataRow count = Query("SELECT COUNT(*) FROM Delivery" + where, BllStatus.Canceled, start, end).Rows[0];
            DataRow sums = Query("SELECT SUM(Quantity) * 1.0, SUM(Amount) * 1.0 FROM SummaryDetail" + where, BllStatus.Canceled, start, end).Rows[0];
            // SUM over no rows is NULL and is reported as 0 here; COUNT never returns NULL.
            return new[] { Convert.ToDecimal(count[0]), sums.IsNull(0) ? 0m : Convert.ToDecimal(sums[0]), sums.IsNull(1) ? 0m : Convert.ToDecimal(sums[1]) };
        }
    }
}
