namespace MILELIA
{
    partial class MainFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem6;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem menuSystem;
        private DevExpress.XtraBars.BarButtonItem tsbDelConfig;
        private DevExpress.XtraBars.BarButtonItem tsbClose;
        private DevExpress.XtraBars.BarSubItem menuDeliveryManage;
        private DevExpress.XtraBars.BarButtonItem tsbOpenDelBill;
        private DevExpress.XtraBars.BarButtonItem tsbOpenReturnBill;
        private DevExpress.XtraBars.BarButtonItem tsbStatement;
        private DevExpress.XtraBars.BarButtonItem tsbBatchReturnBill;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem tsbDelBillList;
        private DevExpress.XtraBars.BarSubItem menuSummary;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByCust;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByCustAndProd;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByProd;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByProdCata;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByProdCataAndMonth;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByCarNO;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByCarNOAndMonth;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryBySales;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryAndSalesAndMonth;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryToday;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryThisMonth;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByThisYear;
        private DevExpress.XtraBars.BarSubItem menuBaseInfo;
        private DevExpress.XtraBars.BarButtonItem tsbProdManage;
        private DevExpress.XtraBars.BarButtonItem tsbCustManage;
        private DevExpress.XtraBars.BarButtonItem tsbCustCataManage;
        private DevExpress.XtraBars.BarButtonItem tsbDicManage;
        private DevExpress.XtraBars.BarButtonItem tsbSupplierManage;
        private DevExpress.XtraBars.BarButtonItem tsbEmpManage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem tsbInitData;
        private DevExpress.XtraBars.BarButtonItem tsbRestoreData;
        private DevExpress.XtraBars.BarSubItem menuHelp;
        private DevExpress.XtraBars.BarButtonItem tsbHelpOnLine;
        private DevExpress.XtraBars.BarButtonItem tsbAboutUs;
        private DevExpress.Utils.ImageCollection smallImages;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.Utils.ImageCollection menuImages;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByCust;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByProd;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByCustAndProd;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem13;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem14;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabOpenBill;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tsbBaseInfo;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tabSysConfig;
        private DevExpress.XtraBars.BarButtonItem tsbSysConfig;
        private DevExpress.Utils.ImageCollection centerImages;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem barSummaryBySalesMan;
        private DevExpress.XtraNavBar.NavBarItem barSummaryBySalesAndMonth;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByCarNO;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByCarNOAndMonth;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByProdCata;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByProdCataAndMonth;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByCustAndMonth;
        private DevExpress.XtraNavBar.NavBarItem barSummaryBySalesAndProd;
        private DevExpress.XtraBars.BarButtonItem tsbMyCompanyInfo;
        private DevExpress.XtraBars.BarButtonItem tsbOperator;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryByCustAndMonth;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryBySalesAndProd;
        private DevExpress.XtraBars.BarButtonItem tsbProdCataManage;
        private DevExpress.XtraBars.BarButtonItem tsbWareHouseManage;
        private DevExpress.XtraBars.BarButtonItem tsbBackupData;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByToday;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByThisMonth;
        private DevExpress.XtraNavBar.NavBarItem barSummaryByThisYear;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labOpenDelBill;
        private DevExpress.XtraEditors.LabelControl labBatchReturn;
        private DevExpress.XtraEditors.LabelControl labDelBillList;
        private DevExpress.XtraEditors.LabelControl labOpenReturnBill;
        private DevExpress.XtraEditors.LabelControl labStatement;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labCustManage;
        private DevExpress.XtraEditors.LabelControl labProductManage;
        private DevExpress.XtraEditors.LabelControl labEmployeeManage;
        private DevExpress.XtraEditors.LabelControl labDicManage;
        private DevExpress.XtraEditors.LabelControl labSupplierManage;
        private DevExpress.XtraEditors.LabelControl labProdCataManage;
        private DevExpress.XtraEditors.LabelControl labCustCataManage;
        private DevExpress.XtraEditors.LabelControl labWareHouseManage;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl labDelConfig;
        private DevExpress.XtraEditors.LabelControl labSysConfig;
        private DevExpress.XtraEditors.LabelControl labInitializeData;
        private DevExpress.XtraEditors.LabelControl labRestoreData;
        private DevExpress.XtraEditors.LabelControl labBackupData;
        private DevExpress.XtraEditors.LabelControl labOperatorConfig;
        private DevExpress.XtraEditors.LabelControl labMyCompanyInfo;
        private DevExpress.XtraEditors.LabelControl labReportDesign;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem tsbSummaryDesigner;
        private DevExpress.XtraBars.BarButtonItem tsbImportTemplate;
        private System.Windows.Forms.Label label3;
    }
}
