// DelReport（送货单打印数据）各表的 TableAdapter。
using static DataEntity.DelReport;

namespace Business.DelReportTableAdapters
{
    /// <summary>
    /// 只读：送货单联接客户、员工和基本信息（业务数据库）
    /// </summary>
    public partial class MergeDeliveryAdapter : TableAdapterBase<MergeDeliveryDataTable>
    {
        /// <summary>
        /// The SELECT is built once per adapter from the columns of a throwaway table. No keys are
        /// passed, so the typed table's primary key would serve for saving.
        /// </summary>
        public MergeDeliveryAdapter() : base(false, MergeSql.Delivery(new MergeDeliveryDataTable())) { }
    }

    /// <summary>
    /// 只读：送货单明细联接送货单、客户、商品和基本信息（业务数据库）
    /// </summary>
    public partial class MergeDetailAdapter : TableAdapterBase<MergeDetailDataTable>
    {
        /// <summary>
        /// This follows the same pattern with the detail-rooted join, which is why FillByBillID
        /// filters on dd.
        /// </summary>
        public MergeDetailAdapter() : base(false, MergeSql.Detail(new MergeDetailDataTable())) { }
    }

    /// <summary>
    /// 公司信息（业务数据库）
    /// </summary>
    public class MyInfoTableAdapter : TableAdapterBase<MyInfoDataTable>
    {
        /// <summary>
        /// No select is given, so SelectSql lists every column of the typed table from the table of
        /// the same name on the business connection.
        /// </summary>
        public MyInfoTableAdapter() : base(false) { }
    }

    /// <summary>
    /// 送货单设置（系统配置数据库）
    /// </summary>
    public class DeliveryConfigTableAdapter : TableAdapterBase<DeliveryConfigDataTable>
    {
        public DeliveryConfigTableAdapter() : base(true) { }
    }
}
