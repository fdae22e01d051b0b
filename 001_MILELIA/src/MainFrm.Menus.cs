/*
 * Routes the main window's menu and toolbar clicks to the handlers of the matching home-page
 * labels and navigation links, and also handles report templates, help addresses, registration,
 * screen locking and the backup taken on close. Plain menu items call the label handlers with
 * their own sender and args. Summary menu items instead pass their BarButtonItem as sender,
 * because the summary handlers read the report title from the sender's caption. Template actions
 * copy .frx files or open them in FastReport's designer. The close handler closes the business
 * connection and then copies its database file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using BusinessLogicLayer;
using MILELIA.Common;
using MILELIA.subForm;

namespace MILELIA
{
    /// <summary>
    /// 主窗体：菜单项与导航链接的处理
    /// </summary>
    public partial class MainFrm
    {
        #region 菜单项：与主页上的同名链接做同一件事
        /// <summary>
        /// Each menu handler forwards its arguments unchanged, and the label handlers ignore sender
        /// and e, so a change to a label handler applies to both entry points.
        /// </summary>
        private void tsbSysConfig_ItemClick(object sender, ItemClickEventArgs e) { labSysConfig_Click(sender, e); }
        private void tsbDelConfig_ItemClick(object sender, ItemClickEventArgs e) { labDelConfig_Click(sender, e); }
        private void tsbInitData_ItemClick(object sender, ItemClickEventArgs e) { labInitializeData_Click(sender, e); }
        private void tsbBackupData_ItemClick(object sender, ItemClickEventArgs e) { labBackupData_Click(sender, e); }
        private void tsbRestoreData_ItemClick(object sender, ItemClickEventArgs e) { labRestoreData_Click(sender, e); }
        private void tsbMyCompanyInfo_ItemClick(object sender, ItemClickEventArgs e) { labMyCompanyInfo_Click(sender, e); }
        private void tsbOperator_ItemClick(object sender, ItemClickEventArgs e) { labOperatorConfig_Click(sender, e); }
        /// <summary>
        /// labelControl1_Click opens a delivery bill by calling OpenBill with
        /// DeliveryType.Delivery.
        /// </summary>
        private void tsbOpenDelBill_ItemClick(object sender, ItemClickEventArgs e) { labelControl1_Click(sender, e); }
        private void tsbBatchReturnBill_ItemClick(object sender, ItemClickEventArgs e) { labBatchReturn_Click(sender, e); }
        private void tsbDelBillList_ItemClick(object sender, ItemClickEventArgs e) { labDelBillList_Click(sender, e); }
        private void tsbOpenReturnBill_ItemClick(object sender, ItemClickEventArgs e) { labOpenReturnBill_Click(sender, e); }
        private void tsbStatement_ItemClick(object sender, ItemClickEventArgs e) { labStatement_Click(sender, e); }
        private void tsbCustManage_ItemClick(object sender, ItemClickEventArgs e) { labCustManage_Click(sender, e); }
        private void tsbCustCataManage_ItemClick(object sender, ItemClickEventArgs e) { labCustCataManage_Click(sender, e); }
        private void tsbProdManage_ItemClick(object sender, ItemClickEventArgs e) { labProductManage_Click(sender, e); }
        private void tsbProdCataManage_ItemClick(object sender, ItemClickEventArgs e) { labProdCataManage_Click(sender, e); }
        private void tsbDicManage_ItemClick(object sender, ItemClickEventArgs e) { labDicManage_Click(sender, e); }
        private void tsbSupplierManage_ItemClick(object sender, ItemClickEventArgs e) { labSupplierManage_Click(sender, e); }
        private void tsbEmpManage_ItemClick(object sender, ItemClickEventArgs e) { labEmployeeManage_Click(sender, e); }
        private void tsbWareHouseManage_ItemClick(object sender, ItemClickEventArgs e) { labWareHouseManage_Click(sender, e); }
        #endregion

        #region 汇总表菜单：与导航栏的同名链接做同一件事，以菜单项为 sender
        /// <summary>
        /// e.Item is the clicked BarButtonItem, so the summary handler takes its BarButtonItem
        /// branch to read the title. e is passed as null because none of these handlers read it.
        /// </summary>
        private void tsbSummaryByCust_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByCust_LinkClicked(e.Item, null); }
        private void tsbSummaryByCustAndMonth_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByCustAndMonth_LinkClicked(e.Item, null); }
        private void tsbSummaryByCustAndProd_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByCustAndProd_LinkClicked(e.Item, null); }
        private void tsbSummaryByProd_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByProd_LinkClicked(e.Item, null); }
        private void tsbSummaryByProdCata_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByProdCata_LinkClicked(e.Item, null); }
        private void tsbSummaryByProdCataAndMonth_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByProdCataAndMonth_LinkClicked(e.Item, null); }
        private void tsbSummaryByCarNO_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByCarNO_LinkClicked(e.Item, null); }
        private void tsbSummaryByCarNOAndMonth_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByCarNOAndMonth_LinkClicked(e.Item, null); }
        private void tsbSummaryBySales_ItemClick(object sender, ItemClickEventArgs e) { barSummaryBySalesMan_LinkClicked(e.Item, null); }
        private void tsbSummaryBySalesAndProd_ItemClick(object sender, ItemClickEventArgs e) { barSummaryBySalesAndProd_LinkClicked(e.Item, null); }
        private void tsbSummaryAndSalesAndMonth_ItemClick(object sender, ItemClickEventArgs e) { barSummaryBySalesAndMonth_LinkClicked(e.Item, null); }
        private void tsbSummaryToday_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByToday_LinkClicked(e.Item, null); }
        private void tsbSummaryThisMonth_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByThisMonth_LinkClicked(e.Item, null); }
        private void tsbSummaryByThisYear_ItemClick(object sender, ItemClickEventArgs e) { barSummaryByThisYear_LinkClicked(e.Item, null); }

        /// <summary>
        /// The range runs from midnight on the first day of the current month to the current
        /// moment. For example, on the 20th at 15:00 the start is the 1st at 00:00 and the end is
        /// the 20th at 15:00. Both values are passed by ref to TradsSummary.
        /// </summary>
        private void barSummaryByThisMonth_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime end = DateTime.Now;
            TradsSummary(sender, ref start, ref end);
        }

        /// <summary>
        /// The start is January 1 at 00:00 of the current year, and the end is the current moment.
        /// </summary>
        private void barSummaryByThisYear_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DateTime start = new DateTime(DateTime.Now.Year, 1, 1);
            DateTime end = DateTime.Now;
            TradsSummary(sender, ref start, ref end);
        }
        #endregion

        #region 模板
        /// <summary>
        /// 导入送货单模板：把选中的模板文件复制到送货单模板目录
        /// </summary>
        private void tsbImportTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "报表模板|*.frx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // Creates the delivery template directory if it is absent; if it already exists,
                // nothing changes.
                Directory.CreateDirectory(SoftEnvironment.deliveryTemplateDir);
                // The target path is built by plain concatenation, so deliveryTemplateDir must end
                // with a separator. Overwrite is true, so importing a file whose name already
                // exists replaces that template.
                File.Copy(dialog.FileName, SoftEnvironment.deliveryTemplateDir + Path.GetFileName(dialog.FileName), true);
                XtraMessageBox.Show("模板导入完成!");
            }
        }

        /// <summary>
        /// 设计汇总表：在报表设计器中打开选中的汇总表模板
        /// </summary>
        private void tsbSummaryDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            // CheckFileExists is false, so a typed name that does not exist yet is still passed on
            // to DesignReport. The dialog starts in templateDir, the folder also used to build
            // summary template paths.
            using (var dialog = new OpenFileDialog { Filter = "报表模板|*.frx", InitialDirectory = templateDir, CheckFileExists = false })
            {
                if (dialog.ShowDialog() == DialogResult.OK) DesignReport(dialog.FileName);
            }
        }

        /// <summary>
        /// 单据格式：在报表设计器中打开默认的送货单模板
        /// </summary>
        private void labReportDesign_Click(object sender, EventArgs e)
        {
            // Opens the file named by DefaultDelTemplate plus .frx in the delivery template
            // directory, the same directory that tsbImportTemplate copies into.
            DesignReport(SoftEnvironment.deliveryTemplateDir + SoftEnvironment.DelConfig.DefaultDelTemplate + ".frx");
        }

        private void DesignReport(string templatePath)
        {
            // The report object is disposed when the using block ends, after Design returns.
            using (var report = new FastReport.Report())
            {
                report.Load(templatePath);
                report.Design();
            }
        }
        #endregion

        #region 帮助
        /// <summary>
        /// Each help entry passes an address held in application settings; an empty setting ends in
        /// the message shown by OpenAddress.
        /// </summary>
        private void label2_Click(object sender, EventArgs e) { OpenAddress(Properties.Settings.Default.officialSiteUrl); }
        private void label3_Click(object sender, EventArgs e) { OpenAddress(Properties.Settings.Default.videoTutorialUrl); }
        private void tsbHelpOnLine_ItemClick(object sender, ItemClickEventArgs e) { OpenAddress(Properties.Settings.Default.helpOnLineUrl); }
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e) { OpenAddress(Properties.Settings.Default.howToBuyUrl); }

        /// <summary>
        /// 用系统关联的程序打开网址或文件；没有设置时提示
        /// </summary>
        internal static void OpenAddress(string address)
        {
            // Null and empty addresses are both rejected here, before any process is started.
            if (string.IsNullOrEmpty(address))
            {
                XtraMessageBox.Show("没有设置网址。");
                return;
            }
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + address + "\"");   // Mono 的 Process.Start(网址或文件) 不会调用 xdg-open；地址整个作一个参数
            else
                Process.Start(address);
        }

        private void tsbAboutUs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The name and version shown come from the application's assembly information.
            XtraMessageBox.Show(Application.ProductName + " " + Application.ProductVersion, "关于我们");
        }

        /// <summary>
        /// 注册软件：输入注册码。没有可用的注册服务，注册码一律无效
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var input = new InputTextFrm("注册软件", "注册码：", false))
            {
                // Cancel closes the dialog with no message; OK shows the rejection whatever was
                // typed.
                if (input.ShowDialog() == DialogResult.OK) XtraMessageBox.Show("注册码无效！");
            }
        }

        /// <summary>
        /// 锁屏：隐藏主窗体，直到再次输入当前操作员的密码
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            // The password is read from the users table by the current user's ID at the moment the
            // screen is locked.
            var user = SysConfigManager.UsersBLL.GetUsers().FindByUserID(SoftEnvironment.CurrentUser.UserID);
            // A null stored password is treated as empty, so for such a user an empty entry
            // unlocks.
            string password = user.IsNull("Password") ? "" : user.Password;
            // The window is hidden only after the password lookup has finished.
            Hide();
            // The loop exits only on a matching entry. Cancelling the dialog counts as a wrong
            // password and asks again, so this method shows the window only after a match.
            while (true)
            {
                using (var input = new InputTextFrm("锁屏", SoftEnvironment.CurrentUser.UserName + " 的密码：", true))
                {
                    // The entry must equal the stored password exactly, including case.
                    if (input.ShowDialog() == DialogResult.OK && input.InputText == password) break;
                }
                XtraMessageBox.Show("密码错误！");
            }
            Show();
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void MainFrm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 关闭时把业务数据库备份到自动备份目录
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reads the automatic backup folder. SetDBBackPath fills it at startup, but the folder
            // is checked again here because it may have been removed since then.
            string backDir = SoftEnvironment.SysConfig.IsAutoBackDBPathNull() ? "" : SoftEnvironment.SysConfig.AutoBackDBPath;
            // With no usable folder, the window closes without taking a backup.
            if (backDir == "" || !Directory.Exists(backDir)) return;
            // The database file path is taken from the business connection's DataSource before
            // that connection is closed.
            string sourceFile = ConnectionBase.BusinessDataConnection.DataSource;
            // The connection is closed before its file is copied.
            ConnectionBase.CloseBusinessConn();
            // The file name is DataCollect, then a 14-digit local timestamp (year, month, day,
            // hour, minute, second), then .mdb. Each close writes a new file; two closes within
            // the same second overwrite the same one.
            File.Copy(sourceFile, Path.Combine(backDir, "DataCollect" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".mdb"), true);
        }
    }
}
