using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
namespace MILELIA
{
	public partial class MainFrm : MILELIA.Common.TemplateFrm
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.backstageViewTabItem5 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem6 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.smallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.menuSystem = new DevExpress.XtraBars.BarSubItem();
            this.tsbSysConfig = new DevExpress.XtraBars.BarButtonItem();
            this.tsbDelConfig = new DevExpress.XtraBars.BarButtonItem();
            this.tsbInitData = new DevExpress.XtraBars.BarButtonItem();
            this.tsbBackupData = new DevExpress.XtraBars.BarButtonItem();
            this.tsbRestoreData = new DevExpress.XtraBars.BarButtonItem();
            this.tsbMyCompanyInfo = new DevExpress.XtraBars.BarButtonItem();
            this.tsbOperator = new DevExpress.XtraBars.BarButtonItem();
            this.tsbImportTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.tsbClose = new DevExpress.XtraBars.BarButtonItem();
            this.menuDeliveryManage = new DevExpress.XtraBars.BarSubItem();
            this.tsbOpenDelBill = new DevExpress.XtraBars.BarButtonItem();
            this.tsbBatchReturnBill = new DevExpress.XtraBars.BarButtonItem();
            this.tsbDelBillList = new DevExpress.XtraBars.BarButtonItem();
            this.tsbOpenReturnBill = new DevExpress.XtraBars.BarButtonItem();
            this.tsbStatement = new DevExpress.XtraBars.BarButtonItem();
            this.menuSummary = new DevExpress.XtraBars.BarSubItem();
            this.tsbSummaryByCust = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByCustAndMonth = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByCustAndProd = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByProd = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByProdCata = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByProdCataAndMonth = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByCarNO = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByCarNOAndMonth = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryBySales = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryBySalesAndProd = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryAndSalesAndMonth = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryToday = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSummaryByThisYear = new DevExpress.XtraBars.BarButtonItem();
            this.menuBaseInfo = new DevExpress.XtraBars.BarSubItem();
            this.tsbCustManage = new DevExpress.XtraBars.BarButtonItem();
            this.tsbCustCataManage = new DevExpress.XtraBars.BarButtonItem();
            this.tsbProdManage = new DevExpress.XtraBars.BarButtonItem();
            this.tsbProdCataManage = new DevExpress.XtraBars.BarButtonItem();
            this.tsbDicManage = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSupplierManage = new DevExpress.XtraBars.BarButtonItem();
            this.tsbEmpManage = new DevExpress.XtraBars.BarButtonItem();
            this.tsbWareHouseManage = new DevExpress.XtraBars.BarButtonItem();
            this.menuHelp = new DevExpress.XtraBars.BarSubItem();
            this.tsbHelpOnLine = new DevExpress.XtraBars.BarButtonItem();
            this.tsbAboutUs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.menuImages = new DevExpress.Utils.ImageCollection(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.barSummaryByCust = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByProd = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByCustAndProd = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryBySalesMan = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryBySalesAndMonth = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByCarNO = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByCarNOAndMonth = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByProdCata = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByProdCataAndMonth = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByCustAndMonth = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryBySalesAndProd = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.barSummaryByToday = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByThisMonth = new DevExpress.XtraNavBar.NavBarItem();
            this.barSummaryByThisYear = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.backstageViewTabItem13 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem14 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labOpenDelBill = new DevExpress.XtraEditors.LabelControl();
            this.centerImages = new DevExpress.Utils.ImageCollection(this.components);
            this.labBatchReturn = new DevExpress.XtraEditors.LabelControl();
            this.labDelBillList = new DevExpress.XtraEditors.LabelControl();
            this.labOpenReturnBill = new DevExpress.XtraEditors.LabelControl();
            this.labStatement = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientControl6 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.labCustManage = new DevExpress.XtraEditors.LabelControl();
            this.labProductManage = new DevExpress.XtraEditors.LabelControl();
            this.labEmployeeManage = new DevExpress.XtraEditors.LabelControl();
            this.labDicManage = new DevExpress.XtraEditors.LabelControl();
            this.labSupplierManage = new DevExpress.XtraEditors.LabelControl();
            this.labProdCataManage = new DevExpress.XtraEditors.LabelControl();
            this.labCustCataManage = new DevExpress.XtraEditors.LabelControl();
            this.labWareHouseManage = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientControl8 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.labDelConfig = new DevExpress.XtraEditors.LabelControl();
            this.labSysConfig = new DevExpress.XtraEditors.LabelControl();
            this.labInitializeData = new DevExpress.XtraEditors.LabelControl();
            this.labRestoreData = new DevExpress.XtraEditors.LabelControl();
            this.labBackupData = new DevExpress.XtraEditors.LabelControl();
            this.labOperatorConfig = new DevExpress.XtraEditors.LabelControl();
            this.labMyCompanyInfo = new DevExpress.XtraEditors.LabelControl();
            this.labReportDesign = new DevExpress.XtraEditors.LabelControl();
            this.tabOpenBill = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.tsbBaseInfo = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.tabSysConfig = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerImages)).BeginInit();
            this.backstageViewClientControl6.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.backstageViewClientControl8.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::MILELIA.Properties.Resources.centerBg1;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(974, 84);
            this.panel2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Image = global::MILELIA.Properties.Resources._1124232;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(548, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 29);
            this.label3.TabIndex = 2;
            this.label3.Text = "快速入门(在线视频教程)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Image = global::MILELIA.Properties.Resources.add32;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(890, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "官网";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = global::MILELIA.Properties.Resources._1124232;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(796, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "锁屏";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::MILELIA.Properties.Resources.logo1;
            this.pictureBox1.Location = new System.Drawing.Point(0, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(430, 75);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "backstageViewTabItem1";
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = false;
            // 
            // backstageViewTabItem2
            // 
            this.backstageViewTabItem2.Caption = "backstageViewTabItem2";
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            this.backstageViewTabItem2.Selected = false;
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewTabItem3
            // 
            this.backstageViewTabItem3.Caption = "backstageViewTabItem3";
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            this.backstageViewTabItem3.Selected = false;
            // 
            // backstageViewTabItem4
            // 
            this.backstageViewTabItem4.Caption = "backstageViewTabItem4";
            this.backstageViewTabItem4.Name = "backstageViewTabItem4";
            this.backstageViewTabItem4.Selected = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(30, 28);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1.png");
            this.imageCollection1.Images.SetKeyName(1, "2.png");
            this.imageCollection1.Images.SetKeyName(2, "3.png");
            this.imageCollection1.Images.SetKeyName(3, "4.png");
            this.imageCollection1.Images.SetKeyName(4, "5.png");
            this.imageCollection1.Images.SetKeyName(5, "6.png");
            this.imageCollection1.Images.SetKeyName(6, "7.png");
            this.imageCollection1.Images.SetKeyName(7, "8.png");
            this.imageCollection1.Images.SetKeyName(8, "9.png");
            this.imageCollection1.Images.SetKeyName(9, "10.png");
            this.imageCollection1.Images.SetKeyName(10, "11.png");
            this.imageCollection1.Images.SetKeyName(11, "12.png");
            this.imageCollection1.Images.SetKeyName(12, "13.png");
            this.imageCollection1.Images.SetKeyName(13, "14.png");
            this.imageCollection1.Images.SetKeyName(14, "15.png");
            this.imageCollection1.Images.SetKeyName(15, "16.png");
            this.imageCollection1.Images.SetKeyName(16, "17.png");
            this.imageCollection1.Images.SetKeyName(17, "18.png");
            this.imageCollection1.Images.SetKeyName(18, "19.png");
            this.imageCollection1.Images.SetKeyName(19, "20.png");
            this.imageCollection1.Images.SetKeyName(20, "21.png");
            this.imageCollection1.Images.SetKeyName(21, "22.png");
            this.imageCollection1.Images.SetKeyName(22, "23.png");
            this.imageCollection1.Images.SetKeyName(23, "24.png");
            this.imageCollection1.Images.SetKeyName(24, "25.png");
            this.imageCollection1.Images.SetKeyName(25, "26.png");
            this.imageCollection1.Images.SetKeyName(26, "27.png");
            // 
            // backstageViewTabItem5
            // 
            this.backstageViewTabItem5.Caption = "送货开单";
            this.backstageViewTabItem5.ImageIndex = 0;
            this.backstageViewTabItem5.Name = "backstageViewTabItem5";
            this.backstageViewTabItem5.Selected = false;
            // 
            // backstageViewTabItem6
            // 
            this.backstageViewTabItem6.Caption = "签回收款";
            this.backstageViewTabItem6.ImageIndex = 1;
            this.backstageViewTabItem6.Name = "backstageViewTabItem6";
            this.backstageViewTabItem6.Selected = false;
            // 
            // smallImages
            // 
            this.smallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallImages.ImageStream")));
            this.smallImages.Images.SetKeyName(0, "512095.png");
            this.smallImages.Images.SetKeyName(1, "512097.png");
            this.smallImages.Images.SetKeyName(2, "512100.png");
            this.smallImages.Images.SetKeyName(3, "512102.png");
            this.smallImages.Images.SetKeyName(4, "512103.png");
            this.smallImages.Images.SetKeyName(5, "512112.png");
            this.smallImages.Images.SetKeyName(6, "512113.png");
            this.smallImages.Images.SetKeyName(7, "512114.png");
            this.smallImages.Images.SetKeyName(8, "514932.png");
            this.smallImages.Images.SetKeyName(9, "514936.png");
            this.smallImages.Images.SetKeyName(10, "514997.png");
            this.smallImages.Images.SetKeyName(11, "515007.png");
            this.smallImages.Images.SetKeyName(12, "515022.png");
            this.smallImages.Images.SetKeyName(13, "515023.png");
            this.smallImages.Images.SetKeyName(14, "515031.png");
            this.smallImages.Images.SetKeyName(15, "515059.png");
            this.smallImages.Images.SetKeyName(16, "515067.png");
            this.smallImages.Images.SetKeyName(17, "515074.png");
            this.smallImages.Images.SetKeyName(18, "515090.png");
            this.smallImages.Images.SetKeyName(19, "515093.png");
            this.smallImages.Images.SetKeyName(20, "515094.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.smallImages;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.menuSystem,
            this.tsbDelConfig,
            this.tsbClose,
            this.menuDeliveryManage,
            this.tsbOpenDelBill,
            this.tsbOpenReturnBill,
            this.tsbStatement,
            this.tsbBatchReturnBill,
            this.tsbDelBillList,
            this.menuSummary,
            this.barButtonItem11,
            this.tsbSummaryByCust,
            this.tsbSummaryByCustAndProd,
            this.tsbSummaryByProd,
            this.tsbSummaryByProdCata,
            this.tsbSummaryByProdCataAndMonth,
            this.tsbSummaryByCarNO,
            this.tsbSummaryByCarNOAndMonth,
            this.tsbSummaryBySales,
            this.tsbSummaryAndSalesAndMonth,
            this.tsbSummaryToday,
            this.tsbSummaryThisMonth,
            this.tsbSummaryByThisYear,
            this.menuBaseInfo,
            this.tsbProdManage,
            this.tsbCustManage,
            this.tsbDicManage,
            this.tsbSupplierManage,
            this.tsbEmpManage,
            this.barButtonItem29,
            this.tsbCustCataManage,
            this.barButtonItem31,
            this.menuHelp,
            this.tsbHelpOnLine,
            this.tsbAboutUs,
            this.tsbInitData,
            this.tsbRestoreData,
            this.tsbSysConfig,
            this.tsbOperator,
            this.tsbMyCompanyInfo,
            this.tsbProdCataManage,
            this.tsbWareHouseManage,
            this.tsbSummaryByCustAndMonth,
            this.tsbSummaryBySalesAndProd,
            this.tsbBackupData,
            this.barButtonItem2,
            this.barButtonItem4,
            this.tsbSummaryDesigner,
            this.tsbImportTemplate});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 61;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.Appearance.Options.UseTextOptions = true;
            this.bar2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bar2.BarItemHorzIndent = 5;
            this.bar2.BarItemVertIndent = 7;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(306, 200);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle))), this.menuSystem, "系统功能", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuDeliveryManage, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuSummary, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBaseInfo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuHelp, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // menuSystem
            // 
            this.menuSystem.Caption = "系统设置";
            this.menuSystem.Id = 3;
            this.menuSystem.ImageIndex = 15;
            this.menuSystem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSysConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbDelConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbInitData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBackupData),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbRestoreData),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbMyCompanyInfo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbOperator),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.tsbImportTemplate, "导入送货单模板", true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryDesigner, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbClose)});
            this.menuSystem.Name = "menuSystem";
            // 
            // tsbSysConfig
            // 
            this.tsbSysConfig.Caption = "系统设置";
            this.tsbSysConfig.Id = 46;
            this.tsbSysConfig.Name = "tsbSysConfig";
            this.tsbSysConfig.Tag = "系统设置|系统设置";
            this.tsbSysConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSysConfig_ItemClick);
            // 
            // tsbDelConfig
            // 
            this.tsbDelConfig.Caption = "送货单设置";
            this.tsbDelConfig.Id = 5;
            this.tsbDelConfig.Name = "tsbDelConfig";
            this.tsbDelConfig.Tag = "系统设置|开单设置";
            this.tsbDelConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDelConfig_ItemClick);
            // 
            // tsbInitData
            // 
            this.tsbInitData.Caption = "系统初始化";
            this.tsbInitData.Id = 42;
            this.tsbInitData.Name = "tsbInitData";
            this.tsbInitData.Tag = "系统设置|系统初始化";
            this.tsbInitData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbInitData_ItemClick);
            // 
            // tsbBackupData
            // 
            this.tsbBackupData.Caption = "数据备份";
            this.tsbBackupData.Id = 55;
            this.tsbBackupData.Name = "tsbBackupData";
            this.tsbBackupData.Tag = "系统设置|数据备份";
            this.tsbBackupData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBackupData_ItemClick);
            // 
            // tsbRestoreData
            // 
            this.tsbRestoreData.Caption = "数据还原";
            this.tsbRestoreData.Id = 43;
            this.tsbRestoreData.Name = "tsbRestoreData";
            this.tsbRestoreData.Tag = "系统设置|数据恢复";
            this.tsbRestoreData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbRestoreData_ItemClick);
            // 
            // tsbMyCompanyInfo
            // 
            this.tsbMyCompanyInfo.Caption = "我方企业信息";
            this.tsbMyCompanyInfo.Id = 50;
            this.tsbMyCompanyInfo.Name = "tsbMyCompanyInfo";
            this.tsbMyCompanyInfo.Tag = "系统设置|我方信息";
            this.tsbMyCompanyInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbMyCompanyInfo_ItemClick);
            // 
            // tsbOperator
            // 
            this.tsbOperator.Caption = "操作员管理";
            this.tsbOperator.Id = 49;
            this.tsbOperator.Name = "tsbOperator";
            this.tsbOperator.Tag = "系统设置|操 作 员";
            this.tsbOperator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbOperator_ItemClick);
            // 
            // tsbImportTemplate
            // 
            this.tsbImportTemplate.Caption = "导入模板";
            this.tsbImportTemplate.Id = 60;
            this.tsbImportTemplate.Name = "tsbImportTemplate";
            this.tsbImportTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbImportTemplate_ItemClick);
            // 
            // tsbSummaryDesigner
            // 
            this.tsbSummaryDesigner.Caption = "设计汇总表";
            this.tsbSummaryDesigner.Id = 59;
            this.tsbSummaryDesigner.Name = "tsbSummaryDesigner";
            this.tsbSummaryDesigner.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tsbSummaryDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryDesigner_ItemClick);
            // 
            // tsbClose
            // 
            this.tsbClose.Caption = "关闭软件";
            this.tsbClose.Id = 6;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbClose_ItemClick);
            // 
            // menuDeliveryManage
            // 
            this.menuDeliveryManage.Caption = "送货管理";
            this.menuDeliveryManage.Id = 7;
            this.menuDeliveryManage.ImageIndex = 3;
            this.menuDeliveryManage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbOpenDelBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBatchReturnBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbDelBillList),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbOpenReturnBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbStatement)});
            this.menuDeliveryManage.Name = "menuDeliveryManage";
            // 
            // tsbOpenDelBill
            // 
            this.tsbOpenDelBill.Caption = "送货开单";
            this.tsbOpenDelBill.Id = 8;
            this.tsbOpenDelBill.Name = "tsbOpenDelBill";
            this.tsbOpenDelBill.Tag = "送货管理|送货开单";
            this.tsbOpenDelBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbOpenDelBill_ItemClick);
            // 
            // tsbBatchReturnBill
            // 
            this.tsbBatchReturnBill.Caption = "批量签回";
            this.tsbBatchReturnBill.Id = 13;
            this.tsbBatchReturnBill.Name = "tsbBatchReturnBill";
            this.tsbBatchReturnBill.Tag = "送货管理|批量回单";
            this.tsbBatchReturnBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBatchReturnBill_ItemClick);
            // 
            // tsbDelBillList
            // 
            this.tsbDelBillList.Caption = "送货查询";
            this.tsbDelBillList.Id = 14;
            this.tsbDelBillList.Name = "tsbDelBillList";
            this.tsbDelBillList.Tag = "送货管理|送货查询";
            this.tsbDelBillList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDelBillList_ItemClick);
            // 
            // tsbOpenReturnBill
            // 
            this.tsbOpenReturnBill.Caption = "退货管理";
            this.tsbOpenReturnBill.Id = 9;
            this.tsbOpenReturnBill.Name = "tsbOpenReturnBill";
            this.tsbOpenReturnBill.Tag = "送货管理|退货管理";
            this.tsbOpenReturnBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbOpenReturnBill_ItemClick);
            // 
            // tsbStatement
            // 
            this.tsbStatement.Caption = "对账单";
            this.tsbStatement.Id = 10;
            this.tsbStatement.Name = "tsbStatement";
            this.tsbStatement.Tag = "送货管理|对 账 单";
            this.tsbStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbStatement_ItemClick);
            // 
            // menuSummary
            // 
            this.menuSummary.Caption = "送货统计";
            this.menuSummary.Id = 15;
            this.menuSummary.ImageIndex = 8;
            this.menuSummary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByCust, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByCustAndMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByCustAndProd),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByProd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByProdCata),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByProdCataAndMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByCarNO, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByCarNOAndMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryBySales, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryBySalesAndProd),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryAndSalesAndMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryToday, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryThisMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSummaryByThisYear)});
            this.menuSummary.Name = "menuSummary";
            // 
            // tsbSummaryByCust
            // 
            this.tsbSummaryByCust.Caption = "销售开单汇总表(按客户)";
            this.tsbSummaryByCust.Id = 17;
            this.tsbSummaryByCust.Name = "tsbSummaryByCust";
            this.tsbSummaryByCust.Tag = "统计报表|销售开单汇总表(按客户)";
            this.tsbSummaryByCust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByCust_ItemClick);
            // 
            // tsbSummaryByCustAndMonth
            // 
            this.tsbSummaryByCustAndMonth.Caption = "销售开单汇总表(按客户+月份)";
            this.tsbSummaryByCustAndMonth.Id = 53;
            this.tsbSummaryByCustAndMonth.Name = "tsbSummaryByCustAndMonth";
            this.tsbSummaryByCustAndMonth.Tag = "统计报表|销售开单汇总表(按客户+月份)";
            this.tsbSummaryByCustAndMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByCustAndMonth_ItemClick);
            // 
            // tsbSummaryByCustAndProd
            // 
            this.tsbSummaryByCustAndProd.Caption = "销售开单汇总表(按客户+产品)";
            this.tsbSummaryByCustAndProd.Id = 19;
            this.tsbSummaryByCustAndProd.Name = "tsbSummaryByCustAndProd";
            this.tsbSummaryByCustAndProd.Tag = "统计报表|销售开单汇总表(按客户+产品)";
            this.tsbSummaryByCustAndProd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByCustAndProd_ItemClick);
            // 
            // tsbSummaryByProd
            // 
            this.tsbSummaryByProd.Caption = "销售开单汇总表(按产品)";
            this.tsbSummaryByProd.Id = 20;
            this.tsbSummaryByProd.Name = "tsbSummaryByProd";
            this.tsbSummaryByProd.Tag = "统计报表|销售开单汇总表(按产品)";
            this.tsbSummaryByProd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByProd_ItemClick);
            // 
            // tsbSummaryByProdCata
            // 
            this.tsbSummaryByProdCata.Caption = "销售开单汇总表(按产品分类)";
            this.tsbSummaryByProdCata.Id = 21;
            this.tsbSummaryByProdCata.Name = "tsbSummaryByProdCata";
            this.tsbSummaryByProdCata.Tag = "统计报表|销售开单汇总表(按产品分类)";
            this.tsbSummaryByProdCata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByProdCata_ItemClick);
            // 
            // tsbSummaryByProdCataAndMonth
            // 
            this.tsbSummaryByProdCataAndMonth.Caption = "销售开单汇总表(按产品分类+月份)";
            this.tsbSummaryByProdCataAndMonth.Id = 22;
            this.tsbSummaryByProdCataAndMonth.Name = "tsbSummaryByProdCataAndMonth";
            this.tsbSummaryByProdCataAndMonth.Tag = "统计报表|销售开单汇总表(按产品分类+月份)";
            this.tsbSummaryByProdCataAndMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByProdCataAndMonth_ItemClick);
            // 
            // tsbSummaryByCarNO
            // 
            this.tsbSummaryByCarNO.Caption = "销售开单汇总表(按车号)";
            this.tsbSummaryByCarNO.Id = 23;
            this.tsbSummaryByCarNO.Name = "tsbSummaryByCarNO";
            this.tsbSummaryByCarNO.Tag = "统计报表|销售开单汇总表(按车号)";
            this.tsbSummaryByCarNO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByCarNO_ItemClick);
            // 
            // tsbSummaryByCarNOAndMonth
            // 
            this.tsbSummaryByCarNOAndMonth.Caption = "销售开单汇总表(按车号+月份)";
            this.tsbSummaryByCarNOAndMonth.Id = 24;
            this.tsbSummaryByCarNOAndMonth.Name = "tsbSummaryByCarNOAndMonth";
            this.tsbSummaryByCarNOAndMonth.Tag = "统计报表|销售开单汇总表(按车号+月份)";
            this.tsbSummaryByCarNOAndMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByCarNOAndMonth_ItemClick);
            // 
            // tsbSummaryBySales
            // 
            this.tsbSummaryBySales.Caption = "销售开单汇总表(按业务员)";
            this.tsbSummaryBySales.Id = 25;
            this.tsbSummaryBySales.Name = "tsbSummaryBySales";
            this.tsbSummaryBySales.Tag = "统计报表|销售开单汇总表(按业务员)";
            this.tsbSummaryBySales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryBySales_ItemClick);
            // 
            // tsbSummaryBySalesAndProd
            // 
            this.tsbSummaryBySalesAndProd.Caption = "销售开单汇总表(按业务员+产品)";
            this.tsbSummaryBySalesAndProd.Id = 54;
            this.tsbSummaryBySalesAndProd.Name = "tsbSummaryBySalesAndProd";
            this.tsbSummaryBySalesAndProd.Tag = "统计报表|销售开单汇总表(按业务员+产品)";
            this.tsbSummaryBySalesAndProd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryBySalesAndProd_ItemClick);
            // 
            // tsbSummaryAndSalesAndMonth
            // 
            this.tsbSummaryAndSalesAndMonth.Caption = "销售开单汇总表(按业务员+月份)";
            this.tsbSummaryAndSalesAndMonth.Id = 26;
            this.tsbSummaryAndSalesAndMonth.Name = "tsbSummaryAndSalesAndMonth";
            this.tsbSummaryAndSalesAndMonth.Tag = "统计报表|销售开单汇总表(按业务员+月份)";
            this.tsbSummaryAndSalesAndMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryAndSalesAndMonth_ItemClick);
            // 
            // tsbSummaryToday
            // 
            this.tsbSummaryToday.Caption = "今日销售汇总";
            this.tsbSummaryToday.Id = 27;
            this.tsbSummaryToday.Name = "tsbSummaryToday";
            this.tsbSummaryToday.Tag = "统计报表|今日销售汇总";
            this.tsbSummaryToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryToday_ItemClick);
            // 
            // tsbSummaryThisMonth
            // 
            this.tsbSummaryThisMonth.Caption = "本月销售汇总";
            this.tsbSummaryThisMonth.Id = 28;
            this.tsbSummaryThisMonth.Name = "tsbSummaryThisMonth";
            this.tsbSummaryThisMonth.Tag = "统计报表|本月销售汇总";
            this.tsbSummaryThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryThisMonth_ItemClick);
            // 
            // tsbSummaryByThisYear
            // 
            this.tsbSummaryByThisYear.Caption = "年度销售汇总";
            this.tsbSummaryByThisYear.Id = 29;
            this.tsbSummaryByThisYear.Name = "tsbSummaryByThisYear";
            this.tsbSummaryByThisYear.Tag = "统计报表|年度销售汇总";
            this.tsbSummaryByThisYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSummaryByThisYear_ItemClick);
            // 
            // menuBaseInfo
            // 
            this.menuBaseInfo.Caption = "基础资料";
            this.menuBaseInfo.Id = 30;
            this.menuBaseInfo.ImageIndex = 17;
            this.menuBaseInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbCustManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbCustCataManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbProdManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbProdCataManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbDicManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbSupplierManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbEmpManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbWareHouseManage)});
            this.menuBaseInfo.Name = "menuBaseInfo";
            // 
            // tsbCustManage
            // 
            this.tsbCustManage.Caption = "管理客户信息";
            this.tsbCustManage.Id = 32;
            this.tsbCustManage.Name = "tsbCustManage";
            this.tsbCustManage.Tag = "基础信息|客户信息";
            this.tsbCustManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbCustManage_ItemClick);
            // 
            // tsbCustCataManage
            // 
            this.tsbCustCataManage.Caption = "管理客户分类";
            this.tsbCustCataManage.Id = 37;
            this.tsbCustCataManage.Name = "tsbCustCataManage";
            this.tsbCustCataManage.Tag = "基础信息|客户分类";
            this.tsbCustCataManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbCustCataManage_ItemClick);
            // 
            // tsbProdManage
            // 
            this.tsbProdManage.Caption = "管理产品信息";
            this.tsbProdManage.Id = 31;
            this.tsbProdManage.Name = "tsbProdManage";
            this.tsbProdManage.Tag = "基础信息|产品信息";
            this.tsbProdManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbProdManage_ItemClick);
            // 
            // tsbProdCataManage
            // 
            this.tsbProdCataManage.Caption = "管理产品分类";
            this.tsbProdCataManage.Id = 51;
            this.tsbProdCataManage.Name = "tsbProdCataManage";
            this.tsbProdCataManage.Tag = "基础信息|产品分类";
            this.tsbProdCataManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbProdCataManage_ItemClick);
            // 
            // tsbDicManage
            // 
            this.tsbDicManage.Caption = "管理字典信息";
            this.tsbDicManage.Id = 33;
            this.tsbDicManage.Name = "tsbDicManage";
            this.tsbDicManage.Tag = "基础信息|字典信息";
            this.tsbDicManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDicManage_ItemClick);
            // 
            // tsbSupplierManage
            // 
            this.tsbSupplierManage.Caption = "供应商信息";
            this.tsbSupplierManage.Id = 34;
            this.tsbSupplierManage.Name = "tsbSupplierManage";
            this.tsbSupplierManage.Tag = "基础信息|供 应 商";
            this.tsbSupplierManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbSupplierManage_ItemClick);
            // 
            // tsbEmpManage
            // 
            this.tsbEmpManage.Caption = "管理雇员信息";
            this.tsbEmpManage.Id = 35;
            this.tsbEmpManage.Name = "tsbEmpManage";
            this.tsbEmpManage.Tag = "基础信息|雇员信息";
            this.tsbEmpManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbEmpManage_ItemClick);
            // 
            // tsbWareHouseManage
            // 
            this.tsbWareHouseManage.Caption = "管理仓库信息";
            this.tsbWareHouseManage.Id = 52;
            this.tsbWareHouseManage.Name = "tsbWareHouseManage";
            this.tsbWareHouseManage.Tag = "基础信息|仓库信息";
            this.tsbWareHouseManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbWareHouseManage_ItemClick);
            // 
            // menuHelp
            // 
            this.menuHelp.Caption = "帮助信息";
            this.menuHelp.Id = 39;
            this.menuHelp.ImageIndex = 10;
            this.menuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbHelpOnLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbAboutUs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.menuHelp.Name = "menuHelp";
            // 
            // tsbHelpOnLine
            // 
            this.tsbHelpOnLine.Caption = "在线帮助";
            this.tsbHelpOnLine.Id = 40;
            this.tsbHelpOnLine.Name = "tsbHelpOnLine";
            this.tsbHelpOnLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbHelpOnLine_ItemClick);
            // 
            // tsbAboutUs
            // 
            this.tsbAboutUs.Caption = "关于我们";
            this.tsbAboutUs.Id = 41;
            this.tsbAboutUs.Name = "tsbAboutUs";
            this.tsbAboutUs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbAboutUs_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "如何购买";
            this.barButtonItem4.Id = 57;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "注册软件";
            this.barButtonItem2.Id = 56;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(974, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Size = new System.Drawing.Size(974, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 455);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(974, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 455);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "系统设置";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "客户对账单";
            this.barButtonItem11.Id = 16;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "管理操作员信息";
            this.barButtonItem29.Id = 36;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "管理我方企业信息";
            this.barButtonItem31.Id = 38;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "系统设置";
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // menuImages
            // 
            this.menuImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("menuImages.ImageStream")));
            this.menuImages.Images.SetKeyName(0, "20121010064544365_easyicon_cn_16.png");
            this.menuImages.Images.SetKeyName(1, "20121010064626702_easyicon_cn_16.png");
            this.menuImages.Images.SetKeyName(2, "20121010064632591_easyicon_cn_16.png");
            this.menuImages.Images.SetKeyName(3, "20121010064636607_easyicon_cn_16.png");
            this.menuImages.Images.SetKeyName(4, "20121010064641915_easyicon_cn_16.png");
            this.menuImages.Images.SetKeyName(5, "20121010064645632_easyicon_cn_16.png");
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl1.Location = new System.Drawing.Point(719, 118);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 371);
            this.splitterControl1.TabIndex = 13;
            this.splitterControl1.TabStop = false;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.barSummaryByCust,
            this.barSummaryByProd,
            this.barSummaryByCustAndProd,
            this.navBarItem4,
            this.navBarItem5,
            this.navBarItem6,
            this.navBarItem7,
            this.barSummaryBySalesMan,
            this.barSummaryBySalesAndMonth,
            this.barSummaryByCarNO,
            this.barSummaryByCarNOAndMonth,
            this.barSummaryByProdCata,
            this.barSummaryByProdCataAndMonth,
            this.barSummaryByCustAndMonth,
            this.barSummaryBySalesAndProd,
            this.barSummaryByToday,
            this.barSummaryByThisMonth,
            this.barSummaryByThisYear});
            this.navBarControl1.Location = new System.Drawing.Point(724, 118);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 188;
            this.navBarControl1.Size = new System.Drawing.Size(250, 371);
            this.navBarControl1.SmallImages = this.smallImages;
            this.navBarControl1.TabIndex = 12;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "销售报表";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByCust),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByProd),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByCustAndProd),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryBySalesMan),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryBySalesAndMonth),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByCarNO),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByCarNOAndMonth),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByProdCata),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByProdCataAndMonth),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByCustAndMonth),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryBySalesAndProd)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SmallImageIndex = 19;
            // 
            // barSummaryByCust
            // 
            this.barSummaryByCust.Caption = "销售开单汇总表(按客户)";
            this.barSummaryByCust.Name = "barSummaryByCust";
            this.barSummaryByCust.SmallImageIndex = 7;
            this.barSummaryByCust.Tag = "统计报表|销售开单汇总表(按客户)";
            this.barSummaryByCust.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByCust_LinkClicked);
            // 
            // barSummaryByProd
            // 
            this.barSummaryByProd.Caption = "销售开单汇总表(按产品)";
            this.barSummaryByProd.Name = "barSummaryByProd";
            this.barSummaryByProd.SmallImageIndex = 7;
            this.barSummaryByProd.Tag = "统计报表|销售开单汇总表(按产品)";
            this.barSummaryByProd.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByProd_LinkClicked);
            // 
            // barSummaryByCustAndProd
            // 
            this.barSummaryByCustAndProd.Caption = "销售开单汇总表(按客户+产品)";
            this.barSummaryByCustAndProd.Name = "barSummaryByCustAndProd";
            this.barSummaryByCustAndProd.SmallImageIndex = 7;
            this.barSummaryByCustAndProd.Tag = "统计报表|销售开单汇总表(按客户+产品)";
            this.barSummaryByCustAndProd.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByCustAndProd_LinkClicked);
            // 
            // barSummaryBySalesMan
            // 
            this.barSummaryBySalesMan.Caption = "销售开单汇总表(按业务员)";
            this.barSummaryBySalesMan.Name = "barSummaryBySalesMan";
            this.barSummaryBySalesMan.SmallImageIndex = 7;
            this.barSummaryBySalesMan.Tag = "统计报表|销售开单汇总表(按业务员)";
            this.barSummaryBySalesMan.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryBySalesMan_LinkClicked);
            // 
            // barSummaryBySalesAndMonth
            // 
            this.barSummaryBySalesAndMonth.Caption = "销售开单汇总表(按业务员+月份)";
            this.barSummaryBySalesAndMonth.Name = "barSummaryBySalesAndMonth";
            this.barSummaryBySalesAndMonth.SmallImageIndex = 7;
            this.barSummaryBySalesAndMonth.Tag = "统计报表|销售开单汇总表(按业务员+月份)";
            this.barSummaryBySalesAndMonth.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryBySalesAndMonth_LinkClicked);
            // 
            // barSummaryByCarNO
            // 
            this.barSummaryByCarNO.Caption = "销售开单汇总表(按车号)";
            this.barSummaryByCarNO.Name = "barSummaryByCarNO";
            this.barSummaryByCarNO.SmallImageIndex = 7;
            this.barSummaryByCarNO.Tag = "统计报表|销售开单汇总表(按车号)";
            this.barSummaryByCarNO.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByCarNO_LinkClicked);
            // 
            // barSummaryByCarNOAndMonth
            // 
            this.barSummaryByCarNOAndMonth.Caption = "销售开单汇总表(按车号+月份)";
            this.barSummaryByCarNOAndMonth.Name = "barSummaryByCarNOAndMonth";
            this.barSummaryByCarNOAndMonth.SmallImageIndex = 7;
            this.barSummaryByCarNOAndMonth.Tag = "统计报表|销售开单汇总表(按车号+月份)";
            this.barSummaryByCarNOAndMonth.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByCarNOAndMonth_LinkClicked);
            // 
            // barSummaryByProdCata
            // 
            this.barSummaryByProdCata.Caption = "销售开单汇总表(按产品分类)";
            this.barSummaryByProdCata.Name = "barSummaryByProdCata";
            this.barSummaryByProdCata.SmallImageIndex = 7;
            this.barSummaryByProdCata.Tag = "统计报表|销售开单汇总表(按产品分类)";
            this.barSummaryByProdCata.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByProdCata_LinkClicked);
            // 
            // barSummaryByProdCataAndMonth
            // 
            this.barSummaryByProdCataAndMonth.Caption = "销售开单汇总表(按产品分类+月份)";
            this.barSummaryByProdCataAndMonth.Name = "barSummaryByProdCataAndMonth";
            this.barSummaryByProdCataAndMonth.SmallImageIndex = 7;
            this.barSummaryByProdCataAndMonth.Tag = "统计报表|销售开单汇总表(按产品分类+月份)";
            this.barSummaryByProdCataAndMonth.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByProdCataAndMonth_LinkClicked);
            // 
            // barSummaryByCustAndMonth
            // 
            this.barSummaryByCustAndMonth.Caption = "销售开单汇总表(按客户+月份)";
            this.barSummaryByCustAndMonth.Name = "barSummaryByCustAndMonth";
            this.barSummaryByCustAndMonth.SmallImageIndex = 7;
            this.barSummaryByCustAndMonth.Tag = "统计报表|销售开单汇总表(按客户+月份)";
            this.barSummaryByCustAndMonth.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByCustAndMonth_LinkClicked);
            // 
            // barSummaryBySalesAndProd
            // 
            this.barSummaryBySalesAndProd.Caption = "销售开单汇总表(按业务员+产品)";
            this.barSummaryBySalesAndProd.Name = "barSummaryBySalesAndProd";
            this.barSummaryBySalesAndProd.SmallImageIndex = 7;
            this.barSummaryBySalesAndProd.Tag = "统计报表|销售开单汇总表(按业务员+产品)";
            this.barSummaryBySalesAndProd.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryBySalesAndProd_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "近期经营汇总";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByToday),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByThisMonth),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barSummaryByThisYear)});
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.SmallImageIndex = 19;
            // 
            // barSummaryByToday
            // 
            this.barSummaryByToday.Caption = "今日销售汇总";
            this.barSummaryByToday.Name = "barSummaryByToday";
            this.barSummaryByToday.SmallImageIndex = 2;
            this.barSummaryByToday.Tag = "统计报表|今日销售汇总";
            this.barSummaryByToday.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByToday_LinkClicked);
            // 
            // barSummaryByThisMonth
            // 
            this.barSummaryByThisMonth.Caption = "本月销售汇总";
            this.barSummaryByThisMonth.Name = "barSummaryByThisMonth";
            this.barSummaryByThisMonth.SmallImageIndex = 2;
            this.barSummaryByThisMonth.Tag = "统计报表|本月销售汇总";
            this.barSummaryByThisMonth.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByThisMonth_LinkClicked);
            // 
            // barSummaryByThisYear
            // 
            this.barSummaryByThisYear.Caption = "年度销售汇总";
            this.barSummaryByThisYear.Name = "barSummaryByThisYear";
            this.barSummaryByThisYear.SmallImageIndex = 2;
            this.barSummaryByThisYear.Tag = "统计报表|年度销售汇总";
            this.barSummaryByThisYear.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barSummaryByThisYear_LinkClicked);
            // 
            // navBarItem4
            // 
            this.navBarItem4.Name = "navBarItem4";
            // 
            // navBarItem5
            // 
            this.navBarItem5.Name = "navBarItem5";
            // 
            // navBarItem6
            // 
            this.navBarItem6.Name = "navBarItem6";
            // 
            // navBarItem7
            // 
            this.navBarItem7.Name = "navBarItem7";
            // 
            // backstageViewTabItem13
            // 
            this.backstageViewTabItem13.Caption = "backstageViewTabItem13";
            this.backstageViewTabItem13.Name = "backstageViewTabItem13";
            this.backstageViewTabItem13.Selected = false;
            // 
            // backstageViewTabItem14
            // 
            this.backstageViewTabItem14.Caption = "backstageViewTabItem14";
            this.backstageViewTabItem14.Name = "backstageViewTabItem14";
            this.backstageViewTabItem14.Selected = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.backstageViewControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.FireScrollEventOnMouseWheel = true;
            this.panelControl1.Location = new System.Drawing.Point(0, 118);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(719, 371);
            this.panelControl1.TabIndex = 19;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.CaptionHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.backstageViewControl1.CaptionVerticalAlignment = DevExpress.Utils.Drawing.ItemVerticalAlignment.Center;
            this.backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl6);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl8);
            this.backstageViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backstageViewControl1.Images = this.imageCollection1;
            this.backstageViewControl1.Items.Add(this.tabOpenBill);
            this.backstageViewControl1.Items.Add(this.tsbBaseInfo);
            this.backstageViewControl1.Items.Add(this.tabSysConfig);
            this.backstageViewControl1.LeftPaneMinWidth = 250;
            this.backstageViewControl1.Location = new System.Drawing.Point(2, 2);
            this.backstageViewControl1.MinimumSize = new System.Drawing.Size(200, 0);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.SelectedTab = this.tabSysConfig;
            this.backstageViewControl1.SelectedTabIndex = 2;
            this.backstageViewControl1.Size = new System.Drawing.Size(715, 367);
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControl1";
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.backstageViewClientControl3.Appearance.Options.UseBackColor = true;
            this.backstageViewClientControl3.Controls.Add(this.flowLayoutPanel1);
            this.backstageViewClientControl3.Font = new System.Drawing.Font("宋体", 9F);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.TabIndex = 2;
            this.backstageViewClientControl3.Resize += new System.EventHandler(this.backstageViewClientControl3_Resize);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labOpenDelBill);
            this.flowLayoutPanel1.Controls.Add(this.labBatchReturn);
            this.flowLayoutPanel1.Controls.Add(this.labDelBillList);
            this.flowLayoutPanel1.Controls.Add(this.labOpenReturnBill);
            this.flowLayoutPanel1.Controls.Add(this.labStatement);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(465, 367);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // labOpenDelBill
            // 
            this.labOpenDelBill.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labOpenDelBill.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labOpenDelBill.Appearance.ImageIndex = 35;
            this.labOpenDelBill.Appearance.ImageList = this.centerImages;
            this.labOpenDelBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labOpenDelBill.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labOpenDelBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labOpenDelBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labOpenDelBill.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labOpenDelBill.LineVisible = true;
            this.labOpenDelBill.Location = new System.Drawing.Point(60, 25);
            this.labOpenDelBill.Margin = new System.Windows.Forms.Padding(10);
            this.labOpenDelBill.Name = "labOpenDelBill";
            this.labOpenDelBill.Padding = new System.Windows.Forms.Padding(3);
            this.labOpenDelBill.Size = new System.Drawing.Size(91, 88);
            this.labOpenDelBill.TabIndex = 0;
            this.labOpenDelBill.Tag = "送货管理|送货开单";
            this.labOpenDelBill.Text = "送货开单";
            this.labOpenDelBill.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // centerImages
            // 
            this.centerImages.ImageSize = new System.Drawing.Size(64, 64);
            this.centerImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("centerImages.ImageStream")));
            this.centerImages.Images.SetKeyName(0, "1130732.png");
            this.centerImages.Images.SetKeyName(1, "1130733.png");
            this.centerImages.Images.SetKeyName(2, "1130734.png");
            this.centerImages.Images.SetKeyName(3, "1130735.png");
            this.centerImages.Images.SetKeyName(4, "1130737.png");
            this.centerImages.Images.SetKeyName(5, "1130744.png");
            this.centerImages.Images.SetKeyName(6, "1130748.png");
            this.centerImages.Images.SetKeyName(7, "1130865.png");
            this.centerImages.Images.SetKeyName(8, "1130868.png");
            this.centerImages.Images.SetKeyName(9, "1130885.png");
            this.centerImages.Images.SetKeyName(10, "1130893.png");
            this.centerImages.Images.SetKeyName(11, "1130910.png");
            this.centerImages.Images.SetKeyName(12, "1130923.png");
            this.centerImages.Images.SetKeyName(13, "1130927.png");
            this.centerImages.Images.SetKeyName(14, "1130928.png");
            this.centerImages.Images.SetKeyName(15, "1130933.png");
            this.centerImages.Images.SetKeyName(16, "1130960.png");
            this.centerImages.Images.SetKeyName(17, "1130964.png");
            this.centerImages.Images.SetKeyName(18, "1130979.png");
            this.centerImages.Images.SetKeyName(19, "1130981.png");
            this.centerImages.Images.SetKeyName(20, "1130984.png");
            this.centerImages.Images.SetKeyName(21, "1131001.png");
            this.centerImages.Images.SetKeyName(22, "1131008.png");
            this.centerImages.Images.SetKeyName(23, "1131018.png");
            this.centerImages.Images.SetKeyName(24, "1131020.png");
            this.centerImages.Images.SetKeyName(25, "1131025.png");
            this.centerImages.Images.SetKeyName(26, "1131028.png");
            this.centerImages.Images.SetKeyName(27, "1131032.png");
            this.centerImages.Images.SetKeyName(28, "1131033.png");
            this.centerImages.Images.SetKeyName(29, "1131039.png");
            this.centerImages.Images.SetKeyName(30, "1131040.png");
            this.centerImages.Images.SetKeyName(31, "1131042.png");
            this.centerImages.Images.SetKeyName(32, "1130775.png");
            this.centerImages.Images.SetKeyName(33, "1130779.png");
            this.centerImages.Images.SetKeyName(34, "1130789.png");
            this.centerImages.Images.SetKeyName(35, "1130790.png");
            this.centerImages.Images.SetKeyName(36, "1130801.png");
            this.centerImages.Images.SetKeyName(37, "1130804.png");
            this.centerImages.Images.SetKeyName(38, "1130829.png");
            this.centerImages.Images.SetKeyName(39, "1130832.png");
            this.centerImages.Images.SetKeyName(40, "1130847.png");
            this.centerImages.Images.SetKeyName(41, "1130849.png");
            this.centerImages.Images.SetKeyName(42, "1130855.png");
            this.centerImages.Images.SetKeyName(43, "1130857.png");
            this.centerImages.Images.SetKeyName(44, "1130872.png");
            this.centerImages.Images.SetKeyName(45, "1130874.png");
            this.centerImages.Images.SetKeyName(46, "1130876.png");
            // 
            // labBatchReturn
            // 
            this.labBatchReturn.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labBatchReturn.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labBatchReturn.Appearance.ImageIndex = 26;
            this.labBatchReturn.Appearance.ImageList = this.centerImages;
            this.labBatchReturn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labBatchReturn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labBatchReturn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labBatchReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labBatchReturn.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labBatchReturn.LineVisible = true;
            this.labBatchReturn.Location = new System.Drawing.Point(171, 25);
            this.labBatchReturn.Margin = new System.Windows.Forms.Padding(10);
            this.labBatchReturn.Name = "labBatchReturn";
            this.labBatchReturn.Padding = new System.Windows.Forms.Padding(3);
            this.labBatchReturn.Size = new System.Drawing.Size(91, 88);
            this.labBatchReturn.TabIndex = 1;
            this.labBatchReturn.Tag = "送货管理|批量回单";
            this.labBatchReturn.Text = "批量签回";
            this.labBatchReturn.Click += new System.EventHandler(this.labBatchReturn_Click);
            // 
            // labDelBillList
            // 
            this.labDelBillList.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labDelBillList.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labDelBillList.Appearance.ImageIndex = 12;
            this.labDelBillList.Appearance.ImageList = this.centerImages;
            this.labDelBillList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labDelBillList.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labDelBillList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labDelBillList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labDelBillList.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labDelBillList.LineVisible = true;
            this.labDelBillList.Location = new System.Drawing.Point(282, 25);
            this.labDelBillList.Margin = new System.Windows.Forms.Padding(10);
            this.labDelBillList.Name = "labDelBillList";
            this.labDelBillList.Padding = new System.Windows.Forms.Padding(3);
            this.labDelBillList.Size = new System.Drawing.Size(91, 88);
            this.labDelBillList.TabIndex = 2;
            this.labDelBillList.Tag = "送货管理|送货查询";
            this.labDelBillList.Text = "历史记录";
            this.labDelBillList.Click += new System.EventHandler(this.labDelBillList_Click);
            // 
            // labOpenReturnBill
            // 
            this.labOpenReturnBill.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labOpenReturnBill.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labOpenReturnBill.Appearance.ImageIndex = 34;
            this.labOpenReturnBill.Appearance.ImageList = this.centerImages;
            this.labOpenReturnBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labOpenReturnBill.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labOpenReturnBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labOpenReturnBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labOpenReturnBill.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labOpenReturnBill.LineVisible = true;
            this.labOpenReturnBill.Location = new System.Drawing.Point(60, 133);
            this.labOpenReturnBill.Margin = new System.Windows.Forms.Padding(10);
            this.labOpenReturnBill.Name = "labOpenReturnBill";
            this.labOpenReturnBill.Padding = new System.Windows.Forms.Padding(3);
            this.labOpenReturnBill.Size = new System.Drawing.Size(91, 88);
            this.labOpenReturnBill.TabIndex = 3;
            this.labOpenReturnBill.Tag = "送货管理|退货管理";
            this.labOpenReturnBill.Text = "退货登记";
            this.labOpenReturnBill.Click += new System.EventHandler(this.labOpenReturnBill_Click);
            // 
            // labStatement
            // 
            this.labStatement.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labStatement.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labStatement.Appearance.ImageIndex = 8;
            this.labStatement.Appearance.ImageList = this.centerImages;
            this.labStatement.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labStatement.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labStatement.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labStatement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labStatement.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labStatement.LineVisible = true;
            this.labStatement.Location = new System.Drawing.Point(171, 133);
            this.labStatement.Margin = new System.Windows.Forms.Padding(10);
            this.labStatement.Name = "labStatement";
            this.labStatement.Padding = new System.Windows.Forms.Padding(3);
            this.labStatement.Size = new System.Drawing.Size(91, 88);
            this.labStatement.TabIndex = 5;
            this.labStatement.Tag = "送货管理|对 账 单";
            this.labStatement.Text = "对 账 单";
            this.labStatement.Click += new System.EventHandler(this.labStatement_Click);
            // 
            // backstageViewClientControl6
            // 
            this.backstageViewClientControl6.Controls.Add(this.flowLayoutPanel3);
            this.backstageViewClientControl6.Name = "backstageViewClientControl6";
            this.backstageViewClientControl6.TabIndex = 5;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.labCustManage);
            this.flowLayoutPanel3.Controls.Add(this.labProductManage);
            this.flowLayoutPanel3.Controls.Add(this.labEmployeeManage);
            this.flowLayoutPanel3.Controls.Add(this.labDicManage);
            this.flowLayoutPanel3.Controls.Add(this.labSupplierManage);
            this.flowLayoutPanel3.Controls.Add(this.labProdCataManage);
            this.flowLayoutPanel3.Controls.Add(this.labCustCataManage);
            this.flowLayoutPanel3.Controls.Add(this.labWareHouseManage);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(465, 367);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // labCustManage
            // 
            this.labCustManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labCustManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labCustManage.Appearance.ImageIndex = 2;
            this.labCustManage.Appearance.ImageList = this.centerImages;
            this.labCustManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labCustManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labCustManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labCustManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labCustManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labCustManage.LineVisible = true;
            this.labCustManage.Location = new System.Drawing.Point(60, 25);
            this.labCustManage.Margin = new System.Windows.Forms.Padding(10);
            this.labCustManage.Name = "labCustManage";
            this.labCustManage.Padding = new System.Windows.Forms.Padding(3);
            this.labCustManage.Size = new System.Drawing.Size(91, 88);
            this.labCustManage.TabIndex = 0;
            this.labCustManage.Tag = "基础信息|客户信息";
            this.labCustManage.Text = "客户信息";
            this.labCustManage.Click += new System.EventHandler(this.labCustManage_Click);
            // 
            // labProductManage
            // 
            this.labProductManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labProductManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labProductManage.Appearance.ImageIndex = 13;
            this.labProductManage.Appearance.ImageList = this.centerImages;
            this.labProductManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labProductManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labProductManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labProductManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labProductManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labProductManage.LineVisible = true;
            this.labProductManage.Location = new System.Drawing.Point(171, 25);
            this.labProductManage.Margin = new System.Windows.Forms.Padding(10);
            this.labProductManage.Name = "labProductManage";
            this.labProductManage.Padding = new System.Windows.Forms.Padding(3);
            this.labProductManage.Size = new System.Drawing.Size(91, 88);
            this.labProductManage.TabIndex = 1;
            this.labProductManage.Tag = "基础信息|产品信息";
            this.labProductManage.Text = "产品信息";
            this.labProductManage.Click += new System.EventHandler(this.labProductManage_Click);
            // 
            // labEmployeeManage
            // 
            this.labEmployeeManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labEmployeeManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labEmployeeManage.Appearance.ImageIndex = 3;
            this.labEmployeeManage.Appearance.ImageList = this.centerImages;
            this.labEmployeeManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labEmployeeManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labEmployeeManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labEmployeeManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labEmployeeManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labEmployeeManage.LineVisible = true;
            this.labEmployeeManage.Location = new System.Drawing.Point(282, 25);
            this.labEmployeeManage.Margin = new System.Windows.Forms.Padding(10);
            this.labEmployeeManage.Name = "labEmployeeManage";
            this.labEmployeeManage.Padding = new System.Windows.Forms.Padding(3);
            this.labEmployeeManage.Size = new System.Drawing.Size(91, 88);
            this.labEmployeeManage.TabIndex = 2;
            this.labEmployeeManage.Tag = "基础信息|雇员信息";
            this.labEmployeeManage.Text = "雇员信息";
            this.labEmployeeManage.Click += new System.EventHandler(this.labEmployeeManage_Click);
            // 
            // labDicManage
            // 
            this.labDicManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labDicManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labDicManage.Appearance.ImageIndex = 26;
            this.labDicManage.Appearance.ImageList = this.centerImages;
            this.labDicManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labDicManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labDicManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labDicManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labDicManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labDicManage.LineVisible = true;
            this.labDicManage.Location = new System.Drawing.Point(60, 133);
            this.labDicManage.Margin = new System.Windows.Forms.Padding(10);
            this.labDicManage.Name = "labDicManage";
            this.labDicManage.Padding = new System.Windows.Forms.Padding(3);
            this.labDicManage.Size = new System.Drawing.Size(91, 88);
            this.labDicManage.TabIndex = 4;
            this.labDicManage.Tag = "基础信息|字典信息";
            this.labDicManage.Text = "字典信息";
            this.labDicManage.Click += new System.EventHandler(this.labDicManage_Click);
            // 
            // labSupplierManage
            // 
            this.labSupplierManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labSupplierManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labSupplierManage.Appearance.ImageIndex = 25;
            this.labSupplierManage.Appearance.ImageList = this.centerImages;
            this.labSupplierManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labSupplierManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labSupplierManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labSupplierManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labSupplierManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labSupplierManage.LineVisible = true;
            this.labSupplierManage.Location = new System.Drawing.Point(171, 133);
            this.labSupplierManage.Margin = new System.Windows.Forms.Padding(10);
            this.labSupplierManage.Name = "labSupplierManage";
            this.labSupplierManage.Padding = new System.Windows.Forms.Padding(3);
            this.labSupplierManage.Size = new System.Drawing.Size(91, 88);
            this.labSupplierManage.TabIndex = 5;
            this.labSupplierManage.Tag = "基础信息|供 应 商";
            this.labSupplierManage.Text = "供 应 商";
            this.labSupplierManage.Click += new System.EventHandler(this.labSupplierManage_Click);
            // 
            // labProdCataManage
            // 
            this.labProdCataManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labProdCataManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labProdCataManage.Appearance.ImageIndex = 28;
            this.labProdCataManage.Appearance.ImageList = this.centerImages;
            this.labProdCataManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labProdCataManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labProdCataManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labProdCataManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labProdCataManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labProdCataManage.LineVisible = true;
            this.labProdCataManage.Location = new System.Drawing.Point(282, 133);
            this.labProdCataManage.Margin = new System.Windows.Forms.Padding(10);
            this.labProdCataManage.Name = "labProdCataManage";
            this.labProdCataManage.Padding = new System.Windows.Forms.Padding(3);
            this.labProdCataManage.Size = new System.Drawing.Size(91, 88);
            this.labProdCataManage.TabIndex = 8;
            this.labProdCataManage.Tag = "基础信息|产品分类";
            this.labProdCataManage.Text = "产品分类";
            this.labProdCataManage.Click += new System.EventHandler(this.labProdCataManage_Click);
            // 
            // labCustCataManage
            // 
            this.labCustCataManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labCustCataManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labCustCataManage.Appearance.ImageIndex = 33;
            this.labCustCataManage.Appearance.ImageList = this.centerImages;
            this.labCustCataManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labCustCataManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labCustCataManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labCustCataManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labCustCataManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labCustCataManage.LineVisible = true;
            this.labCustCataManage.Location = new System.Drawing.Point(60, 241);
            this.labCustCataManage.Margin = new System.Windows.Forms.Padding(10);
            this.labCustCataManage.Name = "labCustCataManage";
            this.labCustCataManage.Padding = new System.Windows.Forms.Padding(3);
            this.labCustCataManage.Size = new System.Drawing.Size(91, 88);
            this.labCustCataManage.TabIndex = 9;
            this.labCustCataManage.Tag = "基础信息|客户分类";
            this.labCustCataManage.Text = "客户分类";
            this.labCustCataManage.Click += new System.EventHandler(this.labCustCataManage_Click);
            // 
            // labWareHouseManage
            // 
            this.labWareHouseManage.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labWareHouseManage.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labWareHouseManage.Appearance.ImageIndex = 35;
            this.labWareHouseManage.Appearance.ImageList = this.centerImages;
            this.labWareHouseManage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labWareHouseManage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labWareHouseManage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labWareHouseManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labWareHouseManage.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labWareHouseManage.LineVisible = true;
            this.labWareHouseManage.Location = new System.Drawing.Point(171, 241);
            this.labWareHouseManage.Margin = new System.Windows.Forms.Padding(10);
            this.labWareHouseManage.Name = "labWareHouseManage";
            this.labWareHouseManage.Padding = new System.Windows.Forms.Padding(3);
            this.labWareHouseManage.Size = new System.Drawing.Size(91, 88);
            this.labWareHouseManage.TabIndex = 10;
            this.labWareHouseManage.Tag = "基础信息|仓库信息";
            this.labWareHouseManage.Text = "仓库信息";
            this.labWareHouseManage.Click += new System.EventHandler(this.labWareHouseManage_Click);
            // 
            // backstageViewClientControl8
            // 
            this.backstageViewClientControl8.Controls.Add(this.flowLayoutPanel4);
            this.backstageViewClientControl8.Name = "backstageViewClientControl8";
            this.backstageViewClientControl8.TabIndex = 7;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel4.Controls.Add(this.labDelConfig);
            this.flowLayoutPanel4.Controls.Add(this.labSysConfig);
            this.flowLayoutPanel4.Controls.Add(this.labInitializeData);
            this.flowLayoutPanel4.Controls.Add(this.labRestoreData);
            this.flowLayoutPanel4.Controls.Add(this.labBackupData);
            this.flowLayoutPanel4.Controls.Add(this.labOperatorConfig);
            this.flowLayoutPanel4.Controls.Add(this.labMyCompanyInfo);
            this.flowLayoutPanel4.Controls.Add(this.labReportDesign);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(465, 367);
            this.flowLayoutPanel4.TabIndex = 6;
            // 
            // labDelConfig
            // 
            this.labDelConfig.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labDelConfig.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labDelConfig.Appearance.ImageIndex = 40;
            this.labDelConfig.Appearance.ImageList = this.centerImages;
            this.labDelConfig.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labDelConfig.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labDelConfig.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labDelConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labDelConfig.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labDelConfig.LineVisible = true;
            this.labDelConfig.Location = new System.Drawing.Point(60, 25);
            this.labDelConfig.Margin = new System.Windows.Forms.Padding(10);
            this.labDelConfig.Name = "labDelConfig";
            this.labDelConfig.Padding = new System.Windows.Forms.Padding(3);
            this.labDelConfig.Size = new System.Drawing.Size(91, 88);
            this.labDelConfig.TabIndex = 0;
            this.labDelConfig.Tag = "系统设置|开单设置";
            this.labDelConfig.Text = "开单设置";
            this.labDelConfig.Click += new System.EventHandler(this.labDelConfig_Click);
            // 
            // labSysConfig
            // 
            this.labSysConfig.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labSysConfig.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labSysConfig.Appearance.ImageIndex = 44;
            this.labSysConfig.Appearance.ImageList = this.centerImages;
            this.labSysConfig.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labSysConfig.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labSysConfig.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labSysConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labSysConfig.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labSysConfig.LineVisible = true;
            this.labSysConfig.Location = new System.Drawing.Point(171, 25);
            this.labSysConfig.Margin = new System.Windows.Forms.Padding(10);
            this.labSysConfig.Name = "labSysConfig";
            this.labSysConfig.Padding = new System.Windows.Forms.Padding(3);
            this.labSysConfig.Size = new System.Drawing.Size(91, 88);
            this.labSysConfig.TabIndex = 1;
            this.labSysConfig.Tag = "系统设置|系统设置";
            this.labSysConfig.Text = "系统设置";
            this.labSysConfig.Click += new System.EventHandler(this.labSysConfig_Click);
            // 
            // labInitializeData
            // 
            this.labInitializeData.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labInitializeData.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labInitializeData.Appearance.ImageIndex = 43;
            this.labInitializeData.Appearance.ImageList = this.centerImages;
            this.labInitializeData.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labInitializeData.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labInitializeData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labInitializeData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labInitializeData.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labInitializeData.LineVisible = true;
            this.labInitializeData.Location = new System.Drawing.Point(282, 25);
            this.labInitializeData.Margin = new System.Windows.Forms.Padding(10);
            this.labInitializeData.Name = "labInitializeData";
            this.labInitializeData.Padding = new System.Windows.Forms.Padding(3);
            this.labInitializeData.Size = new System.Drawing.Size(91, 88);
            this.labInitializeData.TabIndex = 2;
            this.labInitializeData.Tag = "系统设置|系统初始化";
            this.labInitializeData.Text = "系统初始";
            this.labInitializeData.Click += new System.EventHandler(this.labInitializeData_Click);
            // 
            // labRestoreData
            // 
            this.labRestoreData.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labRestoreData.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labRestoreData.Appearance.ImageIndex = 46;
            this.labRestoreData.Appearance.ImageList = this.centerImages;
            this.labRestoreData.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labRestoreData.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labRestoreData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labRestoreData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labRestoreData.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labRestoreData.LineVisible = true;
            this.labRestoreData.Location = new System.Drawing.Point(60, 133);
            this.labRestoreData.Margin = new System.Windows.Forms.Padding(10);
            this.labRestoreData.Name = "labRestoreData";
            this.labRestoreData.Padding = new System.Windows.Forms.Padding(3);
            this.labRestoreData.Size = new System.Drawing.Size(91, 88);
            this.labRestoreData.TabIndex = 3;
            this.labRestoreData.Tag = "系统设置|数据恢复";
            this.labRestoreData.Text = "数据恢复";
            this.labRestoreData.Click += new System.EventHandler(this.labRestoreData_Click);
            // 
            // labBackupData
            // 
            this.labBackupData.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labBackupData.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labBackupData.Appearance.ImageIndex = 35;
            this.labBackupData.Appearance.ImageList = this.centerImages;
            this.labBackupData.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labBackupData.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labBackupData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labBackupData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labBackupData.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labBackupData.LineVisible = true;
            this.labBackupData.Location = new System.Drawing.Point(171, 133);
            this.labBackupData.Margin = new System.Windows.Forms.Padding(10);
            this.labBackupData.Name = "labBackupData";
            this.labBackupData.Padding = new System.Windows.Forms.Padding(3);
            this.labBackupData.Size = new System.Drawing.Size(91, 88);
            this.labBackupData.TabIndex = 4;
            this.labBackupData.Tag = "系统设置|数据备份";
            this.labBackupData.Text = "数据备份";
            this.labBackupData.Click += new System.EventHandler(this.labBackupData_Click);
            // 
            // labOperatorConfig
            // 
            this.labOperatorConfig.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labOperatorConfig.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labOperatorConfig.Appearance.ImageIndex = 23;
            this.labOperatorConfig.Appearance.ImageList = this.centerImages;
            this.labOperatorConfig.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labOperatorConfig.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labOperatorConfig.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labOperatorConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labOperatorConfig.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labOperatorConfig.LineVisible = true;
            this.labOperatorConfig.Location = new System.Drawing.Point(282, 133);
            this.labOperatorConfig.Margin = new System.Windows.Forms.Padding(10);
            this.labOperatorConfig.Name = "labOperatorConfig";
            this.labOperatorConfig.Padding = new System.Windows.Forms.Padding(3);
            this.labOperatorConfig.Size = new System.Drawing.Size(91, 88);
            this.labOperatorConfig.TabIndex = 8;
            this.labOperatorConfig.Tag = "系统设置|操 作 员";
            this.labOperatorConfig.Text = "用户密码";
            this.labOperatorConfig.Click += new System.EventHandler(this.labOperatorConfig_Click);
            // 
            // labMyCompanyInfo
            // 
            this.labMyCompanyInfo.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labMyCompanyInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labMyCompanyInfo.Appearance.ImageIndex = 24;
            this.labMyCompanyInfo.Appearance.ImageList = this.centerImages;
            this.labMyCompanyInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labMyCompanyInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labMyCompanyInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labMyCompanyInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labMyCompanyInfo.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labMyCompanyInfo.LineVisible = true;
            this.labMyCompanyInfo.Location = new System.Drawing.Point(60, 241);
            this.labMyCompanyInfo.Margin = new System.Windows.Forms.Padding(10);
            this.labMyCompanyInfo.Name = "labMyCompanyInfo";
            this.labMyCompanyInfo.Padding = new System.Windows.Forms.Padding(3);
            this.labMyCompanyInfo.Size = new System.Drawing.Size(91, 88);
            this.labMyCompanyInfo.TabIndex = 9;
            this.labMyCompanyInfo.Tag = "系统设置|我方信息";
            this.labMyCompanyInfo.Text = "我方信息";
            this.labMyCompanyInfo.Click += new System.EventHandler(this.labMyCompanyInfo_Click);
            // 
            // labReportDesign
            // 
            this.labReportDesign.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labReportDesign.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labReportDesign.Appearance.ImageIndex = 46;
            this.labReportDesign.Appearance.ImageList = this.centerImages;
            this.labReportDesign.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labReportDesign.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labReportDesign.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labReportDesign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labReportDesign.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labReportDesign.LineVisible = true;
            this.labReportDesign.Location = new System.Drawing.Point(171, 241);
            this.labReportDesign.Margin = new System.Windows.Forms.Padding(10);
            this.labReportDesign.Name = "labReportDesign";
            this.labReportDesign.Padding = new System.Windows.Forms.Padding(3);
            this.labReportDesign.Size = new System.Drawing.Size(91, 88);
            this.labReportDesign.TabIndex = 12;
            this.labReportDesign.Tag = "基础信息|仓库信息";
            this.labReportDesign.Text = "单据格式";
            this.labReportDesign.Visible = false;
            this.labReportDesign.Click += new System.EventHandler(this.labReportDesign_Click);
            // 
            // tabOpenBill
            // 
            this.tabOpenBill.Caption = "销售开单";
            this.tabOpenBill.CaptionHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.tabOpenBill.ContentControl = this.backstageViewClientControl3;
            this.tabOpenBill.Glyph = global::MILELIA.Properties.Resources.add32;
            this.tabOpenBill.GlyphHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.tabOpenBill.GlyphLocation = DevExpress.Utils.Drawing.ItemLocation.Top;
            this.tabOpenBill.ImageIndex = 0;
            this.tabOpenBill.Name = "tabOpenBill";
            this.tabOpenBill.Selected = false;
            // 
            // tsbBaseInfo
            // 
            this.tsbBaseInfo.Caption = "基础信息";
            this.tsbBaseInfo.ContentControl = this.backstageViewClientControl6;
            this.tsbBaseInfo.Glyph = global::MILELIA.Properties.Resources._1124214;
            this.tsbBaseInfo.GlyphHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.tsbBaseInfo.GlyphLocation = DevExpress.Utils.Drawing.ItemLocation.Top;
            this.tsbBaseInfo.ImageIndex = 7;
            this.tsbBaseInfo.Name = "tsbBaseInfo";
            this.tsbBaseInfo.Selected = false;
            // 
            // tabSysConfig
            // 
            this.tabSysConfig.Caption = "系统设置";
            this.tabSysConfig.ContentControl = this.backstageViewClientControl8;
            this.tabSysConfig.Glyph = global::MILELIA.Properties.Resources._1124232;
            this.tabSysConfig.GlyphHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.tabSysConfig.GlyphLocation = DevExpress.Utils.Drawing.ItemLocation.Top;
            this.tabSysConfig.ImageIndex = 26;
            this.tabSysConfig.Name = "tabSysConfig";
            this.tabSysConfig.Selected = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(442, 374);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(442, 353);
            this.xtraTabPage1.TabPageWidth = 100;
            this.xtraTabPage1.Text = "按客户";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(442, 353);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1,
            this.gridView2});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(442, 353);
            this.xtraTabPage2.TabPageWidth = 100;
            this.xtraTabPage2.Text = "按产品";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.labelControl5);
            this.flowLayoutPanel2.Controls.Add(this.labelControl6);
            this.flowLayoutPanel2.Controls.Add(this.labelControl7);
            this.flowLayoutPanel2.Controls.Add(this.labelControl8);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(321, 317);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl5.Appearance.ImageIndex = 11;
            this.labelControl5.Appearance.ImageList = this.centerImages;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl5.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(60, 25);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl5.Size = new System.Drawing.Size(91, 88);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "收款开单";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelControl6.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl6.Appearance.ImageIndex = 22;
            this.labelControl6.Appearance.ImageList = this.centerImages;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl6.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(171, 25);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl6.Size = new System.Drawing.Size(91, 88);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "客户对账";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelControl7.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl7.Appearance.ImageIndex = 4;
            this.labelControl7.Appearance.ImageList = this.centerImages;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl7.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(60, 133);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(10);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl7.Size = new System.Drawing.Size(91, 88);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "收款汇总";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelControl8.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl8.Appearance.ImageIndex = 30;
            this.labelControl8.Appearance.ImageList = this.centerImages;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(171, 133);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl8.Size = new System.Drawing.Size(91, 88);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "利润统计";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(974, 512);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例送货管理软件 V1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.Shown += new System.EventHandler(this.MainFrm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.centerImages)).EndInit();
            this.backstageViewClientControl6.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.backstageViewClientControl8.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
