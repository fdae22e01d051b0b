// Business.Properties.Settings：两个数据库的连接字符串。
namespace Business.Properties
{
    /// <summary>
    /// 数据访问层的设置：业务数据库和系统配置数据库的连接字符串
    /// </summary>
    internal sealed class Settings
    {
        /// <summary>
        /// One shared instance, created when the class is first used; Default always returns it.
        /// </summary>
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 业务数据库（送货单、客户、商品……）的连接字符串
        /// </summary>
        public string DataCollectConnectionString
        {
            // A fixed string rather than a stored setting. ADO.NET resolves |DataDirectory| to the
            // application's data directory, so the database file is expected there.
            get { return @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\DataCollect.mdb"; }
        }

        /// <summary>
        /// 系统配置数据库（系统设置、用户、权限、报表SQL……）的连接字符串
        /// </summary>
        public string SysConfigConnectionString
        {
            // Same OLE DB provider and directory as the business database, pointing at a separate
            // file.
            get { return @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\SysConfig.mdb"; }
        }
    }
}
