/*
 * Holds the four report-dataset adapters: merged deliveries, merged delivery details, company
 * information and print configuration. ReportDataManager sets all four together, and each is null
 * on an instance built any other way.
 */
using Business.DelReportTableAdapters;
using static DataEntity.DelReport;
using BusinessLogicLayer.BLL.ReportDataBLL;


namespace BusinessLogicLayer
{
    public partial class ReportDataBLL
    {
        /// <summary>
        /// The internal setters allow assignment only within this assembly, where ReportDataManager
        /// fills them.
        /// </summary>
        private MergeDeliveryAdapter delAda;
        private MergeDetailAdapter detailAda;
        private MyInfoTableAdapter myInfoAda;
        /// <summary>
        /// Uses the report dataset's DeliveryConfigTableAdapter, the same type that BillConfigBLL
        /// wraps.
        /// </summary>
        private DeliveryConfigTableAdapter billConfigAda;

        /// <summary>
        /// 公司信息的适配器
        /// </summary>
        internal MyInfoTableAdapter MyInfoAda
        {
            get { return myInfoAda; }
            set { myInfoAda = value; }
        }

        /// <summary>
        /// 合并送货单的适配器
        /// </summary>
        internal MergeDeliveryAdapter DelAda
        {
            get { return delAda; }
            set { delAda = value; }
        }

        /// <summary>
        /// 合并送货单详细的适配器
        /// </summary>
        internal MergeDetailAdapter DetailAda
        {
            get { return detailAda; }
            set { detailAda = value; }
        }

        /// <summary>
        /// 打印配置的适配器
        /// </summary>
        internal DeliveryConfigTableAdapter BillConfigAda
        {
            get { return billConfigAda; }
            set { billConfigAda = value; }
        }
    }
}
