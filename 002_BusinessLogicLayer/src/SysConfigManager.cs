namespace BusinessLogicLayer
{
    /// <summary>
    /// Holds one static slot per system-config BLL; the properties in SysConfigManager.BllProperties.cs
    /// create each one on first use.
    /// </summary>
    public partial class SysConfigManager:ConnectionBase
    {
        /// <summary>
        /// 系统配置的内容配置的BLL
        /// </summary>
        private static CaptionBLL captionBLL;

        /// <summary>
        /// 系统配置的BLL
        /// </summary>
        private static SystemConfigBLL sysConfigBLL;

        /// <summary>
        /// 送货单打印配置的BLL
        /// </summary>
        private static DeliveryConfigBLL delConfigBLL;

        /// <summary>
        /// 报表Sql配置的BLL
        /// </summary>
        private static SummarySqlBLL sumSqlBLL;

        /// <summary>
        /// 报表合并字段信息的BLL
        /// </summary>
        private static SummaryFieldBLL sumFieldBLL;

        /// <summary>
        /// 报表合并配置的BLL
        /// </summary>
        private static SummaryMergeBLL sumMergeBLL;
        
        /// <summary>
        /// 用户的BLL
        /// </summary>
        private static UserInfoBLL userBLL;

        /// <summary>
        /// 公司信息的BLL
        /// </summary>
        private static MyInfoBLL myInfoBLL;

        /// <summary>
        /// 用户的BLL
        /// </summary>
        private static BLL.SysConfigBLL.UsersBLL usersBLL;
        /// <summary>
        /// 授权码BLL
        /// </summary>
        private static BLL.SysConfigBLL.AuthBLL authBLL;
        /// <summary>
        /// 用户权限
        /// </summary>
        private static BLL.SysConfigBLL.UserRightBLL rightBLL;
    }
}
