/*
 * Opens the main window's sub-forms and summary reports, and sets the window up when it loads. On
 * load it first makes sure a backup folder is set, then loads the FastReport Chinese locale. It
 * then shows or hides every tagged panel control, menu link and navigation link according to the
 * current user's View right. Each sub-form goes through LoadFrm and OpenFrm: a LoadFrm dialog is
 * given the form type, constructor arguments and their types, and its Frm is then shown modally
 * and disposed. Summary links look up their SQL pieces, summary fields, merge fields and template
 * by the clicked caption plus the group caption, and open SummaryFrm or SummaryFrm2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;

using MILELIA.Common;
using MILELIA.subForm;

using DataEntity;
using static DataEntity.SysConfig;
using BusinessLogicLayer;
using static BusinessLogicLayer.SysConfigManager;

using DevExpress.XtraEditors;

namespace MILELIA
{
    public partial class MainFrm : TemplateFrm
    {
        /// <summary>
        /// 当前打开的窗体
        /// </summary>
        public TemplateFrm Frm
        {
            // The backing field frm is set by OpenFrm to each form it opens.
            get { return frm; }
            set { frm = value; }
        }

        /// <summary>
        /// Read once when the window is created. Summary template paths are built by appending a
        /// file name to it, so it must end with a separator.
        /// </summary>
        string templateDir = SoftEnvironment.templateDir;

        public MainFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// msg must be Base64 text. MainFrm_Load decodes it into the window title only when
        /// SoftEnvironment.IsPrintConfiged is true.
        /// </summary>
        public MainFrm(string msg)
        {
            InitializeComponent();
            this.msg = msg;
        }

        private void backstageViewClientControl3_Resize(object sender, EventArgs e)
        {

        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            // Runs first on load, so the AutoBackDBPath used by the close-time backup is set and
            // saved.
            SetDBBackPath();
            // The FastReport locale is set before any report dialog or designer can be opened from
            // this window.
            SetFastReportChina();

            #region 权限检测
            Icon = global::MILELIA.Properties.Resources.mainIcon;
            // Every control with a Tag must hold "module|function". The two parts select the
            // right, and the control is visible only if the current user has View on it. Controls
            // with no Tag keep the visibility set in the designer.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                //权限检测
                Guid userID = SoftEnvironment.CurrentUser.UserID;
                if (flowLayoutPanel1.Controls[i].Tag != null)
                {
                    string moduleName = flowLayoutPanel1.Controls[i].Tag.ToString().Split('|')[0];
                    string functionName = flowLayoutPanel1.Controls[i].Tag.ToString().Split('|')[1];
                    flowLayoutPanel1.Controls[i].Visible = SoftEnvironment.GetRight(userID, moduleName, functionName, RightType.View);
                }
            }

            for (int i = 0; i < flowLayoutPanel3.Controls.Count; i++)
            {
                //权限检测
                Guid userID = SoftEnvironment.CurrentUser.UserID;
                if (flowLayoutPanel3.Controls[i].Tag != null)
                {
                    string moduleName = flowLayoutPanel3.Controls[i].Tag.ToString().Split('|')[0];
                    string functionName = flowLayoutPanel3.Controls[i].Tag.ToString().Split('|')[1];
                    flowLayoutPanel3.Controls[i].Visible = SoftEnvironment.GetRight(userID, moduleName, functionName, RightType.View);
                }
            }
            for (int i = 0; i < flowLayoutPanel4.Controls.Count; i++)
            {
                //权限检测
                Guid userID = SoftEnvironment.CurrentUser.UserID;
                if (flowLayoutPanel4.Controls[i].Tag != null)
                {
                    string moduleName = flowLayoutPanel4.Controls[i].Tag.ToString().Split('|')[0];
                    string functionName = flowLayoutPanel4.Controls[i].Tag.ToString().Split('|')[1];
                    flowLayoutPanel4.Controls[i].Visible = SoftEnvironment.GetRight(userID, moduleName, functionName, RightType.View);
                }
            }

            // For menus the Tag is read from the item, but visibility is set on this menu's link.
            for(int i=0; i<menuSystem.ItemLinks.Count;i++)
            {
                if(menuSystem.ItemLinks[i].Item.Tag != null)
                {
                    string moduleName = menuSystem.ItemLinks[i].Item.Tag.ToString().Split('|')[0];
                    string functionName = menuSystem.ItemLinks[i].Item.Tag.ToString().Split('|')[1];
                    menuSystem.ItemLinks[i].Visible = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, moduleName, functionName, RightType.View);
                }
            }

            for (int i = 0; i < menuDeliveryManage.ItemLinks.Count; i++)
            {
                if (menuDeliveryManage.ItemLinks[i].Item.Tag != null)
                {
                    string moduleName = menuDeliveryManage.ItemLinks[i].Item.Tag.ToString().Split('|')[0];
                    string functionName = menuDeliveryManage.ItemLinks[i].Item.Tag.ToString().Split('|')[1];
                    menuDeliveryManage.ItemLinks[i].Visible = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, moduleName, functionName, RightType.View);
                }
            }

            for (int i = 0; i < menuSummary.ItemLinks.Count; i++)
            {
                if (menuSummary.ItemLinks[i].Item.Tag != null)
                {
                    string moduleName = menuSummary.ItemLinks[i].Item.Tag.ToString().Split('|')[0];
                    string functionName = menuSummary.ItemLinks[i].Item.Tag.ToString().Split('|')[1];
                    menuSummary.ItemLinks[i].Visible = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, moduleName, functionName, RightType.View);
                }
            }

            for (int i = 0; i < menuBaseInfo.ItemLinks.Count; i++)
            {
                if (menuBaseInfo.ItemLinks[i].Item.Tag != null)
                {
                    string moduleName = menuBaseInfo.ItemLinks[i].Item.Tag.ToString().Split('|')[0];
                    string functionName = menuBaseInfo.ItemLinks[i].Item.Tag.ToString().Split('|')[1];
                    menuBaseInfo.ItemLinks[i].Visible = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, moduleName, functionName, RightType.View);
                }
            }

            // Navigation links follow the same rule. Hiding a summary link here does not hide the
            // matching summary menu item, which is checked separately through menuSummary.
            for (int i = 0; i < navBarGroup1.ItemLinks.Count; i++)
            {
                if (navBarGroup1.ItemLinks[i].Item.Tag != null)
                {
                    string moduleName = navBarGroup1.ItemLinks[i].Item.Tag.ToString().Split('|')[0];
                    string functionName = navBarGroup1.ItemLinks[i].Item.Tag.ToString().Split('|')[1];
                    navBarGroup1.ItemLinks[i].Visible = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, moduleName, functionName, RightType.View);
                }
            }
            for (int i = 0; i < navBarGroup2.ItemLinks.Count; i++)
            {
                if (navBarGroup2.ItemLinks[i].Item.Tag != null)
                {
                    string moduleName = navBarGroup2.ItemLinks[i].Item.Tag.ToString().Split('|')[0];
                    string functionName = navBarGroup2.ItemLinks[i].Item.Tag.ToString().Split('|')[1];
                    navBarGroup2.ItemLinks[i].Visible = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, moduleName, functionName, RightType.View);
                }
            }
            #endregion



            // The report design label is hidden for every user, whatever their rights.
            labReportDesign.Visible = false;
            backstageViewControl1.SelectedTab = tabOpenBill;

            if (SoftEnvironment.IsPrintConfiged)
            {
                // Decodes msg from Base64, reads the bytes as code page 936 text and appends the
                // result to the window title.
                this.Text += Encoding.GetEncoding(936).GetString(Convert.FromBase64String(msg));
            }
        }

        private void SetFastReportChina()
        {
            // Locale files are looked up in the reportLocation folder under the program directory.
            FastReport.Utils.Res.LocaleFolder = Application.StartupPath + @"\reportLocation";
            string regFile = Application.StartupPath + @"\reportLocation\Chinese (Simplified).frl";
            // If the Simplified Chinese locale file is absent, no locale is loaded here and no
            // message is shown.
            if (File.Exists(regFile))
            {
                // The stream is closed as soon as LoadLocale has read it.
                using (Stream s = File.OpenRead(regFile))
                {
                    FastReport.Utils.Res.LoadLocale(s);
                }
            }
        }

        /// <summary>
        /// 设置备份路径。如果没有设置，初始为程序目录下的back文件夹
        /// </summary>
        private void SetDBBackPath()
        {
            // Resets the path when it is null, empty or points to a folder that no longer exists;
            // a valid setting is left unchanged.
            if (SoftEnvironment.SysConfig.IsAutoBackDBPathNull()
                || SoftEnvironment.SysConfig.AutoBackDBPath == ""
                || (!Directory.Exists(SoftEnvironment.SysConfig.AutoBackDBPath)))
            {
                // CreateDirectory also succeeds when the back folder already exists.
                Directory.CreateDirectory(Application.StartupPath + @"\back");
                SoftEnvironment.SysConfig.AutoBackDBPath = Application.StartupPath + @"\back";
                // The new path is saved through SysConfigBLL, so it is kept for later runs.
                SysConfigBLL.Update(SoftEnvironment.SysConfig);
            }
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            OpenBill(DeliveryType.Delivery);
        }

        private void OpenBill(DeliveryType deliveryType)
        {
            // The argument array and the type array are given in matching order, here a single
            // DeliveryType. Delivery and return bills share DeliveryFrmEx and differ only in this
            // value.
            var loadFrm = new LoadFrm(typeof(DeliveryFrmEx), new object[] { deliveryType }, new Type[] { typeof(DeliveryType) });
            OpenFrm(loadFrm);
        }
        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="loadFrm"></param>
        private void OpenFrm(LoadFrm loadFrm)
        {
            // Runs as a fixed sequence: the loading dialog is shown modally, its Frm is taken, the
            // loader is disposed, then the form is shown modally and disposed when it closes. The
            // main window stays blocked until both dialogs have closed.
            loadFrm.ShowDialog();
            frm = loadFrm.Frm;
            loadFrm.Dispose();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void labDelBillList_Click(object sender, EventArgs e)
        {
            // This form takes no constructor arguments, so null and Type.EmptyTypes are passed.
            LoadFrm loadFrm = new LoadFrm(typeof(DelListFrmOld), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labOpenReturnBill_Click(object sender, EventArgs e)
        {
            OpenBill(DeliveryType.Return);
        }

        private void labBatchReturn_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(AbatchReturnFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labDicManage_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(BaseManageFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labProductManage_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(ProductManageFrmEx), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labCustManage_Click(object sender, EventArgs e)
        {
            // 0 is passed for customers; labSupplierManage opens the same form with 1 for
            // suppliers.
            var loadFrm = new LoadFrm(typeof(CustomerManageFrmEx), new object[] { 0 }, new Type[] { typeof(int) });
            OpenFrm(loadFrm);
        }

        private void labProdCataManage_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(ProdCataManageFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labWareHouseManage_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(WareHouseManageFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labCustCataManage_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(CustCataManageFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labEmployeeManage_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(EmployeeManageFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }
        private void labSupplierManage_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(CustomerManageFrmEx), new object[] { 1 }, new Type[] { typeof(int) });
            OpenFrm(loadFrm);
        }

        private void labMyCompanyInfo_Click(object sender, EventArgs e)
        {
            var compInfoFrm = new CompInfoFrm();
            compInfoFrm.ShowDialog();
            // When the company info form reports that a restart is needed, Restart is called
            // before Dispose.
            if (compInfoFrm.NeedRestart) { Application.Restart(); }
            compInfoFrm.Dispose();
        }

        private void labSysConfig_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(SysConfigFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labDelConfig_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(DelConfigFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void labInitializeData_Click(object sender, EventArgs e)
        {
            // The initialization and restore forms are created directly, without LoadFrm, and
            // disposed after their dialogs close.
            var initializeFrm = new SysInitializeFrm();
            initializeFrm.ShowDialog();
            initializeFrm.Dispose();
        }

        private void labRestoreData_Click(object sender, EventArgs e)
        {
            var restoreFrm = new RestoreDataFrm();
            restoreFrm.ShowDialog();
            restoreFrm.Dispose();
        }

        private void labBackupData_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            // Only .mdb is offered, and AddExtension adds it when the user leaves it off.
            dialog.Filter = "数据库文件|*.mdb";
            dialog.AddExtension = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The file path is read from the connection before the connection is closed.
                string sourceFile = BusinessLogicLayer.ConnectionBase.BusinessDataConnection.DataSource;
                ConnectionBase.CloseBusinessConn();
                // A 200 ms pause follows the close, before the file is copied.
                Thread.Sleep(200);

                string destFile = dialog.FileName;

                try
                {
                    // Overwrite is true, so an existing file at the chosen name is replaced. Any
                    // copy error is shown as its message rather than stopping the program.
                    File.Copy(sourceFile, destFile, true);
                    XtraMessageBox.Show("备份完成!");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            // The dialog is disposed on both the OK path and the cancel path.
            dialog.Dispose();
        }

        private void barSummaryByCust_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            string title = null;
            // The summary type always comes from navBarGroup1's caption, even when a menu item or
            // a forwarding handler calls in.
            string summaryType = navBarGroup1.Caption;

            // A navigation link passes its NavElement and a summary menu item passes its
            // BarButtonItem, so either way the title is the caption the user clicked.
            if (sender is DevExpress.XtraNavBar.NavElement)
            {
                title = (sender as DevExpress.XtraNavBar.NavElement).Caption;
            }
            else
            {
                title = (sender as DevExpress.XtraBars.BarButtonItem).Caption;
            }

            string sqlPre;
            string sqlBack;
            string fromTable;
            // The SQL pieces are keyed by title and type; a row must exist for that pair.
            GetQueryParams(title, summaryType, out sqlPre, out sqlBack,out fromTable);

            List<string> lstSummaryField = new List<string>();
            List<string> lstMergeField = new List<string>();
            List<int> formatTypes = new List<int>();


            // Both filters use the same title and type, each placed inside single quotes in the
            // filter expression.
            var rSFields = SoftEnvironment.SumFieldsTable.Select(string.Format("SummaryTitle='{0}' and SummaryType = '{1}'", title, summaryType));
            var rMFields = SoftEnvironment.SumMergesTable.Select(string.Format("SummaryTitle='{0}' and SummaryType = '{1}'", title, summaryType));
            if (rSFields != null)
            {
                // Field names and format types are added together, so formatTypes[i] belongs to
                // lstSummaryField[i].
                for (int i = 0; i < rSFields.Length; i++)
                {
                    lstSummaryField.Add((rSFields[i] as DataEntity.SysConfig.SummaryFieldsRow).SummaryFieldName);
                    formatTypes.Add((rSFields[i] as DataEntity.SysConfig.SummaryFieldsRow).SummaryFormatType);
                }
            }
            if (rMFields != null)
            {
                for (int i = 0; i < rMFields.Length; i++)
                {
                    lstMergeField.Add((rMFields[i] as DataEntity.SysConfig.MergeFieldsRow).MergeFieldName);
                }
            }

            // An unmatched title gives an empty name, so the path passed on is templateDir alone.
            string templateFileName = GetSummaryTemplateFileName(title);

            // This handler opens SummaryFrm2 with SummaryType.Cust.
            Summary2(title, lstSummaryField, lstMergeField, formatTypes, MILELIA.subForm.SummaryType.Cust, 
                templateDir+ templateFileName, sqlPre, sqlBack, fromTable);
        }

        /// <summary>
        /// Compares the title with the navigation link captions, so a menu caller finds a template
        /// only when its caption equals the link's. For example, a title equal to
        /// barSummaryByProd.Caption returns the summaryForProd setting plus .frx. The checks run in
        /// order and the first match wins.
        /// </summary>
        private string GetSummaryTemplateFileName(string summaryTitle)
        {
            if (summaryTitle == barSummaryByCust.Caption)
            {
                return Properties.Settings.Default.summaryForCust + ".frx";
            }
            if (summaryTitle == barSummaryByProd.Caption)
            {
                return Properties.Settings.Default.summaryForProd + ".frx";
            }
            if (summaryTitle == barSummaryByCustAndProd.Caption)
            {
                return Properties.Settings.Default.summaryForCustAndProd + ".frx";
            }
            if (summaryTitle == barSummaryBySalesMan.Caption)
            {
                return Properties.Settings.Default.summaryForSalesMan + ".frx";
            }
            if (summaryTitle == barSummaryBySalesAndMonth.Caption)
            {
                return Properties.Settings.Default.summaryForSalesManAndMonth + ".frx";
            }
            if (summaryTitle == barSummaryByCarNO.Caption)
            {
                return Properties.Settings.Default.summaryForCarNO + ".frx";
            }
            if (summaryTitle == barSummaryByCarNOAndMonth.Caption)
            {
                return Properties.Settings.Default.summaryForCarNOAndMonth + ".frx";
            }
            if (summaryTitle == barSummaryByProdCata.Caption)
            {
                return Properties.Settings.Default.summaryForProdCata + ".frx";
            }
            if (summaryTitle == barSummaryByProdCataAndMonth.Caption)
            {
                return Properties.Settings.Default.summaryForProdCataAndMonth + ".frx";
            }
            if (summaryTitle == barSummaryByCustAndMonth.Caption)
            {
                return Properties.Settings.Default.summaryForCustAndMonth + ".frx";
            }
            if (summaryTitle == barSummaryBySalesAndProd.Caption)
            {
                return Properties.Settings.Default.summaryForSalesManAndProd + ".frx";
            }

            return "";
        }

        private void GetQueryParams(string title, string summaryType,
            out string sqlPre, out string sqlBack, out string fromTable)
        {
            // Finds the row by the composite key of title and type, then copies its three SQL
            // parts into the out parameters.
            SummarySqlRow row =  SoftEnvironment.SumSqlTable.FindBySummaryTitleSummaryType(title, summaryType);
            sqlPre = row.FilterPreSql;
            sqlBack = row.FilterBackSql;
            fromTable = row.FromTable;


        }

        /// <summary>
        /// Summary and Summary2 take the same nine arguments in the same order and differ only in
        /// the form type they open: SummaryFrm or SummaryFrm2.
        /// </summary>
        private void Summary(string title, List<string> lstSummaryField, List<string>
            lstMergeField, List<int> formatTypes, SummaryType sumType, 
            string templatePath, string sqlPre, string sqlBack, string fromTable)
        {
            // The type array must list the argument types in the same order as the object array.
            LoadFrm loadFrm = new LoadFrm(typeof(SummaryFrm), new object[] { title, lstSummaryField,lstMergeField,formatTypes,
                sumType,templatePath,sqlPre,sqlBack,fromTable},
                                          new Type[] {typeof (string), typeof(List<string>), typeof(List<string>),typeof(List<int>),
                                          typeof(SummaryType),typeof(string), typeof(string), typeof(string), typeof(string)});
            OpenFrm(loadFrm);
        }
        private void Summary2(string title, List<string> lstSummaryField, List<string>
            lstMergeField, List<int> formatTypes, SummaryType sumType,
            string templatePath, string sqlPre, string sqlBack, string fromTable)
        {
            LoadFrm loadFrm = new LoadFrm(typeof(SummaryFrm2), new object[] { title, lstSummaryField,lstMergeField,formatTypes,
                sumType,templatePath,sqlPre,sqlBack,fromTable},
                                          new Type[] {typeof (string), typeof(List<string>), typeof(List<string>),typeof(List<int>),
                                          typeof(SummaryType),typeof(string), typeof(string), typeof(string), typeof(string)});
            OpenFrm(loadFrm);
        }

        /// <summary>
        /// Performs the same lookup as barSummaryByCust_LinkClicked, but opens SummaryFrm through
        /// Summary; it also passes SummaryType.Cust.
        /// </summary>
        private void barSummaryByProd_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            string title = null;
            string summaryType = navBarGroup1.Caption;

            if (sender is DevExpress.XtraNavBar.NavElement)
            {
                title = (sender as DevExpress.XtraNavBar.NavElement).Caption;
            }
            else
            {
                title = (sender as DevExpress.XtraBars.BarButtonItem).Caption;
            }

            string sqlPre;
            string sqlBack;
            string fromTable;
            GetQueryParams(title, summaryType, out sqlPre, out sqlBack, out fromTable);

            List<string> lstSummaryField = new List<string>();
            List<string> lstMergeField = new List<string>();
            List<int> formatTypes = new List<int>();

            var rSFields = SoftEnvironment.SumFieldsTable.Select(string.Format("SummaryTitle='{0}' and SummaryType = '{1}'", title, summaryType));
            var rMFields = SoftEnvironment.SumMergesTable.Select(string.Format("SummaryTitle='{0}' and SummaryType = '{1}'", title, summaryType));
            if (rSFields != null)
            {
                for (int i = 0; i < rSFields.Length; i++)
                {
                    lstSummaryField.Add((rSFields[i] as DataEntity.SysConfig.SummaryFieldsRow).SummaryFieldName);
                    formatTypes.Add((rSFields[i] as DataEntity.SysConfig.SummaryFieldsRow).SummaryFormatType);
                }
            }
            if (rMFields != null)
            {
                for (int i = 0; i < rMFields.Length; i++)
                {
                    lstMergeField.Add((rMFields[i] as DataEntity.SysConfig.MergeFieldsRow).MergeFieldName);
                }
            }

            string templateFileName = GetSummaryTemplateFileName(title);

            Summary(title, lstSummaryField, lstMergeField, formatTypes, MILELIA.subForm.SummaryType.Cust,
                templateDir+ templateFileName , sqlPre, sqlBack, fromTable);
        }

        /// <summary>
        /// Forwarders keep the original sender, so the clicked caption still picks the SQL row,
        /// fields and template. The only thing that differs is which handler is used, Prod or Cust,
        /// and so which summary form opens.
        /// </summary>
        private void barSummaryByCustAndProd_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByProd_LinkClicked(sender, e);
        }

        /// <summary>
        /// Routed through the Cust handler, so this summary opens in SummaryFrm2.
        /// </summary>
        private void barSummaryBySalesMan_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByCust_LinkClicked(sender, e);
        }

        private void barSummaryBySalesAndMonth_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByCust_LinkClicked(sender, e);
        }

        private void barSummaryByCarNO_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByCust_LinkClicked(sender, e);
        }

        private void barSummaryByCarNOAndMonth_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByCust_LinkClicked(sender, e);
        }

        /// <summary>
        /// Routed through the Prod handler, so this summary opens in SummaryFrm.
        /// </summary>
        private void barSummaryByProdCata_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByProd_LinkClicked(sender, e);
        }

        private void barSummaryByProdCataAndMonth_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByProd_LinkClicked(sender, e);
        }

        private void barSummaryByCustAndMonth_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByCust_LinkClicked(sender, e);
        }

        private void labStatement_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(StatementFrm), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void barSummaryBySalesAndProd_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            barSummaryByProd_LinkClicked(sender, e);
        }

        private void labOperatorConfig_Click(object sender, EventArgs e)
        {
            var loadFrm = new LoadFrm(typeof(UserInfoManageFrmEx), null, Type.EmptyTypes);
            OpenFrm(loadFrm);
        }

        private void tsbClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the window raises MainFrm_FormClosing, which takes the automatic backup.
            Close();
        }

        private void labelControl17_Click(object sender, ItemClickEventArgs e)
        {

        }

        #region 报表统计
        private void barSummaryByToday_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The start is midnight today and the end is the current moment; both are passed by
            // ref to TradsSummary, as for the month and year ranges.
            DateTime start = DateTime.Now.Date;
            DateTime end = DateTime.Now;
            TradsSummary(sender, ref start, ref end);
        }
        #endregion
    }
}
