/*
 * Builds one shared ReportDataBLL on first read, assigns all four of its adapters at once, and
 * returns that same object afterwards.
 */
using BusinessLogicLayer.BLL.ReportDataBLL;
using static DataEntity.DelReport;
using Business.DelReportTableAdapters;
using System.Data.OleDb;

namespace BusinessLogicLayer
{
    public class ReportDataManager:ConnectionBase
    {
        private static ReportDataBLL reportDataBll;
        /// <summary>
        /// 报表数据的BLL
        /// </summary>
        public static ReportDataBLL ReportDataBll
        {
            get
            {
                if (reportDataBll == null)
                {
                    // All four adapters are new instances created here, so none is shared with
                    // another object.
                    reportDataBll = new ReportDataBLL { DelAda = new MergeDeliveryAdapter(), DetailAda = new MergeDetailAdapter(), MyInfoAda = new MyInfoTableAdapter(), BillConfigAda = new DeliveryConfigTableAdapter() };
                }
                return reportDataBll;
            }

        }
    }
}
