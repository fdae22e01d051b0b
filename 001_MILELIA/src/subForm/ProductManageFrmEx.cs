/*
 * Product maintenance screen: one products table is bound to the grid, and the category tree on
 * the left only narrows it through a BindingSource filter. SetShortCutsMethod uses the
 * GridListManager created in LoadSetting, so it depends on LoadSetting having run first; the
 * buttons and FormClosing also go through that manager. Grid columns are built in code, with
 * lookup editors that show names for stored IDs, and editing a product name refreshes its mnemonic
 * column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 产品信息管理：左边分类树，右边该分类（含子分类）的产品，新增、修改、删除、保存，显示或隐藏列
    /// </summary>
    public partial class ProductManageFrmEx : TemplateFrm
    {
        /// <summary>
        /// Assigned in LoadSetting and null before then; every add, modify, delete, save and close
        /// check on this screen goes through it.
        /// </summary>
        private GridListManager list;

        public ProductManageFrmEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前分类的ID；“全部”为 AllItemGuid.AllGuid
        /// </summary>
        private Guid CurrentCataID
        {
            // With nothing focused, or with the inserted "all" row focused, the result is
            // AllItemGuid.AllGuid, and the new-row initializer then stores that value as the
            // product's ProdTypeID.
            get { return this.treeList1.FocusedNode == null ? AllItemGuid.AllGuid : (Guid)this.treeList1.FocusedNode.GetValue(this.colCataID); }
        }

        protected override void LoadSetting()
        {
            AddColumns();
            this.bindingSource1.DataSource = BllManager.ProdBLL.GetProductInfos();
            // 新产品：新编号，归入当前分类
            this.list = new GridListManager(this.bindingSource1, this.gridView1, this.gridView1.Columns["ProdName"], BllManager.ProdBLL, row =>
            {
                row["ProdID"] = Guid.NewGuid();
                row["ProdNO"] = SoftEnvironment.CurrentProdNo;
                row["ProdTypeID"] = CurrentCataID;
            });
            // 根分类的父类为 Guid.Empty，即“全部”的ID，所以都挂在“全部”之下
            DataTable catas = BllManager.ProdTypeBLL.GetProdCatalogs();
            // The "all" row comes from NewRow on the same table, so it has the catalog's columns,
            // but only CataID and CataName are filled in.
            DataRow all = catas.NewRow();
            all["CataID"] = AllItemGuid.AllGuid;
            all["CataName"] = "全部" + SoftEnvironment.ProdCaption;
            // Inserting at index 0 places the "all" row ahead of every real category in the tree's
            // data.
            catas.Rows.InsertAt(all, 0);
            // AcceptChanges marks the inserted row as unchanged, so the tree's table does not
            // carry it as a pending added row.
            catas.AcceptChanges();
            this.cataBindingSource.DataSource = catas;
            this.treeList1.ExpandAll();
            this.isLoad = true;
        }

        /// <summary>
        /// 产品的列（标题取自标题设置），单位、颜色等以下拉选择
        /// </summary>
        private void AddColumns()
        {
            // Each row pairs a field name with its caption, and columns are added in this order;
            // the LookUp calls below index Columns by name, so every field they use must appear in
            // this table.
            string[,] columns = {
                { "ProdNO", SoftEnvironment.ProdNOCaption }, { "ProdName", SoftEnvironment.ProdCaption + "名称" },
                { "ProdABC", SoftEnvironment.ProdABCCaption }, { "ProdSpec", SoftEnvironment.ProdSpecCaption },
                { "ProdTypeID", "分类" }, { "ProdUnit", "单位" }, { "ProdColor", SoftEnvironment.ProdColorCaption },
                { "ProdPack", SoftEnvironment.PackCaption }, { "ProdMaterials", SoftEnvironment.ProdMaterialsCaption },
                { "ProdWeight", SoftEnvironment.ProdWeightCaption }, { "RetailPrice", "销售价格" }, { "CostPrice", "成本价格" },
                { "Barcode", SoftEnvironment.ProdBarcodeCaption }, { "SupplierID", "供应商" }, { "ProdWareHouseID", "所在仓库" },
                { "Status", "状态" }, { "Note", "备注" },
                { "CustField1", SoftEnvironment.ProdCustInfo1Caption }, { "CustField2", SoftEnvironment.ProdCustInfo2Caption },
                { "CustField3", SoftEnvironment.ProdCustInfo3Caption }, { "CustField4", SoftEnvironment.ProdCustInfo4Caption },
                { "CustField5", SoftEnvironment.ProdCustInfo5Caption }, { "CustField6", SoftEnvironment.ProdCustInfo6Caption } };
            // BeginInit and EndInit wrap the column and editor setup so the view applies it as one
            // batch.
            this.gridView1.BeginInit();
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                this.gridView1.Columns.AddVisible(columns[i, 0], columns[i, 1]);
            }
            LookUp("ProdTypeID", BllManager.ProdTypeBLL.GetProdCatalogs(), "CataName", "CataID");
            LookUp("ProdUnit", BllManager.BaseBLL.GetDataByBaseInfoType("单位"), "BaseContent", "BaseInfoID");
            LookUp("ProdColor", BllManager.BaseBLL.GetDataByBaseInfoType("颜色"), "BaseContent", "BaseInfoID");
            LookUp("ProdPack", BllManager.BaseBLL.GetDataByBaseInfoType("包装"), "BaseContent", "BaseInfoID");
            LookUp("ProdMaterials", BllManager.BaseBLL.GetDataByBaseInfoType("材质"), "BaseContent", "BaseInfoID");
            LookUp("SupplierID", BllManager.SupBLL.GetSuppliers(), "CustName", "CustID");
            LookUp("ProdWareHouseID", BllManager.WareBLL.GetWareHouses(), "WareName", "WareID");
            this.gridView1.EndInit();
        }

        private void LookUp(string fieldName, object dataSource, string displayMember, string valueMember)
        {
            // The cell stores the valueMember ID and shows the matching displayMember; NullText
            // set to "" shows empty cells as blank, and the editor is registered in the grid's
            // RepositoryItems before being assigned to the column.
            RepositoryItemLookUpEdit item = new RepositoryItemLookUpEdit();
            item.DataSource = dataSource;
            item.DisplayMember = displayMember;
            item.ValueMember = valueMember;
            item.NullText = "";
            item.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            this.gridControl1.RepositoryItems.Add(item);
            this.gridView1.Columns[fieldName].ColumnEdit = item;
        }

        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.gridControl1;
            this.list.SetShortCuts(ref this.AddMethod, ref this.ModifyMethod, ref this.DeleteMethod, ref this.SaveMethod);
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // 产品都在同一张表里，换分类只换过滤条件：该分类及其子分类的产品
            this.gridView1.CloseEditor();
            // After CloseEditor, EndEdit commits a half-typed cell value into the current row
            // before the filter changes which rows are listed.
            this.bindingSource1.EndEdit();
            // No node, or the "all" row, clears the filter so every product is listed.
            if (e.Node == null || CurrentCataID == AllItemGuid.AllGuid)
            {
                this.bindingSource1.Filter = null;
                return;
            }
            // Example: focusing category A with child B and grandchild C collects A, B and C,
            // giving Filter = Convert(ProdTypeID, 'System.String') IN ('idA','idB','idC');
            // converting ProdTypeID to a string lets the Guid column be compared with the quoted
            // string IDs.
            List<string> ids = new List<string>();
            CollectCataIDs(e.Node, ids);
            this.bindingSource1.Filter = "Convert(ProdTypeID, 'System.String') IN ('" + string.Join("','", ids) + "')";
        }

        private void CollectCataIDs(TreeListNode node, List<string> ids)
        {
            // Depth first: the node's own ID is added, then each child's whole subtree, so
            // descendants at every depth are included.
            ids.Add(node.GetValue(this.colCataID).ToString());
            foreach (TreeListNode child in node.Nodes)
            {
                CollectCataIDs(child, ids);
            }
        }

        /// <summary>
        /// If writing ProdABC raises this event again, that call is for ProdABC, so the ProdName
        /// check ends it without recursing.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // 助记码随名称取拼音首字母
            if (e.Column.FieldName == "ProdName")
            {
                // Convert.ToString turns a null or DBNull name into an empty string before
                // GetChinaCapital sees it.
                this.gridView1.SetRowCellValue(e.RowHandle, this.gridView1.Columns["ProdABC"], SoftEnvironment.GetChinaCapital(Convert.ToString(e.Value)));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e) { this.list.Add(); }
        private void btnModify_Click(object sender, EventArgs e) { this.list.Modify(); }
        private void btnDelete_Click(object sender, EventArgs e) { this.list.Delete(); }
        private void btnSave_Click(object sender, EventArgs e) { this.list.Save(); }
        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }

        private void btnColumns_Click(object sender, EventArgs e)
        {
            // The column dialog is given gridView1 itself, so its show and hide choices act
            // directly on this grid's columns.
            DisplayOrHideProdColumnFrm frm = new DisplayOrHideProdColumnFrm(this.gridView1);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void ProductManageFrmEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The manager's answer is assigned directly to e.Cancel, so the form stays open
            // whenever IsCancelClose returns true.
            e.Cancel = this.list.IsCancelClose();
        }
    }
}
