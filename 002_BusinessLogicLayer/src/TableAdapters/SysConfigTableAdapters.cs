// SysConfig（系统配置数据库）各表的 TableAdapter。
using static DataEntity.SysConfig;

namespace Business.SysConfigTableAdapters
{
    /// <summary>
    /// 界面标题
    /// </summary>
    public class CaptionTableAdapter : TableAdapterBase<CaptionDataTable>
    {
        /// <summary>
        /// Every adapter in this group passes true, so it uses the system-config connection.
        /// Without a select it reads all columns of the table of the same name.
        /// </summary>
        public CaptionTableAdapter() : base(true) { }
    }

    /// <summary>
    /// 系统设置
    /// </summary>
    public class SystemConfigTableAdapter : TableAdapterBase<SystemConfigDataTable>
    {
        public SystemConfigTableAdapter() : base(true) { }
    }

    /// <summary>
    /// 送货单设置
    /// </summary>
    public class DeliveryConfigTableAdapter : TableAdapterBase<DeliveryConfigDataTable>
    {
        public DeliveryConfigTableAdapter() : base(true) { }
    }

    /// <summary>
    /// 统计报表的 SQL
    /// </summary>
    public class SummarySqlTableAdapter : TableAdapterBase<SummarySqlDataTable>
    {
        public SummarySqlTableAdapter() : base(true) { }
    }

    /// <summary>
    /// 统计报表的汇总字段
    /// </summary>
    public class SummaryFieldsTableAdapter : TableAdapterBase<SummaryFieldsDataTable>
    {
        public SummaryFieldsTableAdapter() : base(true) { }
    }

    /// <summary>
    /// 统计报表的合并字段
    /// </summary>
    public class MergeFieldsTableAdapter : TableAdapterBase<MergeFieldsDataTable>
    {
        public MergeFieldsTableAdapter() : base(true) { }
    }

    /// <summary>
    /// 操作员
    /// </summary>
    public class UsersTableAdapter : TableAdapterBase<UsersDataTable>
    {
        public UsersTableAdapter() : base(true) { }

        public UsersDataTable GetUserByName(string UserName)
        {
            // Returns a new table that holds the matching rows, or an empty table when no user has
            // that name. The name is bound as a parameter, not spliced into the SQL.
            return Where("[UserName] = ?", UserName);
        }
    }

    /// <summary>
    /// 授权码
    /// </summary>
    public class AuthTableAdapter : TableAdapterBase<AuthDataTable>
    {
        public AuthTableAdapter() : base(true) { }
    }

    /// <summary>
    /// 操作员的权限
    /// </summary>
    public class UserRightTableAdapter : TableAdapterBase<UserRightDataTable>
    {
        public UserRightTableAdapter() : base(true) { }

        /// <summary>
        /// Because the parameter is object, callers can pass null, and Command turns it into
        /// DBNull. In SQL "[UserID] = NULL" matches no row, so the result is then empty.
        /// </summary>
        public UserRightDataTable GetUserRightByUserID(object UserID)
        {
            return Where("[UserID] = ?", UserID);
        }
    }
}
