/*
 * Reads company information rows from the report dataset; it is a different class from the
 * MyInfoBLL that serves the data-collection dataset.
 */
using Business.DelReportTableAdapters;
using static DataEntity.DelReport;

namespace BusinessLogicLayer.BLL.ReportDataBLL
{
    /// <summary>
    /// 公司信息的BLL
    /// </summary>
    public class MyInfoBLL
    {
        private MyInfoTableAdapter ada;

        /// <summary>
        /// 公司信息的适配器
        /// </summary>
        internal MyInfoTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 获得公司信息
        /// </summary>
        /// <returns></returns>
        public MyInfoDataTable GetMyInfos()
        {
            // Returns a new table from the adapter, so Ada must be assigned before the first call.
            return Ada.GetData();
        }
    }
}
