/*
 * Shows a message box with the bill count, quantity and amount of sales between two dates, titled
 * with the caption of the clicked navigation or bar item.
 */
using System;
using BusinessLogicLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using MILELIA.Common;

namespace MILELIA
{
    /// <summary>
    /// 主窗体：今日、本月、年度销售汇总
    /// </summary>
    public partial class MainFrm
    {
        /// <summary>
        /// 销售汇总：送货日期从 start 当日到 end 当日、未取消的送货单的单据数、数量和金额（退货单相抵）
        /// </summary>
        private void TradsSummary(object sender, ref DateTime start, ref DateTime end)
        {
            // Both dates are cut to midnight, and ref passes the cut values back to the caller;
            // the end then moves one day on, so its whole day falls in the range.
            start = start.Date;
            end = end.Date;
            decimal[] totals = SummaryQueryBLL.SalesTotals(start, end.AddDays(1));
            string title = (sender as NavElement)?.Caption ?? (sender as BarItem)?.Caption;
            XtraMessageBox.Show(string.Format("期间：{0:yyyy-MM-dd} 至 {1:yyyy-MM-dd}\n单据数：{2}\n数量：{3}\n金额：{4}", start, end, totals[0],
                totals[1].ToString(SoftEnvironment.SysConfig.QuantityFormat), totals[2].ToString(SoftEnvironment.SysConfig.MoneyFormat)), title);
        }
    }
}
