// 送货单窗体的设计器部分：声明、布置并连接七个代码文件用到的控件、数据源与事件。
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    partial class DeliveryFrmEx
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            delBindingSource = new RowBindingSource(components);
            delDetailBindingSource = new RowBindingSource(components);
            custListBindingSource = new RowBindingSource(components);
            custBindingSource = new RowBindingSource(components);
            supBindingSource = new RowBindingSource(components);
            prodBindingSource = new RowBindingSource(components);
            empBindingSource = new RowBindingSource(components);
            carBindingSource = new RowBindingSource(components);
            paymentBindingSource = new RowBindingSource(components);
            deliveryMethodBindingSource = new RowBindingSource(components);
            unitBindingSource = new RowBindingSource(components);
            colorBindingSource = new RowBindingSource(components);
            packBindingSource = new RowBindingSource(components);
            materialsBindingSource = new RowBindingSource(components);
            SuspendLayout();

            #region 工具栏
            toolStrip1 = new ToolStrip();
            tsbAdd = new ToolStripSplitButton("新增(F7)");
            tsbCopyAdd = new ToolStripMenuItem("复制开单");
            tsbSave = new ToolStripButton("保存(F1)");
            tsbCancel = new ToolStripButton("取消(F12)");
            tsbModify = new ToolStripButton("修改(F4)");
            tsbDel = new ToolStripButton("删除(F5)");
            tsbPreview = new ToolStripButton("预览(F3)");
            tsbPrint = new ToolStripSplitButton("打印(F2)");
            tsbPrintBlank = new ToolStripMenuItem("打印空白单");
            tsbStatus = new ToolStripDropDownButton("单据状态");
            tsbReturn = new ToolStripMenuItem("签回(F6)");
            tsbCancelReturn = new ToolStripMenuItem("反签回");
            tsbOver = new ToolStripMenuItem("收款完结");
            tsbCanceled = new ToolStripMenuItem("作废");
            tsbSearch = new ToolStripButton("查询");
            tsbBillNo = new ToolStripTextBox { Width = 110 };
            tsbBillNo.TextBox.MinimumSize = new Size(110, 0);   // Mono 的工具栏按首选宽度排布，文本框的首选宽度为 0
            tsbFind = new ToolStripButton("查找");
            tsbFirst = new ToolStripButton("首张");
            tsbPre = new ToolStripButton("上张");
            tsbNext = new ToolStripButton("下张");
            tsbLast = new ToolStripButton("末张");
            tsbIsImmediaPopup = new ToolStripButton("提示方式");
            tsbClose = new ToolStripButton("关闭");
            tsbAdd.DropDownItems.Add(tsbCopyAdd);
            tsbPrint.DropDownItems.Add(tsbPrintBlank);
            tsbStatus.DropDownItems.AddRange(new ToolStripItem[] { tsbReturn, tsbCancelReturn, tsbOver, tsbCanceled });
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbAdd, tsbSave, tsbCancel, tsbModify, tsbDel, new ToolStripSeparator(),
                tsbPreview, tsbPrint, tsbStatus, new ToolStripSeparator(), tsbSearch, tsbBillNo, tsbFind, new ToolStripSeparator(),
                tsbFirst, tsbPre, tsbNext, tsbLast, new ToolStripSeparator(), tsbIsImmediaPopup, tsbClose });
            tsbAdd.ButtonClick += tsbAdd_ButtonClick;
            tsbCopyAdd.Click += tsbCopyAdd_Click;
            tsbSave.Click += tsbSave_Click;
            tsbCancel.Click += tsbCancel_Click;
            tsbModify.Click += tsbModify_Click;
            tsbDel.Click += tsbDel_Click;
            tsbPreview.Click += tsbPreview_Click;
            tsbPrint.ButtonClick += tsbPrint_ButtonClick;
            tsbPrintBlank.Click += tsbPrintBlank_Click;
            tsbReturn.Click += tsbReturn_Click;
            tsbCancelReturn.Click += tsbCancelReturn_Click;
            tsbOver.Click += tsbOver_Click;
            tsbCanceled.Click += tsbCanceled_Click;
            tsbSearch.Click += tsbSearch_Click;
            tsbFind.Click += tsbFind_Click;
            tsbFirst.Click += tsbFirst_Click;
            tsbPre.Click += tsbPre_Click;
            tsbNext.Click += tsbNext_Click;
            tsbLast.Click += tsbLast_Click;
            tsbIsImmediaPopup.Click += tsbIsImmediaPopup_Click;
            tsbClose.Click += tsbClose_Click;
            #endregion

            #region 数据源
            carBindingSource.AddingNew += carBindingSource_AddingNew;
            colorBindingSource.AddingNew += colorBindingSource_AddingNew;
            custBindingSource.AddingNew += custBindingSource_AddingNew;
            custListBindingSource.AddingNew += custListBindingSource_AddingNew;
            delDetailBindingSource.AddingNew += delDetailBindingSource_AddingNew;
            deliveryMethodBindingSource.AddingNew += deliveryMethodBindingSource_AddingNew;
            empBindingSource.AddingNew += empBindingSource_AddingNew;
            materialsBindingSource.AddingNew += materialsBindingSource_AddingNew;
            packBindingSource.AddingNew += packBindingSource_AddingNew;
            paymentBindingSource.AddingNew += paymentBindingSource_AddingNew;
            prodBindingSource.AddingNew += prodBindingSource_AddingNew;
            unitBindingSource.AddingNew += unitBindingSource_AddingNew;
            delBindingSource.DataSource = new DeliveryDataTable();
            delDetailBindingSource.DataSource = new DeliveryDetailDataTable();
            delBindingSource.CurrentItemChanged += delBindingSource_CurrentItemChanged;
            delBindingSource.ListChanged += delBindingSource_ListChanged;
            #endregion

            #region 单头
            splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, FixedPanel = FixedPanel.Panel1, Size = new Size(1000, 595) };
            labTitle = new Label { Text = "送货单", Font = new Font(Font.FontFamily, 16F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(300, 4, 300, 32) };
            picCanceled = new PictureBox { Bounds = new Rectangle(620, 4, 60, 32), SizeMode = PictureBoxSizeMode.Zoom };
            picReturn = new PictureBox { Bounds = new Rectangle(685, 4, 60, 32), SizeMode = PictureBoxSizeMode.Zoom };
            picBillState = new PictureBox { Bounds = new Rectangle(750, 4, 60, 32), SizeMode = PictureBoxSizeMode.Zoom };
            splitContainer1.Panel1.Controls.AddRange(new Control[] { labTitle, picCanceled, picReturn, picBillState });

            custLookUpEditor = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            colCustName = new GridColumn { FieldName = "CustName", Caption = "客户名称", Name = "colCustName", VisibleIndex = 0, Width = 160 };
            gridLookUpEdit1View.Columns.Add(colCustName);
            LookUp(custLookUpEditor, custListBindingSource, "CustName", "CustID", ButtonPredefines.Ellipsis);
            custLookUpEditor.Properties.View = gridLookUpEdit1View;
            delCarNOLookUpEditor = new GridLookUpEdit();
            carGridLookUpEditView = new GridView();
            colBaseContent = new GridColumn { FieldName = "BaseContent", Caption = "送货车号", Name = "colBaseContent", VisibleIndex = 0, Width = 150 };
            carGridLookUpEditView.Columns.Add(colBaseContent);
            LookUp(delCarNOLookUpEditor, carBindingSource, "BaseContent", "BaseInfoID", ButtonPredefines.Plus);
            delCarNOLookUpEditor.Properties.View = carGridLookUpEditView;
            salesManLookUpEditor = new LookUpEdit();
            LookUp(salesManLookUpEditor, empBindingSource, "EmpName", "EmpID", ButtonPredefines.Plus);
            salesManLookUpEditor.Properties.Columns.Add(new LookUpColumnInfo("EmpName", "姓名"));
            delMethodLookUpEditor = new LookUpEdit();
            LookUp(delMethodLookUpEditor, deliveryMethodBindingSource, "BaseContent", "BaseInfoID", ButtonPredefines.Plus);
            paymentMethodLookUpEditor = new LookUpEdit();
            LookUp(paymentMethodLookUpEditor, paymentBindingSource, "BaseContent", "BaseInfoID", ButtonPredefines.Plus);
            dtpMakeBill = new DateEdit();
            dateTimePicker1 = new DateEdit();
            foreach (DateEdit d in new[] { dtpMakeBill, dateTimePicker1 }) d.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            txtCustPhone = new TextBox();
            txtCustLinkMan = new TextBox();
            txtCustAddress = new TextBox();
            txtDelNote = new TextBox();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            textBox5 = new TextBox();
            checkEdit1 = new CheckEdit { Text = "自定义是否1" };
            checkEdit2 = new CheckEdit { Text = "自定义是否2" };
            labMakeBillMan = new Label { AutoSize = true };
            labReturned = new Label { AutoSize = true, ForeColor = Color.Blue };
            labPaymentStatus = new Label { AutoSize = true, ForeColor = Color.Blue };

            labCustName = Field("客户名称", custLookUpEditor, 0, 1);
            label1 = Field("联系电话", txtCustPhone, 1, 1);
            label3 = Field("联系人", txtCustLinkMan, 2, 1);
            label4 = Field("开单日期", dtpMakeBill, 3, 1);
            label2 = Field("客户地址", txtCustAddress, 0, 2);
            label5 = Field("送货车号", delCarNOLookUpEditor, 1, 2);
            label7 = Field("业务员", salesManLookUpEditor, 2, 2);
            label11 = Field("送货日期", dateTimePicker1, 3, 2);
            label9 = Field("付款方式", paymentMethodLookUpEditor, 0, 3);
            label10 = Field("送货方式", delMethodLookUpEditor, 1, 3);
            label6 = Field("订单号", textBox4, 2, 3);
            label15 = Field("制单人", labMakeBillMan, 3, 3);
            label8 = Field("备注", txtDelNote, 0, 4);
            label12 = Field("自定义文本1", textBox1, 1, 4);
            label13 = Field("自定义文本2", textBox2, 2, 4);
            label14 = Field("自定义数字1", textBox3, 3, 4);
            label16 = Field("自定义数字2", textBox5, 0, 5);
            Field(null, checkEdit1, 1, 5);
            Field(null, checkEdit2, 2, 5);
            labReturned.Location = new Point(816, 8);
            labPaymentStatus.Location = new Point(816, 24);
            splitContainer1.Panel1.Controls.AddRange(new Control[] { labReturned, labPaymentStatus });

            Bind(custLookUpEditor, "EditValue", "CustID");
            Bind(delCarNOLookUpEditor, "EditValue", "CarID");
            Bind(salesManLookUpEditor, "EditValue", "SalesManID");
            Bind(delMethodLookUpEditor, "EditValue", "DeliveryMehtodID");
            Bind(paymentMethodLookUpEditor, "EditValue", "PaymentMethodID");
            Bind(dtpMakeBill, "EditValue", "MakeBillDate");
            Bind(dateTimePicker1, "EditValue", "DeliveryDate");
            Bind(textBox4, "Text", "AgreementNO");
            Bind(txtDelNote, "Text", "Note");
            Bind(textBox1, "Text", "CustString1");
            Bind(textBox2, "Text", "CustString2");
            textBox3.DataBindings.Add(new Binding("Text", delBindingSource, "CustNumber1", true));
            textBox5.DataBindings.Add(new Binding("Text", delBindingSource, "CustNumber2", true));
            Bind(checkEdit1, "EditValue", "CustBool1");
            Bind(checkEdit2, "EditValue", "CustBool2");
            labMakeBillMan.DataBindings.Add(new Binding("Text", delBindingSource, "BillMakerEmpID", true));
            Binding returned = new Binding("Text", delBindingSource, "IsReturned", true);
            returned.Format += labReturned_Format;
            labReturned.DataBindings.Add(returned);
            delBindingSource.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemChanged) returned.ReadValue(); };   // Mono 的绑定不随当前行的改动刷新
            Binding payment = new Binding("Text", delBindingSource, "EntireAmount", true);
            payment.Format += labPaymentStatus_Format;
            labPaymentStatus.DataBindings.Add(payment);

            custLookUpEditor.Properties.ButtonClick += custLookUpEditor_Properties_ButtonClick;
            custLookUpEditor.DoubleClick += custLookUpEditor_DoubleClick;
            custLookUpEditor.Closed += custLookUpEditor_Closed;
            custLookUpEditor.EditValueChanged += custLookUpEditor_EditValueChanged;
            custLookUpEditor.ProcessNewValue += custListGridLookUpEdit_ProcessNewValue;
            custLookUpEditor.KeyDown += custLookUpEditor_KeyDown;
            delCarNOLookUpEditor.ButtonClick += delCarNOLookUpEditor_ButtonClick;
            delCarNOLookUpEditor.ProcessNewValue += carNOGridLookUpEdit_ProcessNewValue;
            salesManLookUpEditor.ButtonClick += salesManLookUpEditor_ButtonClick;
            salesManLookUpEditor.ProcessNewValue += employeeGridLookUpEdit_ProcessNewValue;
            delMethodLookUpEditor.ButtonClick += delMethodLookUpEditor_ButtonClick;
            delMethodLookUpEditor.ProcessNewValue += delMethodLookUpEditor_ProcessNewValue;
            paymentMethodLookUpEditor.ButtonClick += paymentMethodLookUpEditor_ButtonClick;
            paymentMethodLookUpEditor.ProcessNewValue += paymentMethodLookUpEditor_ProcessNewValue;
            foreach (Control c in new Control[] { delCarNOLookUpEditor, salesManLookUpEditor, delMethodLookUpEditor, paymentMethodLookUpEditor, dtpMakeBill, dateTimePicker1 })
                c.KeyDown += custLookUpEditor_KeyDown_1;
            txtCustAddress.Validated += txtCustAddress_Validated;
            txtCustLinkMan.Validated += txtCustLinkMan_Validated;
            txtCustPhone.Validated += txtCustPhone_Validated;
            txtDelNote.TextChanged += txtDelNote_TextChanged;
            #endregion

            #region 明细表格
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GridView();
            repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            repositoryItemTextEdit3 = new RepositoryItemTextEdit();
            repositoryItemTextEdit4 = new RepositoryItemTextEdit();
            prodNameItemGridLookUpEdit = new RepositoryItemGridLookUpEdit();
            prodNameItemGridLookUpEdit1View = new GridView();
            prodABCRepositoryLookUpEditor = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            prodUnitRepositoryLookUpEditor = new RepositoryItemLookUpEdit();
            prodColorRepositoryLookUpEditor = new RepositoryItemLookUpEdit();
            prodPackRepositoryLookUpEditor = new RepositoryItemLookUpEdit();
            prodMaterialsRepositoryLookUpEditor = new RepositoryItemLookUpEdit();

            LookUp(prodNameItemGridLookUpEdit, prodBindingSource, "ProdName", "ProdID", ButtonPredefines.Ellipsis);
            prodNameItemGridLookUpEdit.View = prodNameItemGridLookUpEdit1View;
            LookUp(prodABCRepositoryLookUpEditor, prodBindingSource, "ProdABC", "ProdID", ButtonPredefines.Combo);
            prodABCRepositoryLookUpEditor.Columns.AddRange(new[] { new LookUpColumnInfo("ProdNO", "产品编号"), new LookUpColumnInfo("ProdABC", "助记码"), new LookUpColumnInfo("ProdName", "产品名称") });
            LookUp(repositoryItemLookUpEdit2, prodBindingSource, "ProdNO", "ProdID", ButtonPredefines.Combo);
            repositoryItemLookUpEdit2.Columns.AddRange(new[] { new LookUpColumnInfo("ProdNO", "产品编号"), new LookUpColumnInfo("ProdName", "产品名称") });
            LookUp(prodUnitRepositoryLookUpEditor, unitBindingSource, "BaseContent", "BaseInfoID", ButtonPredefines.Combo);
            LookUp(prodColorRepositoryLookUpEditor, colorBindingSource, "BaseContent", "BaseInfoID", ButtonPredefines.Combo);
            LookUp(prodPackRepositoryLookUpEditor, packBindingSource, "BaseContent", "BaseInfoID", ButtonPredefines.Combo);
            LookUp(prodMaterialsRepositoryLookUpEditor, materialsBindingSource, "BaseContent", "BaseInfoID", ButtonPredefines.Combo);
            foreach (RepositoryItemLookUpEdit item in new[] { prodUnitRepositoryLookUpEditor, prodColorRepositoryLookUpEditor, prodPackRepositoryLookUpEditor, prodMaterialsRepositoryLookUpEditor })
                item.Columns.Add(new LookUpColumnInfo("BaseContent", "名称"));

            prodNameItemGridLookUpEdit.ButtonClick += prodNameItemGridLookUpEdit_ButtonClick;
            prodNameItemGridLookUpEdit.DoubleClick += prodNameItemGridLookUpEdit_DoubleClick;
            prodNameItemGridLookUpEdit.EditValueChanging += prodNameItemGridLookUpEdit_EditValueChanging;
            prodNameItemGridLookUpEdit.EditValueChanged += prodNameRepositoryLookupEditor_EditValueChanged;
            prodNameItemGridLookUpEdit.Closed += prodNameRepositoryLookupEditor_Closed;
            prodNameItemGridLookUpEdit.ProcessNewValue += prodNameRepositoryLookUpEditor_ProcessNewValue;
            prodNameItemGridLookUpEdit1View.CustomColumnDisplayText += prodNameItemGridLookUpEdit1View_CustomColumnDisplayText;
            prodABCRepositoryLookUpEditor.EditValueChanged += prodABCRepositoryLookUpEditor_EditValueChanged;
            prodABCRepositoryLookUpEditor.Closed += prodABCRepositoryLookUpEditor_Closed;
            repositoryItemLookUpEdit2.Closed += repositoryItemLookUpEdit2_Closed;
            repositoryItemLookUpEdit2.ProcessNewValue += repositoryItemLookUpEdit2_ProcessNewValue;
            prodUnitRepositoryLookUpEditor.ProcessNewValue += prodUnitRepositoryLookUpEditor_ProcessNewValue;
            prodColorRepositoryLookUpEditor.ProcessNewValue += prodColorRepositoryLookUpEditor_ProcessNewValue;
            prodPackRepositoryLookUpEditor.ProcessNewValue += prodPackRepositoryLookUpEditor_ProcessNewValue;
            prodMaterialsRepositoryLookUpEditor.ProcessNewValue += prodMaterialsRepositoryLookUpEditor_ProcessNewValue;

            colProdNO = Col("ProdNO", "产品编号", 80, repositoryItemLookUpEdit2, UnboundColumnType.Object);
            colProdABC = Col("ProdID", "助记码", 70, prodABCRepositoryLookUpEditor);
            colProdID = Col("ProdID", "产品名称", 160, prodNameItemGridLookUpEdit);
            colProdSpec = Col("ProdSpec", "规格", 80, null, UnboundColumnType.String);
            colProdUnit = Col("ProdUnit", "单位", 60, prodUnitRepositoryLookUpEditor, UnboundColumnType.Object);
            colProdColor = Col("ProdColor", "颜色", 60, prodColorRepositoryLookUpEditor, UnboundColumnType.Object);
            colProdPack = Col("ProdPack", "包装", 60, prodPackRepositoryLookUpEditor, UnboundColumnType.Object);
            colProdMaterials = Col("ProdMaterials", "材质", 60, prodMaterialsRepositoryLookUpEditor, UnboundColumnType.Object);
            colUnitWeight = Col("ProdWeight", "单重", 60, null, UnboundColumnType.Decimal);
            colQuantity = Col("Quantity", "数量", 70, repositoryItemTextEdit2);
            colQuantity2 = Col("Quantity2", "数量2", 70, repositoryItemTextEdit2);
            colUnitPrice = Col("UnitPrice", "单价", 70, repositoryItemTextEdit3);
            colDiscount = Col("Discount", "优惠", 70, repositoryItemTextEdit4);
            colAmount = Col("Amount", "金额", 80, repositoryItemTextEdit4);
            colCostPrice = Col("CostPrice", "成本单价", 70, repositoryItemTextEdit3, UnboundColumnType.Decimal);
            colCost = Col("Cost", "成本", 70, repositoryItemTextEdit4);
            colWeight = Col("Weight", "重量", 70, repositoryItemTextEdit2);
            colWeight2 = Col("Weight2", "重量2", 70, repositoryItemTextEdit2);
            colLength = Col("Length", "长度", 70, repositoryItemTextEdit2);
            colLength2 = Col("Length2", "长度2", 70, repositoryItemTextEdit2);
            colSupplier = Col("SupplierID", "供应商", 100, null, UnboundColumnType.Object);
            colCustInfo1 = Col("CustField1", "产品自定义1", 80, null, UnboundColumnType.String);
            colCustInfo2 = Col("CustField2", "产品自定义2", 80, null, UnboundColumnType.String);
            colCustInfo3 = Col("CustField3", "产品自定义3", 80, null, UnboundColumnType.String);
            colCustInfo4 = Col("CustField4", "产品自定义4", 80, null, UnboundColumnType.String);
            colCustInfo5 = Col("CustField5", "产品自定义5", 80, null, UnboundColumnType.String);
            colCustInfo6 = Col("CustField6", "产品自定义6", 80, null, UnboundColumnType.String);
            colProdBarcode = Col("Barcode", "条码", 90, null, UnboundColumnType.String);
            colNote = Col("Note", "备注", 100);
            colNote2 = Col("Note2", "备注2", 100);
            colNote3 = Col("Note3", "备注3", 100);
            colCustString1 = Col("CustString1", "明细文本1", 80);
            colCustString2 = Col("CustString2", "明细文本2", 80);
            colCustNumber1 = Col("CustNumber1", "明细数字1", 70);
            colCustNumber2 = Col("CustNumber2", "明细数字2", 70);
            colCustBool1 = Col("CustBool1", "明细是否1", 60);
            colCustBool2 = Col("CustBool2", "明细是否2", 60);
            colDiscountAmountEx = Col("Discount", "优惠金额", 70);
            colDiscountAmountEx.Visible = false;
            colQuantity.SummaryItem.SummaryType = SummaryItemType.Sum;
            colAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            colAmount.SummaryItem.DisplayFormat = "{0:0.00}";
            colCost.SummaryItem.SummaryType = SummaryItemType.Sum;
            colCost.SummaryItem.DisplayFormat = "{0:0.00}";
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEdit2, repositoryItemTextEdit3, repositoryItemTextEdit4,
                prodNameItemGridLookUpEdit, prodABCRepositoryLookUpEditor, repositoryItemLookUpEdit2, prodUnitRepositoryLookUpEditor,
                prodColorRepositoryLookUpEditor, prodPackRepositoryLookUpEditor, prodMaterialsRepositoryLookUpEditor });
            gridControl1.MainView = gridView1;
            gridControl1.DataSource = delDetailBindingSource;

            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            gridView1.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
            gridView1.KeyDown += gridView1_KeyDown;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.FocusedColumnChanged += gridView1_FocusedColumnChanged;
            gridView1.RowCellClick += gridView1_RowCellClick;
            gridControl1.ProcessGridKey += gridControl1_ProcessGridKey;

            contextMenuStrip1 = new ContextMenuStrip(components);
            tsmAddRow = new ToolStripMenuItem("增加行");
            tsmDeleteRow = new ToolStripMenuItem("删除行");
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsmAddRow, tsmDeleteRow });
            tsmAddRow.Click += tsmAddRow_Click;
            tsmDeleteRow.Click += tsmDeleteRow_Click;

            panel1 = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            picAddRow = new Button { Text = "增加行", Bounds = new Rectangle(6, 3, 75, 24) };
            picDeleteRow = new Button { Text = "删除行", Bounds = new Rectangle(87, 3, 75, 24) };
            linkLabel1 = new LinkLabel { Text = "怎样设置显示的项目?", AutoSize = true, Location = new Point(180, 8) };
            picAddRow.Click += button1_Click;
            picDeleteRow.Click += btnDelRow_Click;
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            panel1.Controls.AddRange(new Control[] { picAddRow, picDeleteRow, linkLabel1 });
            splitContainer1.Panel2.Controls.Add(gridControl1);
            splitContainer1.Panel2.Controls.Add(panel1);
            #endregion

            ClientSize = new Size(1000, 620);
            Controls.Add(splitContainer1);
            Controls.Add(toolStrip1);
            splitContainer1.SplitterDistance = 195;
            Name = "DeliveryFrmEx";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "管理送货单";
            Load += DeliveryFrmEx_Load;
            Shown += (s, e) => toolStrip1.PerformLayout();   // Mono 首次排布工具栏时，移出溢出菜单的按钮留在菜单里的位置（画在“新增”上）
            FormClosing += DeliveryFrmEx_FormClosing;
            FormClosed += (s, e) => { if (manager.CurrentStatus == EditStatus.None) delBindingSource.CancelEdit(); };   // 只看过的单据不留在编辑中：列表交来的表之后还要保存签回、打印等标记
            ResumeLayout(false);
            PerformLayout();
        }

        #region 布局用的小方法
        /// <summary>在单头第 row 行第 col 栏放一个标题和它的编辑器，返回标题</summary>
        private Label Field(string caption, Control editor, int col, int row)
        {
            int x = 8 + col * 245, y = 40 + (row - 1) * 28;
            Label label = null;
            if (caption != null)
            {
                label = new Label { Text = caption, TextAlign = ContentAlignment.MiddleRight, Bounds = new Rectangle(x, y, 72, 22) };
                splitContainer1.Panel1.Controls.Add(label);
            }
            editor.Location = new Point(x + 76, y);
            editor.Size = new Size(160, 22);
            splitContainer1.Panel1.Controls.Add(editor);
            return label;
        }

        /// <summary>控件属性绑定到当前送货单的列，值一改就写回</summary>
        private void Bind(Control control, string property, string column)
        {
            control.DataBindings.Add(new Binding(property, delBindingSource, column, true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>查找编辑器的数据源、显示列、值列和按钮（0 为下拉，1 为 button）</summary>
        private static void LookUp(object editorOrItem, BindingSource source, string display, string value, ButtonPredefines button)
        {
            RepositoryItemLookUpEditBase properties = editorOrItem as RepositoryItemLookUpEditBase ?? (editorOrItem as LookUpEditBase).Properties;
            properties.DataSource = source;
            properties.DisplayMember = display;
            properties.ValueMember = value;
            properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            if (button != ButtonPredefines.Combo)
                properties.Buttons.Add(new EditorButton(button));
        }

        /// <summary>明细表格的一列，按加入的次序显示</summary>
        private GridColumn Col(string field, string caption, int width, RepositoryItem edit = null, UnboundColumnType unbound = UnboundColumnType.Bound)
        {
            GridColumn column = new GridColumn { FieldName = field, Caption = caption, Width = width, ColumnEdit = edit, UnboundType = unbound, VisibleIndex = gridView1.Columns.Count };
            gridView1.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 补 Mono 的 BindingSource 与 .NET 不同之处：AddNew 在 AddingNew 处理程序已把新行加进 DataView 时仍要再加一次而抛出，
        /// 此时以已加入的新行为当前项并返回它；过滤使列表变短时，CurrencyManager 先按越界的旧位置推送绑定而出错，
        /// 此时先把位置移到最后一行；ResetCurrentItem 不把当前项重新推送到绑定的控件；空列表加入第一行时不引发 CurrentChanged。
        /// </summary>
        private class RowBindingSource : BindingSource
        {
            private static readonly System.Reflection.FieldInfo listPosition =
                typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            private readonly bool created;
            private object added;
            private bool currentRaised;

            public RowBindingSource(IContainer container) : base(container)
            {
                created = true;
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (created && e.ListChangedType == ListChangedType.Reset && Position >= Count)
                    listPosition.SetValue(CurrencyManager, Count - 1);
                base.OnListChanged(e);
            }

            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                base.OnAddingNew(e);
                added = e.NewObject;
            }

            public new void ResetCurrentItem()
            {
                base.ResetCurrentItem();
                CurrencyManager.Refresh();
            }

            protected override void OnCurrentChanged(EventArgs e)
            {
                currentRaised = true;
                base.OnCurrentChanged(e);
            }

            public override object AddNew()
            {
                bool wasEmpty = Count == 0;
                currentRaised = false;
                object row = AddNewRow();
                if (wasEmpty && !currentRaised)
                    OnCurrentChanged(EventArgs.Empty);
                return row;
            }

            private object AddNewRow()
            {
                added = null;
                try
                {
                    return base.AddNew();
                }
                catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
                {
                    DataRow row = added as DataRow ?? (added as DataRowView)?.Row;
                    for (int i = 0; row != null && i < Count; i++)
                        if ((List[i] as DataRowView)?.Row == row)
                        {
                            Position = i;
                            return List[i];
                        }
                    throw;
                }
            }
        }
        #endregion

        private DeliveryType delType;
        private DeliveryDataTable delTable;
        private int activeType;
        private CustomerPriceDataTable custPriceTable;

        private RowBindingSource delBindingSource, delDetailBindingSource, custListBindingSource, custBindingSource, supBindingSource,
            prodBindingSource, empBindingSource, carBindingSource, paymentBindingSource, deliveryMethodBindingSource,
            unitBindingSource, colorBindingSource, packBindingSource, materialsBindingSource;
        private ToolStrip toolStrip1;
        private ToolStripSplitButton tsbAdd, tsbPrint;
        private ToolStripButton tsbSave, tsbCancel, tsbModify, tsbDel, tsbPreview, tsbSearch, tsbFind, tsbFirst, tsbPre, tsbNext, tsbLast,
            tsbIsImmediaPopup, tsbClose;
        private ToolStripMenuItem tsbCopyAdd, tsbPrintBlank, tsbReturn, tsbCancelReturn, tsbOver, tsbCanceled;
        private ToolStripDropDownButton tsbStatus;
        private ToolStripTextBox tsbBillNo;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Label labTitle, labCustName, labMakeBillMan, labReturned, labPaymentStatus, label1, label2, label3, label4, label5, label6,
            label7, label8, label9, label10, label11, label12, label13, label14, label15, label16;
        private PictureBox picCanceled, picReturn, picBillState;
        private Button picAddRow, picDeleteRow;
        private LinkLabel linkLabel1;
        private GridLookUpEdit custLookUpEditor, delCarNOLookUpEditor;
        private LookUpEdit salesManLookUpEditor, delMethodLookUpEditor, paymentMethodLookUpEditor;
        private DateEdit dtpMakeBill, dateTimePicker1;
        private TextBox txtCustPhone, txtCustLinkMan, txtCustAddress, txtDelNote, textBox1, textBox2, textBox3, textBox4, textBox5;
        private CheckEdit checkEdit1, checkEdit2;
        private GridControl gridControl1;
        private GridView gridView1, gridLookUpEdit1View, carGridLookUpEditView, prodNameItemGridLookUpEdit1View;
        private GridColumn colCustName, colBaseContent, colProdNO, colProdABC, colProdID, colProdSpec, colProdUnit, colProdColor, colProdPack,
            colProdMaterials, colUnitWeight, colQuantity, colQuantity2, colUnitPrice, colDiscount, colAmount, colCostPrice, colCost, colWeight,
            colWeight2, colLength, colLength2, colSupplier, colCustInfo1, colCustInfo2, colCustInfo3, colCustInfo4, colCustInfo5, colCustInfo6,
            colProdBarcode, colNote, colNote2, colNote3, colCustString1, colCustString2, colCustNumber1, colCustNumber2, colCustBool1,
            colCustBool2, colDiscountAmountEx;
        private RepositoryItemTextEdit repositoryItemTextEdit2, repositoryItemTextEdit3, repositoryItemTextEdit4;
        private RepositoryItemGridLookUpEdit prodNameItemGridLookUpEdit;
        private RepositoryItemLookUpEdit prodABCRepositoryLookUpEditor, repositoryItemLookUpEdit2, prodUnitRepositoryLookUpEditor,
            prodColorRepositoryLookUpEditor, prodPackRepositoryLookUpEditor, prodMaterialsRepositoryLookUpEditor;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmAddRow, tsmDeleteRow;
    }
}
