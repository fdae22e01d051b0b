namespace MILELIA.subForm
{
    partial class StatementFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatementFrm));
            this.lkProdName = new DevExpress.XtraEditors.LookUpEdit();
            this.prodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.custBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.carBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.salesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.delDetailBingingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgreementNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelCustBool1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelCustBool2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelCustNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelCustNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelCustString1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelCustString2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustBool1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustBool2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustString1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustString2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tsbExport = new DevExpress.XtraBars.BarButtonItem();
            this.tsbPrint = new DevExpress.XtraBars.BarSubItem();
            this.tsbBaseStyle = new DevExpress.XtraBars.BarButtonItem();
            this.tsbProfession1 = new DevExpress.XtraBars.BarButtonItem();
            this.tsbProfession2 = new DevExpress.XtraBars.BarButtonItem();
            this.tsbDisplayHideColumn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCarNO = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSalesMan = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBillNO2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBillNO1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAugreementNO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnToday = new DevExpress.XtraBars.BarButtonItem();
            this.btnYesterday = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeforeYesterday = new DevExpress.XtraBars.BarButtonItem();
            this.btnThisWeek = new DevExpress.XtraBars.BarButtonItem();
            this.btnLastWeek = new DevExpress.XtraBars.BarButtonItem();
            this.btnThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnLastMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnYear = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllDate = new DevExpress.XtraBars.BarButtonItem();
            this.cmbOver = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lkCustName2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustABC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmLook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBaseStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProfession1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProfession2 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.lkProdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.custBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delDetailBingingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCarNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNO2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNO1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAugreementNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkCustName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lkProdName
            // 
            this.lkProdName.Location = new System.Drawing.Point(62, 6);
            this.lkProdName.Name = "lkProdName";
            this.lkProdName.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lkProdName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkProdName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdID", "Prod ID", 64, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdNO", "编号", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdABC", "助记码", 61, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdName", "产品名称", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SimpleProdUnit", "单位", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProdSpec", "规格"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Barcode", "Barcode", 54, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lkProdName.Properties.DataSource = this.prodBindingSource;
            this.lkProdName.Properties.DisplayMember = "ProdName";
            this.lkProdName.Properties.ImmediatePopup = true;
            this.lkProdName.Properties.NullText = "请选择或键入产品名称或首字母";
            this.lkProdName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkProdName.Properties.ValueMember = "ProdName";
            this.lkProdName.Size = new System.Drawing.Size(138, 21);
            this.lkProdName.TabIndex = 10;
            this.lkProdName.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lkCustName_ProcessNewValue);
            // 
            // prodBindingSource
            // 
            this.prodBindingSource.DataSource = typeof(DataEntity.DataCollect.SimpleProductDataTable);
            // 
            // custBindingSource
            // 
            this.custBindingSource.DataSource = typeof(DataEntity.DataCollect.CustomerDataTable);
            // 
            // carBindingSource
            // 
            this.carBindingSource.DataSource = typeof(DataEntity.DataCollect.BaseInfoDataTable);
            // 
            // salesBindingSource
            // 
            this.salesBindingSource.DataSource = typeof(DataEntity.DataCollect.EmployeeDataTable);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.delDetailBingingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.mainView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(914, 404);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView,
            this.subView});
            // 
            // delDetailBingingSource
            // 
            this.delDetailBingingSource.DataSource = typeof(DataEntity.DataCollect.MergeDelDetailDataTable);
            // 
            // mainView
            // 
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustName,
            this.colBillNO,
            this.colDeliveryDate,
            this.colBillStatus,
            this.colCarNO,
            this.colSalesMan,
            this.colAgreementNO,
            this.colProdName,
            this.colProdUnit,
            this.colProdPack,
            this.colProdColor,
            this.colProdMaterials,
            this.colProdSpec,
            this.colItemID,
            this.colAutoID,
            this.colBillID,
            this.colProdID,
            this.colQuantity,
            this.colQuantity2,
            this.colWeight,
            this.colWeight2,
            this.colLength,
            this.colLength2,
            this.colUnitPrice,
            this.colAmount,
            this.colNote,
            this.colIsOver,
            this.colDelType,
            this.colCustField1,
            this.colCustField2,
            this.colCustField3,
            this.colCustField4,
            this.colCustField5,
            this.colCustField6,
            this.colDelCustBool1,
            this.colDelCustBool2,
            this.colDelCustNumber1,
            this.colDelCustNumber2,
            this.colDelCustString1,
            this.colDelCustString2,
            this.colCustBool1,
            this.colCustBool2,
            this.colCustNumber1,
            this.colCustNumber2,
            this.colCustString1,
            this.colCustString2});
            this.mainView.GridControl = this.gridControl1;
            this.mainView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "    客户小计：{0:c2}")});
            this.mainView.Name = "mainView";
            this.mainView.OptionsBehavior.Editable = false;
            this.mainView.OptionsView.AllowCellMerge = true;
            this.mainView.OptionsView.ShowFooter = true;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.PreviewFieldName = "CustName";
            this.mainView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.mainView_RowClick);
            this.mainView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.mainView_PopupMenuShowing);
            this.mainView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mainView_RowStyle);
            // 
            // colCustName
            // 
            this.colCustName.Caption = "客户名称";
            this.colCustName.FieldName = "CustName";
            this.colCustName.Name = "colCustName";
            this.colCustName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 0;
            // 
            // colBillNO
            // 
            this.colBillNO.Caption = "单据编号";
            this.colBillNO.FieldName = "BillNO";
            this.colBillNO.Name = "colBillNO";
            this.colBillNO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBillNO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colBillNO.Visible = true;
            this.colBillNO.VisibleIndex = 1;
            // 
            // colDeliveryDate
            // 
            this.colDeliveryDate.Caption = "送货日期";
            this.colDeliveryDate.FieldName = "DeliveryDate";
            this.colDeliveryDate.Name = "colDeliveryDate";
            this.colDeliveryDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDeliveryDate.Visible = true;
            this.colDeliveryDate.VisibleIndex = 9;
            // 
            // colBillStatus
            // 
            this.colBillStatus.Caption = "单据状态";
            this.colBillStatus.FieldName = "BillStatus";
            this.colBillStatus.Name = "colBillStatus";
            this.colBillStatus.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCarNO
            // 
            this.colCarNO.Caption = "送货车号";
            this.colCarNO.FieldName = "CarNO";
            this.colCarNO.Name = "colCarNO";
            this.colCarNO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSalesMan
            // 
            this.colSalesMan.Caption = "业务员";
            this.colSalesMan.FieldName = "SalesMan";
            this.colSalesMan.Name = "colSalesMan";
            this.colSalesMan.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSalesMan.Visible = true;
            this.colSalesMan.VisibleIndex = 8;
            // 
            // colAgreementNO
            // 
            this.colAgreementNO.Caption = "合同编号";
            this.colAgreementNO.FieldName = "AgreementNO";
            this.colAgreementNO.Name = "colAgreementNO";
            this.colAgreementNO.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProdName
            // 
            this.colProdName.Caption = "产品名称";
            this.colProdName.FieldName = "ProdName";
            this.colProdName.Name = "colProdName";
            this.colProdName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            // 
            // colProdUnit
            // 
            this.colProdUnit.Caption = "单位";
            this.colProdUnit.FieldName = "ProdUnit";
            this.colProdUnit.Name = "colProdUnit";
            this.colProdUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProdUnit.Visible = true;
            this.colProdUnit.VisibleIndex = 4;
            // 
            // colProdPack
            // 
            this.colProdPack.Caption = "产品包装";
            this.colProdPack.FieldName = "ProdPack";
            this.colProdPack.Name = "colProdPack";
            this.colProdPack.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProdColor
            // 
            this.colProdColor.Caption = "产品颜色";
            this.colProdColor.FieldName = "ProdColor";
            this.colProdColor.Name = "colProdColor";
            this.colProdColor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProdMaterials
            // 
            this.colProdMaterials.Caption = "产品材质";
            this.colProdMaterials.FieldName = "ProdMaterials";
            this.colProdMaterials.Name = "colProdMaterials";
            this.colProdMaterials.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProdSpec
            // 
            this.colProdSpec.Caption = "规格";
            this.colProdSpec.FieldName = "ProdSpec";
            this.colProdSpec.Name = "colProdSpec";
            this.colProdSpec.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProdSpec.Visible = true;
            this.colProdSpec.VisibleIndex = 3;
            // 
            // colItemID
            // 
            this.colItemID.FieldName = "ItemID";
            this.colItemID.Name = "colItemID";
            this.colItemID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colAutoID
            // 
            this.colAutoID.FieldName = "AutoID";
            this.colAutoID.Name = "colAutoID";
            this.colAutoID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBillID
            // 
            this.colBillID.FieldName = "BillID";
            this.colBillID.Name = "colBillID";
            this.colBillID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProdID
            // 
            this.colProdID.FieldName = "ProdID";
            this.colProdID.Name = "colProdID";
            this.colProdID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0}")});
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // colQuantity2
            // 
            this.colQuantity2.Caption = "数量2";
            this.colQuantity2.FieldName = "Quantity2";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "重量";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colWeight2
            // 
            this.colWeight2.Caption = "重量2";
            this.colWeight2.FieldName = "Weight2";
            this.colWeight2.Name = "colWeight2";
            this.colWeight2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colLength
            // 
            this.colLength.Caption = "长度";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colLength2
            // 
            this.colLength2.Caption = "长度2";
            this.colLength2.FieldName = "Length2";
            this.colLength2.Name = "colLength2";
            this.colLength2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "单价";
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 6;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.GroupFormat.FormatString = "c4";
            this.colAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colIsOver
            // 
            this.colIsOver.Caption = "是否结清";
            this.colIsOver.FieldName = "IsOver";
            this.colIsOver.Name = "colIsOver";
            this.colIsOver.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIsOver.Visible = true;
            this.colIsOver.VisibleIndex = 10;
            // 
            // colDelType
            // 
            this.colDelType.Caption = "票据类型";
            this.colDelType.FieldName = "DelType";
            this.colDelType.Name = "colDelType";
            this.colDelType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustField1
            // 
            this.colCustField1.FieldName = "CustField1";
            this.colCustField1.Name = "colCustField1";
            this.colCustField1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustField2
            // 
            this.colCustField2.FieldName = "CustField2";
            this.colCustField2.Name = "colCustField2";
            this.colCustField2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustField3
            // 
            this.colCustField3.FieldName = "CustField3";
            this.colCustField3.Name = "colCustField3";
            this.colCustField3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustField4
            // 
            this.colCustField4.FieldName = "CustField4";
            this.colCustField4.Name = "colCustField4";
            this.colCustField4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustField5
            // 
            this.colCustField5.FieldName = "CustField5";
            this.colCustField5.Name = "colCustField5";
            this.colCustField5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustField6
            // 
            this.colCustField6.FieldName = "CustField6";
            this.colCustField6.Name = "colCustField6";
            this.colCustField6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDelCustBool1
            // 
            this.colDelCustBool1.FieldName = "DeliveryCustBool1";
            this.colDelCustBool1.Name = "colDelCustBool1";
            this.colDelCustBool1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDelCustBool2
            // 
            this.colDelCustBool2.FieldName = "DeliveryCustBool2";
            this.colDelCustBool2.Name = "colDelCustBool2";
            this.colDelCustBool2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDelCustNumber1
            // 
            this.colDelCustNumber1.FieldName = "DeliveryCustNumber1";
            this.colDelCustNumber1.Name = "colDelCustNumber1";
            this.colDelCustNumber1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDelCustNumber2
            // 
            this.colDelCustNumber2.FieldName = "DeliveryCustNumber2";
            this.colDelCustNumber2.Name = "colDelCustNumber2";
            this.colDelCustNumber2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDelCustString1
            // 
            this.colDelCustString1.FieldName = "DeliveryCustString1";
            this.colDelCustString1.Name = "colDelCustString1";
            this.colDelCustString1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDelCustString2
            // 
            this.colDelCustString2.FieldName = "DeliveryCustString2";
            this.colDelCustString2.Name = "colDelCustString2";
            this.colDelCustString2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustBool1
            // 
            this.colCustBool1.FieldName = "DetailCustBool1";
            this.colCustBool1.Name = "colCustBool1";
            this.colCustBool1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustBool2
            // 
            this.colCustBool2.FieldName = "DetailCustBool2";
            this.colCustBool2.Name = "colCustBool2";
            this.colCustBool2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustNumber1
            // 
            this.colCustNumber1.FieldName = "DetailCustNumber1";
            this.colCustNumber1.Name = "colCustNumber1";
            this.colCustNumber1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustNumber2
            // 
            this.colCustNumber2.FieldName = "DetailCustNumber2";
            this.colCustNumber2.Name = "colCustNumber2";
            this.colCustNumber2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustString1
            // 
            this.colCustString1.FieldName = "DetailCustString1";
            this.colCustString1.Name = "colCustString1";
            this.colCustString1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustString2
            // 
            this.colCustString2.FieldName = "DetailCustString2";
            this.colCustString2.Name = "colCustString2";
            this.colCustString2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // subView
            // 
            this.subView.GridControl = this.gridControl1;
            this.subView.Name = "subView";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tsbExport,
            this.tsbDisplayHideColumn,
            this.barButtonItem4,
            this.btnToday,
            this.btnYesterday,
            this.btnBeforeYesterday,
            this.btnThisWeek,
            this.btnLastWeek,
            this.btnThisMonth,
            this.btnLastMonth,
            this.btnYear,
            this.btnAllDate,
            this.tsbPrint,
            this.tsbBaseStyle,
            this.tsbProfession1,
            this.tsbProfession2});
            this.barManager1.MaxItemId = 17;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarItemHorzIndent = 5;
            this.bar1.BarItemVertIndent = 5;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbDisplayHideColumn, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4, true)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // tsbExport
            // 
            this.tsbExport.Caption = "导出";
            this.tsbExport.Id = 0;
            this.tsbExport.ImageIndex = 1;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbExport_ItemClick);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Caption = "打印";
            this.tsbPrint.Id = 13;
            this.tsbPrint.ImageIndex = 2;
            this.tsbPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbBaseStyle),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbProfession1),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbProfession2)});
            this.tsbPrint.Name = "tsbPrint";
            // 
            // tsbBaseStyle
            // 
            this.tsbBaseStyle.Caption = "基本格式";
            this.tsbBaseStyle.Id = 14;
            this.tsbBaseStyle.Name = "tsbBaseStyle";
            this.tsbBaseStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbBaseStyle_ItemClick);
            // 
            // tsbProfession1
            // 
            this.tsbProfession1.Caption = "专业格式1";
            this.tsbProfession1.Id = 15;
            this.tsbProfession1.Name = "tsbProfession1";
            this.tsbProfession1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbProfession1_ItemClick);
            // 
            // tsbProfession2
            // 
            this.tsbProfession2.Caption = "专业格式2";
            this.tsbProfession2.Id = 16;
            this.tsbProfession2.Name = "tsbProfession2";
            this.tsbProfession2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbProfession2_ItemClick);
            // 
            // tsbDisplayHideColumn
            // 
            this.tsbDisplayHideColumn.Caption = "显示/隐藏列";
            this.tsbDisplayHideColumn.Id = 2;
            this.tsbDisplayHideColumn.ImageIndex = 3;
            this.tsbDisplayHideColumn.Name = "tsbDisplayHideColumn";
            this.tsbDisplayHideColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDisplayHideColumn_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem4.Caption = "关闭";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageIndex = 0;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbClose_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(934, 37);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Size = new System.Drawing.Size(934, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 37);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 452);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(934, 37);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 452);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 37);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(20, 452);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("a70d0ba5-d1d4-4b38-a412-de891e1708bd");
            this.dockPanel1.Location = new System.Drawing.Point(-218, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(218, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(218, 452);
            this.dockPanel1.Text = "过滤";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton2);
            this.dockPanel1_Container.Controls.Add(this.simpleButton1);
            this.dockPanel1_Container.Controls.Add(this.cmbCarNO);
            this.dockPanel1_Container.Controls.Add(this.cmbSalesMan);
            this.dockPanel1_Container.Controls.Add(this.txtBillNO2);
            this.dockPanel1_Container.Controls.Add(this.txtBillNO1);
            this.dockPanel1_Container.Controls.Add(this.txtAugreementNO);
            this.dockPanel1_Container.Controls.Add(this.lkProdName);
            this.dockPanel1_Container.Controls.Add(this.labelControl12);
            this.dockPanel1_Container.Controls.Add(this.labelControl11);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl10);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(210, 425);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(104, 188);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 34);
            this.simpleButton2.TabIndex = 14;
            this.simpleButton2.Text = "取消过滤";
            this.simpleButton2.Click += new System.EventHandler(this.btnCancelFilter_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(9, 188);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(89, 34);
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Text = "过滤";
            this.simpleButton1.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // cmbCarNO
            // 
            this.cmbCarNO.Location = new System.Drawing.Point(63, 88);
            this.cmbCarNO.Name = "cmbCarNO";
            this.cmbCarNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCarNO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseInfoID", "Base Info ID", 90, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseContent", "送货车号", 84, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cmbCarNO.Properties.DataSource = this.carBindingSource;
            this.cmbCarNO.Properties.DisplayMember = "BaseContent";
            this.cmbCarNO.Properties.NullText = "";
            this.cmbCarNO.Properties.ValueMember = "BaseContent";
            this.cmbCarNO.Size = new System.Drawing.Size(138, 21);
            this.cmbCarNO.TabIndex = 12;
            this.cmbCarNO.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lkCustName_ProcessNewValue);
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.Location = new System.Drawing.Point(63, 61);
            this.cmbSalesMan.MenuManager = this.barManager1;
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesMan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmpID", "Emp ID", 63, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmpName", "雇员姓名", 69, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cmbSalesMan.Properties.DataSource = this.salesBindingSource;
            this.cmbSalesMan.Properties.DisplayMember = "EmpName";
            this.cmbSalesMan.Properties.NullText = "";
            this.cmbSalesMan.Properties.ValueMember = "EmpName";
            this.cmbSalesMan.Size = new System.Drawing.Size(138, 21);
            this.cmbSalesMan.TabIndex = 12;
            this.cmbSalesMan.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lkCustName_ProcessNewValue);
            // 
            // txtBillNO2
            // 
            this.txtBillNO2.Location = new System.Drawing.Point(62, 161);
            this.txtBillNO2.Name = "txtBillNO2";
            this.txtBillNO2.Size = new System.Drawing.Size(138, 21);
            this.txtBillNO2.TabIndex = 11;
            // 
            // txtBillNO1
            // 
            this.txtBillNO1.Location = new System.Drawing.Point(62, 134);
            this.txtBillNO1.Name = "txtBillNO1";
            this.txtBillNO1.Size = new System.Drawing.Size(138, 21);
            this.txtBillNO1.TabIndex = 11;
            // 
            // txtAugreementNO
            // 
            this.txtAugreementNO.Location = new System.Drawing.Point(63, 33);
            this.txtAugreementNO.MenuManager = this.barManager1;
            this.txtAugreementNO.Name = "txtAugreementNO";
            this.txtAugreementNO.Size = new System.Drawing.Size(138, 21);
            this.txtAugreementNO.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(44, 165);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "到";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(44, 138);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "从";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 91);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "送货车号";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 64);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "业 务 员";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "合同编号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "包含产品";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 118);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "送货单号";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "close.png");
            this.imageCollection1.Images.SetKeyName(1, "export.png");
            this.imageCollection1.Images.SetKeyName(2, "print.png");
            this.imageCollection1.Images.SetKeyName(3, "515094.png");
            // 
            // btnToday
            // 
            this.btnToday.Caption = "今天";
            this.btnToday.Id = 4;
            this.btnToday.Name = "btnToday";
            this.btnToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnYesterday
            // 
            this.btnYesterday.Caption = "昨天";
            this.btnYesterday.Id = 5;
            this.btnYesterday.Name = "btnYesterday";
            this.btnYesterday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnBeforeYesterday
            // 
            this.btnBeforeYesterday.Caption = "前天";
            this.btnBeforeYesterday.Id = 6;
            this.btnBeforeYesterday.Name = "btnBeforeYesterday";
            this.btnBeforeYesterday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnThisWeek
            // 
            this.btnThisWeek.Caption = "本周";
            this.btnThisWeek.Id = 7;
            this.btnThisWeek.Name = "btnThisWeek";
            this.btnThisWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnLastWeek
            // 
            this.btnLastWeek.Caption = "上周";
            this.btnLastWeek.Id = 8;
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.Caption = "本月";
            this.btnThisMonth.Id = 9;
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Caption = "上月";
            this.btnLastMonth.Id = 10;
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnYear
            // 
            this.btnYear.Caption = "本年度";
            this.btnYear.Id = 11;
            this.btnYear.Name = "btnYear";
            this.btnYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnAllDate
            // 
            this.btnAllDate.Caption = "全部时间";
            this.btnAllDate.Id = 12;
            this.btnAllDate.Name = "btnAllDate";
            this.btnAllDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // cmbOver
            // 
            this.cmbOver.Location = new System.Drawing.Point(416, 12);
            this.cmbOver.Name = "cmbOver";
            this.cmbOver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOver.Properties.Items.AddRange(new object[] {
            "全部",
            "未过账",
            "已过帐"});
            this.cmbOver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbOver.Size = new System.Drawing.Size(84, 21);
            this.cmbOver.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "客户名称";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(362, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "过账状态";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lkCustName2);
            this.panelControl1.Controls.Add(this.dropDownButton1);
            this.panelControl1.Controls.Add(this.cmbOver);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(914, 43);
            this.panelControl1.TabIndex = 14;
            // 
            // lkCustName2
            // 
            this.lkCustName2.Location = new System.Drawing.Point(73, 12);
            this.lkCustName2.MenuManager = this.barManager1;
            this.lkCustName2.Name = "lkCustName2";
            this.lkCustName2.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lkCustName2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkCustName2.Properties.DataSource = this.custBindingSource;
            this.lkCustName2.Properties.DisplayMember = "CustName";
            this.lkCustName2.Properties.ImmediatePopup = true;
            this.lkCustName2.Properties.NullText = "全部客户";
            this.lkCustName2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkCustName2.Properties.ValueMember = "CustName";
            this.lkCustName2.Properties.View = this.gridLookUpEdit1View;
            this.lkCustName2.Size = new System.Drawing.Size(148, 21);
            this.lkCustName2.TabIndex = 15;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustID1,
            this.colCustNO,
            this.gridColumn1,
            this.colCustAddress,
            this.colCustLinkMan,
            this.colCustPhone,
            this.colCustMobile,
            this.colCustABC});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCustID1
            // 
            this.colCustID1.FieldName = "CustID";
            this.colCustID1.Name = "colCustID1";
            // 
            // colCustNO
            // 
            this.colCustNO.Caption = "编号";
            this.colCustNO.FieldName = "CustNO";
            this.colCustNO.Name = "colCustNO";
            this.colCustNO.Visible = true;
            this.colCustNO.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "客户名称";
            this.gridColumn1.FieldName = "CustName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colCustAddress
            // 
            this.colCustAddress.Caption = "地址";
            this.colCustAddress.FieldName = "CustAddress";
            this.colCustAddress.Name = "colCustAddress";
            this.colCustAddress.Visible = true;
            this.colCustAddress.VisibleIndex = 3;
            // 
            // colCustLinkMan
            // 
            this.colCustLinkMan.Caption = "联系人";
            this.colCustLinkMan.FieldName = "CustLinkMan";
            this.colCustLinkMan.Name = "colCustLinkMan";
            this.colCustLinkMan.Visible = true;
            this.colCustLinkMan.VisibleIndex = 4;
            // 
            // colCustPhone
            // 
            this.colCustPhone.Caption = "电话";
            this.colCustPhone.FieldName = "CustPhone";
            this.colCustPhone.Name = "colCustPhone";
            this.colCustPhone.Visible = true;
            this.colCustPhone.VisibleIndex = 5;
            // 
            // colCustMobile
            // 
            this.colCustMobile.Caption = "手机";
            this.colCustMobile.FieldName = "CustMobile";
            this.colCustMobile.Name = "colCustMobile";
            this.colCustMobile.Visible = true;
            this.colCustMobile.VisibleIndex = 6;
            // 
            // colCustABC
            // 
            this.colCustABC.Caption = "助记码";
            this.colCustABC.FieldName = "CustABC";
            this.colCustABC.Name = "colCustABC";
            this.colCustABC.Visible = true;
            this.colCustABC.VisibleIndex = 1;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownControl = this.popupMenu1;
            this.dropDownButton1.Location = new System.Drawing.Point(236, 10);
            this.dropDownButton1.MenuManager = this.barManager1;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(108, 23);
            this.dropDownButton1.TabIndex = 14;
            this.dropDownButton1.Text = "本月";
            this.dropDownButton1.Click += new System.EventHandler(this.dropDownButton1_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnToday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYesterday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBeforeYesterday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnThisWeek, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLastWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnThisMonth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLastMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAllDate, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLook,
            this.toolStripSeparator1,
            this.tsmExport,
            this.tsmPrint});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 76);
            // 
            // tsmLook
            // 
            this.tsmLook.Image = global::MILELIA.Properties.Resources.preview;
            this.tsmLook.Name = "tsmLook";
            this.tsmLook.Size = new System.Drawing.Size(136, 22);
            this.tsmLook.Text = "查看";
            this.tsmLook.Click += new System.EventHandler(this.tsmLook_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // tsmExport
            // 
            this.tsmExport.Image = global::MILELIA.Properties.Resources.import;
            this.tsmExport.Name = "tsmExport";
            this.tsmExport.Size = new System.Drawing.Size(136, 22);
            this.tsmExport.Text = "导出EXCEL";
            this.tsmExport.Click += new System.EventHandler(this.tsmExport_Click);
            // 
            // tsmPrint
            // 
            this.tsmPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBaseStyle,
            this.tsmProfession1,
            this.tsmProfession2});
            this.tsmPrint.Image = global::MILELIA.Properties.Resources.print;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(136, 22);
            this.tsmPrint.Text = "打印";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // tsmBaseStyle
            // 
            this.tsmBaseStyle.Name = "tsmBaseStyle";
            this.tsmBaseStyle.Size = new System.Drawing.Size(131, 22);
            this.tsmBaseStyle.Text = "基本格式";
            this.tsmBaseStyle.Click += new System.EventHandler(this.tsmBaseStyle_Click);
            // 
            // tsmProfession1
            // 
            this.tsmProfession1.Name = "tsmProfession1";
            this.tsmProfession1.Size = new System.Drawing.Size(131, 22);
            this.tsmProfession1.Text = "专业格式1";
            this.tsmProfession1.Click += new System.EventHandler(this.tsmProfession1_Click);
            // 
            // tsmProfession2
            // 
            this.tsmProfession2.Name = "tsmProfession2";
            this.tsmProfession2.Size = new System.Drawing.Size(131, 22);
            this.tsmProfession2.Text = "专业格式2";
            this.tsmProfession2.Click += new System.EventHandler(this.tsmProfession2_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(20, 37);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(914, 452);
            this.splitContainerControl1.SplitterPosition = 43;
            this.splitContainerControl1.TabIndex = 20;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // StatementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 512);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StatementFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = "对账单";
            this.Load += new System.EventHandler(this.StatementFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementFrm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lkProdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.custBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delDetailBingingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCarNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNO2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNO1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAugreementNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkCustName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;
        private DevExpress.XtraGrid.Views.Grid.GridView subView;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNO;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCarNO;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesMan;
        private DevExpress.XtraGrid.Columns.GridColumn colAgreementNO;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colProdUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colProdPack;
        private DevExpress.XtraGrid.Columns.GridColumn colProdColor;
        private DevExpress.XtraGrid.Columns.GridColumn colProdMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn colProdSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight2;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colLength2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private System.Windows.Forms.BindingSource custBindingSource;
        private System.Windows.Forms.BindingSource prodBindingSource;
        private System.Windows.Forms.BindingSource salesBindingSource;
        private System.Windows.Forms.BindingSource carBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lkProdName;
        private System.Windows.Forms.BindingSource delDetailBingingSource;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarButtonItem tsbExport;
        private DevExpress.XtraBars.BarButtonItem tsbDisplayHideColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cmbCarNO;
        private DevExpress.XtraEditors.LookUpEdit cmbSalesMan;
        private DevExpress.XtraEditors.TextEdit txtAugreementNO;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtBillNO2;
        private DevExpress.XtraEditors.TextEdit txtBillNO1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOver;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOver;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmLook;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmExport;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colDelType;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.BarButtonItem btnToday;
        private DevExpress.XtraBars.BarButtonItem btnYesterday;
        private DevExpress.XtraBars.BarButtonItem btnBeforeYesterday;
        private DevExpress.XtraBars.BarButtonItem btnThisWeek;
        private DevExpress.XtraBars.BarButtonItem btnLastWeek;
        private DevExpress.XtraBars.BarButtonItem btnThisMonth;
        private DevExpress.XtraBars.BarButtonItem btnLastMonth;
        private DevExpress.XtraBars.BarButtonItem btnYear;
        private DevExpress.XtraBars.BarButtonItem btnAllDate;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.GridLookUpEdit lkCustName2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCustLinkMan;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCustMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colCustABC;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarSubItem tsbPrint;
        private DevExpress.XtraBars.BarButtonItem tsbBaseStyle;
        private DevExpress.XtraBars.BarButtonItem tsbProfession1;
        private DevExpress.XtraBars.BarButtonItem tsbProfession2;
        private System.Windows.Forms.ToolStripMenuItem tsmBaseStyle;
        private System.Windows.Forms.ToolStripMenuItem tsmProfession1;
        private System.Windows.Forms.ToolStripMenuItem tsmProfession2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustField1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustField2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustField3;
        private DevExpress.XtraGrid.Columns.GridColumn colCustField4;
        private DevExpress.XtraGrid.Columns.GridColumn colCustField5;
        private DevExpress.XtraGrid.Columns.GridColumn colCustField6;
        private DevExpress.XtraGrid.Columns.GridColumn colDelCustBool1;
        private DevExpress.XtraGrid.Columns.GridColumn colDelCustBool2;
        private DevExpress.XtraGrid.Columns.GridColumn colDelCustNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colDelCustNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colDelCustString1;
        private DevExpress.XtraGrid.Columns.GridColumn colDelCustString2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustBool1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustBool2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustString1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustString2;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
    }
}
