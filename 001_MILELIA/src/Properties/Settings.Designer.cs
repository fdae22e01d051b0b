// MILELIA.Properties.Settings：程序读取的应用程序设置（13 个设置，另有帮助菜单的 4 个网址）。
namespace MILELIA.Properties
{
    using System.Configuration;

    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 为 true 时窗体加载数据后预先打开子窗体
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("False")]
        public bool useFirstOpen
        {
            get { return (bool)this["useFirstOpen"]; }
        }

        /// <summary>
        /// 开单窗体预先打开的子窗体类名，以 | 分隔
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string openBillShow
        {
            get { return (string)this["openBillShow"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按客户)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按客户)")]
        public string summaryForCust
        {
            get { return (string)this["summaryForCust"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按产品)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按产品)")]
        public string summaryForProd
        {
            get { return (string)this["summaryForProd"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按客户+产品)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按客户+产品)")]
        public string summaryForCustAndProd
        {
            get { return (string)this["summaryForCustAndProd"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按业务员)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按业务员)")]
        public string summaryForSalesMan
        {
            get { return (string)this["summaryForSalesMan"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按业务员+月份)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按业务员+月份)")]
        public string summaryForSalesManAndMonth
        {
            get { return (string)this["summaryForSalesManAndMonth"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按车号)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按车号)")]
        public string summaryForCarNO
        {
            get { return (string)this["summaryForCarNO"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按车号+月份)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按车号+月份)")]
        public string summaryForCarNOAndMonth
        {
            get { return (string)this["summaryForCarNOAndMonth"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按产品分类)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按产品分类)")]
        public string summaryForProdCata
        {
            get { return (string)this["summaryForProdCata"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按产品分类+月份)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按产品分类+月份)")]
        public string summaryForProdCataAndMonth
        {
            get { return (string)this["summaryForProdCataAndMonth"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按客户+月份)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按客户+月份)")]
        public string summaryForCustAndMonth
        {
            get { return (string)this["summaryForCustAndMonth"]; }
        }

        /// <summary>
        /// 销售开单汇总表(按业务员+产品)的模板名
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("销售开单汇总表(按业务员+产品)")]
        public string summaryForSalesManAndProd
        {
            get { return (string)this["summaryForSalesManAndProd"]; }
        }

        /// <summary>
        /// 帮助菜单“官网”打开的网址（出厂为空）
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string officialSiteUrl
        {
            get { return (string)this["officialSiteUrl"]; }
        }

        /// <summary>
        /// 帮助菜单“快速入门(在线视频教程)”打开的网址（出厂为空）
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string videoTutorialUrl
        {
            get { return (string)this["videoTutorialUrl"]; }
        }

        /// <summary>
        /// 帮助菜单“在线帮助”打开的网址（出厂为空）
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string helpOnLineUrl
        {
            get { return (string)this["helpOnLineUrl"]; }
        }

        /// <summary>
        /// 帮助菜单“如何购买”打开的网址（出厂为空）
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string howToBuyUrl
        {
            get { return (string)this["howToBuyUrl"]; }
        }
    }
}
