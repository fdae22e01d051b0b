/*
 * Provides lazily created, process-wide BLL instances for the system-configuration tables and some
 * business tables. Each getter builds its BLL with a new table adapter on first access and stores
 * it in a static field. Later calls return that same instance, so all callers share one BLL and
 * one adapter per table.
 */
using Business.SysConfigTableAdapters;
using Business.DataCollectTableAdapters;

namespace BusinessLogicLayer
{
    public partial class SysConfigManager
    {
        /// <summary>
        /// 系统配置的内容配置的BLL
        /// </summary>
        public static CaptionBLL CaptionBLL
        {
            // The assignment inside ?? runs only while the field is null: the first read of
            // CaptionBLL constructs it, and every later read returns the stored instance.
            get { return captionBLL ?? (captionBLL = new CaptionBLL { Ada = new CaptionTableAdapter() }); }
        }

        /// <summary>
        /// 系统配置的BLL
        /// </summary>
        public static SystemConfigBLL SysConfigBLL
        {
            get { return sysConfigBLL ?? (sysConfigBLL = new SystemConfigBLL { Ada = new SystemConfigTableAdapter() }); }
        }

        /// <summary>
        /// 送货单打印配置的BLL
        /// </summary>
        public static DeliveryConfigBLL DelConfigBLL
        {
            get { return delConfigBLL ?? (delConfigBLL = new DeliveryConfigBLL { Ada = new DeliveryConfigTableAdapter() }); }
        }

        /// <summary>
        /// 报表Sql配置的BLL
        /// </summary>
        public static SummarySqlBLL SumSqlBLL
        {
            get { return sumSqlBLL ?? (sumSqlBLL = new SummarySqlBLL { Ada = new SummarySqlTableAdapter() }); }
        }

        /// <summary>
        /// 报表合并字段信息的BLL
        /// </summary>
        public static SummaryFieldBLL SumFieldBLL
        {
            get { return sumFieldBLL ?? (sumFieldBLL = new SummaryFieldBLL { Ada = new SummaryFieldsTableAdapter() }); }
        }

        /// <summary>
        /// 报表合并配置的BLL
        /// </summary>
        public static SummaryMergeBLL SumMergeBLL
        {
            get { return sumMergeBLL ?? (sumMergeBLL = new SummaryMergeBLL { Ada = new MergeFieldsTableAdapter() }); }
        }

        /// <summary>
        /// 用户的BLL（业务数据库）
        /// </summary>
        public static UserInfoBLL UserBLL
        {
            // UserBLL and UsersBLL are separate: this one wraps UserInfoTableAdapter, while
            // UsersBLL wraps UsersTableAdapter.
            get { return userBLL ?? (userBLL = new UserInfoBLL { Ada = new UserInfoTableAdapter() }); }
        }

        /// <summary>
        /// 公司信息的BLL
        /// </summary>
        public static MyInfoBLL MyInfoBLL
        {
            get { return myInfoBLL ?? (myInfoBLL = new MyInfoBLL { Ada = new MyInfoTableAdapter() }); }
        }

        /// <summary>
        /// 用户的BLL（系统配置数据库）
        /// </summary>
        public static BLL.SysConfigBLL.UsersBLL UsersBLL
        {
            get { return usersBLL ?? (usersBLL = new BLL.SysConfigBLL.UsersBLL { Ada = new UsersTableAdapter() }); }
        }

        /// <summary>
        /// 授权码BLL
        /// </summary>
        public static BLL.SysConfigBLL.AuthBLL AuthBLL
        {
            get { return authBLL ?? (authBLL = new BLL.SysConfigBLL.AuthBLL { Ada = new AuthTableAdapter() }); }
        }

        /// <summary>
        /// 用户权限
        /// </summary>
        public static BLL.SysConfigBLL.UserRightBLL RightBLL
        {
            // As with the other getters, the adapter is created once with its BLL and reused by
            // every later caller.
            get { return rightBLL ?? (rightBLL = new BLL.SysConfigBLL.UserRightBLL { Ada = new UserRightTableAdapter() }); }
        }
    }
}
