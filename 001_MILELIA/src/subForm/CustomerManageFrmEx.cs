/*
 * Shows either customers (organizeType 0) or suppliers (any other value) in a grid, filtered by a
 * tree on the left that the combo box switches between an area hierarchy and a customer-category
 * hierarchy. Focusing a tree node fetches the matching rows from the business layer into
 * custBindingSource, and the search box narrows them further with a grid filter. Toolbar and
 * context-menu commands open detail, import and category dialogs, delete rows through the business
 * layer, export to Excel and print a FastReport preview. After a detail or category dialog closes,
 * the tree is refocused on the area or category the dialog reports, and the tree data is reloaded
 * once if that node is not present yet. The TreeList is not created in InitializeComponent;
 * LoadSetting sets the combo box to index 0, and its change handler builds the tree, binds it and
 * attaches the focus handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MILELIA.Common;
using ErrMsg = MILELIA.Common.SoftEnvironment.ErrMsg;
using BusinessLogicLayer;
using static DataEntity.DataCollect;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using System.Collections.Generic;
using DevExpress.XtraTreeList;

namespace MILELIA.subForm
{
    /// <summary>
    /// 客户信息管理窗体课题类
    /// </summary>
    public class CustomerManageFrmEx : TemplateFrm
    {
        /// <summary>
        /// Module and item names passed to SoftEnvironment.GetRight; main with sub checks the
        /// customer rights, and main with supSub checks the supplier rights.
        /// </summary>
        private readonly string main = "基础信息";
        private readonly string sub = "客户信息";
        private readonly string supSub = "供 应 商";//供应商小类别不能和其它重名
        /// <summary>
        /// cataMain and cataSub check the three category-management buttons, and they are used for
        /// customers and suppliers alike.
        /// </summary>
        private readonly string cataMain = "基础信息";
        private readonly string cataSub = "客户分类";

        /// <summary>
        /// Row handle under the mouse when the grid's context menu last opened, read by the
        /// context-menu Modify and Delete items; it stays -1 until a menu has been shown, and it is
        /// stored even when the click was not on a row.
        /// </summary>
        private int currentRowHandle = -1;

        /// <summary>
        /// 新增客户时使用的行句柄
        /// </summary>
        private const int NewCustRowHandle = 2147483637;

        /// <summary>
        /// 客户信息管理窗体构造函数
        /// </summary>
        /// <param name="organizationType">组织类型（0:客户，1：供应商）</param>
        public CustomerManageFrmEx(int organizationType)
        {
            InitializeComponent();
            // organizeType is readonly, so the customer or supplier choice is fixed for the life
            // of the form and decides every data call, right check and layout key below.
            this.organizeType = organizationType;
        }

        #region 私有方法
        /// <summary>
        /// 根据地区获取客户
        /// </summary>
        /// <param name="e"></param>
        void GetCustByCustArea(FocusedNodeChangedEventArgs e)
        {
            // A missing node or a node whose key is DBNull leaves the grid bound to whatever it
            // showed before.
            if (e.Node == null) return;
            if (DBNull.Value.Equals(e.Node.GetValue(this.colBaseInfoID))) return;
            Guid id = ((Guid)e.Node.GetValue(this.colBaseInfoID));
            if (this.organizeType == 0)
            {
                // AllItemGuid.AllGuid is the key of the row that GetAreaTable makes the parent of
                // every other area; focusing it loads the full customer or supplier list instead
                // of one area.
                if (id != AllItemGuid.AllGuid)
                {
                    this.custBindingSource.DataSource = BllManager.CustBLL.GetCustByAreaID(id);
                }
                else
                {
                    this.custBindingSource.DataSource = BllManager.CustBLL.GetCustomers();
                }
            }
            else
            {
                if (id != AllItemGuid.AllGuid)
                {
                    this.custBindingSource.DataSource = BllManager.SupBLL.GetSupByAreaID(id);
                }
                else
                {
                    this.custBindingSource.DataSource = BllManager.SupBLL.GetSuppliers();
                }
            }
        }

        /// <summary>
        /// 根据客户分类获取客户
        /// </summary>
        /// <param name="e"></param>
        void GetCustByCustType(FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null) return;
            // As in the area lookup, a DBNull category key leaves the grid unchanged.
            if (DBNull.Value.Equals(e.Node.GetValue(this.colCustTypeID))) return;
            Guid id = ((Guid)e.Node.GetValue(this.colCustTypeID));

            if (this.organizeType == 0)
            {
                // A new empty CustomerDataTable is handed over on every focus change, and the
                // table the business layer returns becomes the grid's data source, replacing the
                // previous category's rows.
                this.custBindingSource.DataSource = this.GetCustsByCataID(id, new CustomerDataTable());
            }
            else
            {
                this.custBindingSource.DataSource = this.GetSupsByCataID(id, new CustomerDataTable());
            }
        }

        void CustomerManageFrmEx_Load(object sender, EventArgs e)
        {
            if (IsLoadAssembly) return;
        }

        /// <summary>
        /// Thin wrappers that forward to CustTypeBLL; the customer and supplier versions differ
        /// only in the business call they make.
        /// </summary>
        CustomerDataTable GetCustsByCataID(Guid cataID, CustomerDataTable source)
        {
            return BllManager.CustTypeBLL.GetCustsByCataID(cataID, source);
        }
        CustomerDataTable GetSupsByCataID(Guid cataID, CustomerDataTable source)
        {
            return BllManager.CustTypeBLL.GetSupsByCataID(cataID, source);
        }

        /// <summary>
        /// 根据分类ID获取分类集合
        /// </summary>
        /// <param name="cataID"></param>
        /// <param name="cataIDs"></param>
        void GetCataIDsByCataID(Guid cataID, List<Guid> cataIDs)
        {
            // Fills the list the caller passes in; nothing is returned.
            BllManager.CustTypeBLL.GetCataIDsByCataID(cataID, cataIDs);
        }

        #endregion

        #region 树列表事件

        /// <summary>
        /// Picks image 0 for top-level nodes and image 1 for all others from imageCollection1,
        /// which the combo box handler sets as the tree's SelectImageList.
        /// </summary>
        private void treeList_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            if (this.comboBoxEdit1.SelectedIndex == 1)//按分类
            {
                // In category mode a root is a node whose ParentCustTypeID is null or DBNull,
                // which matches the RootValue of null set when the category tree is built.
                if (e.Node.GetValue(this.colParentCustTypeID) == null ||
                    DBNull.Value.Equals(e.Node.GetValue(this.colParentCustTypeID)))
                {
                    e.Node.ImageIndex = 0;
                    e.Node.SelectImageIndex = 0;
                }
                else
                {
                    e.Node.ImageIndex = 1;
                    e.Node.SelectImageIndex = 1;
                }
            }
            else if (this.comboBoxEdit1.SelectedIndex == 0)//按地区
            {
                // In area mode the image depends only on the node's depth, not on its key.
                if (e.Node.Level == 0)
                {
                    e.Node.ImageIndex = 0;
                    e.Node.SelectImageIndex = 0;
                }
                else
                {
                    e.Node.ImageIndex = 1;
                    e.Node.SelectImageIndex = 1;
                }
            }
        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// 菜单——导出
        /// </summary>
        private void tsbExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The filter limits the dialog to .xls, and AddExtension appends it when the user
            // types a bare name.
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "*.xls|*.xls";
            save.AddExtension = true;
            if (save.ShowDialog() == DialogResult.OK)
            {
                // Exports the grid view as shown, so columns hidden in gridView1 are not written.
                gridView1.Export(DevExpress.XtraPrinting.ExportTarget.Xls, save.FileName);
                // An exception while opening the exported file only shows a message box; by then
                // the file has already been written.
                try { MainFrm.OpenAddress(save.FileName); }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }

        }

        private void tsbImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives the grid's binding source and organizeType; the dialog result
            // only decides whether the tree data is reloaded.
            ImportCustomerFrm import = new ImportCustomerFrm(this.custBindingSource, this.organizeType);
            if (import.ShowDialog() == DialogResult.OK)
            {
                // On success only the tree source for the current mode is refetched (area table in
                // mode 0, category table otherwise), so areas or categories added by the import
                // appear in the tree.
                if (this.comboBoxEdit1.SelectedIndex == 0)
                {
                    this.areaBindingSource.DataSource = this.GetAreaTable();
                }
                else
                {
                    this.custTypeDataTableBindingSource.DataSource = BllManager.CustTypeBLL.GetCustTypes();
                }
            }
            import.Dispose();
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A left double-click opens the record only while the toolbar Modify button is
            // enabled, i.e. the user holds the Modify right; active 0 is passed on to the detail
            // dialog unchanged.
            if (this.tsbModify.Enabled && e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                this.ModifyOrLookCust(e.RowHandle, 0);
            }
        }

        /// <summary>
        /// 根据分类ID查找树节点
        /// </summary>
        private TreeListNode GetNodeByCataID(Guid cataID)
        {
            // Searches the root nodes in order, descending depth-first into each, and returns the
            // first node whose category key equals cataID, or null when the tree is empty or
            // nothing matches.
            if (this.treeList.Nodes.Count < 1) return null;
            TreeListNode result = null;
            for (int i = 0; i < this.treeList.Nodes.Count; i++)
            {
                TreeListNode node = GetNodeByCataIDUnder(this.treeList.Nodes[i], cataID);
                if (node != null)
                {
                    result = node;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 在指定节点及其子节点中查找分类节点
        /// </summary>
        private TreeListNode GetNodeByCataIDUnder(TreeListNode treeListNode, Guid cataID)
        {
            // Every node is expected to hold a Guid in colCustTypeID, which is the case only while
            // the tree is in category mode.
            Guid id = (Guid)treeListNode.GetValue(this.colCustTypeID);
            if (id == cataID) return treeListNode;
            // Leaf nodes end the recursion with null so the caller moves on to the next sibling.
            if (treeListNode.Nodes == null || treeListNode.Nodes.Count < 1) return null;
            for (int i = 0; i < treeListNode.Nodes.Count; i++)
            {
                TreeListNode node = GetNodeByCataIDUnder(treeListNode.Nodes[i], cataID);
                if (node != null)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// 菜单——修改
        /// </summary>
        private void tsbModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns when the focused handle has no row object, such as an empty grid.
            if (this.gridView1.GetRow(this.gridView1.FocusedRowHandle) == null) return;
            if (this.gridView1.RowCount > 0)
            {
                // active 2 is what both Modify commands pass to the detail dialog; double-click
                // passes 0 and Add passes 1.
                this.ModifyOrLookCust(this.gridView1.FocusedRowHandle, 2);
            }
        }

        /// <summary>
        /// 菜单——删除
        /// </summary>
        private void tsbDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CanDelete writes its reasons into ErrMsg.GetRecorder(); when it refuses,
            // ErrMsg.ShowFirstMessage shows the first recorded reason and nothing is deleted.
            if (this.gridView1.RowCount > 0)
            {
                if (this.organizeType == 0)
                {
                    if (BllManager.CustBLL.CanDelete(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle), ErrMsg.GetRecorder()))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("你要删除所选项目吗?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            // Order matters: pending grid edits are committed first, DeleteRow
                            // then marks the focused row deleted in the bound table, EndEdit
                            // closes the binding source's edit, and only then is the table sent to
                            // the business layer.
                            this.gridView1.UpdateCurrentRow();
                            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                            this.custBindingSource.EndEdit();

                            // The whole bound CustomerDataTable is passed to Update, not only the
                            // deleted row.
                            BllManager.CustBLL.Update(this.custBindingSource.DataSource as CustomerDataTable);
                        }
                    }
                    else
                    {
                        ErrMsg.ShowFirstMessage(); return;
                    }
                }
                else
                {
                    if (BllManager.SupBLL.CanDelete(this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle), ErrMsg.GetRecorder()))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("你要删除所选项目吗?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            this.gridView1.UpdateCurrentRow();
                            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                            this.custBindingSource.EndEdit();

                            // Suppliers are held in the same CustomerDataTable type as customers;
                            // only the business object differs.
                            BllManager.SupBLL.Update(this.custBindingSource.DataSource as CustomerDataTable);
                        }
                    }
                    else
                    {
                        ErrMsg.ShowFirstMessage(); return;
                    }
                }
            }
        }

        /// <summary>
        /// 菜单——关闭
        /// </summary>
        private void tsbClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 弹出菜单——添加
        /// </summary>
        private void tsmAdd_Click(object sender, EventArgs e)
        {
            // tsbAdd_ItemClick ignores its arguments, so passing nulls is enough to reuse it from
            // the context menu.
            tsbAdd_ItemClick(null, null);
        }

        /// <summary>
        /// 弹出菜单——修改
        /// </summary>
        private void tsmModify_Click(object sender, EventArgs e)
        {
            // Uses the handle captured when the menu opened, not the focused row; the menu item is
            // disabled whenever that click was not on a row, so the handle refers to a row
            // whenever this runs.
            ModifyOrLookCust(this.currentRowHandle, 2);
        }

        /// <summary>
        /// 弹出菜单——删除
        /// </summary>
        private void tsmDel_Click(object sender, EventArgs e)
        {
            // Unlike the toolbar delete, no confirmation dialog is shown here; the row goes as
            // soon as CanDelete allows it.
            if (this.gridView1.RowCount > 0)
            {
                // A handle from a click outside the rows has no row object, so nothing is done.
                if (this.gridView1.GetRow(this.currentRowHandle) == null)
                {
                    return;
                }
                if (this.organizeType == 0)
                {
                    if (BllManager.CustBLL.CanDelete(this.gridView1.GetDataRow(this.currentRowHandle), ErrMsg.GetRecorder()))
                    {
                        this.gridView1.UpdateCurrentRow();
                        this.gridView1.DeleteRow(this.currentRowHandle);
                        this.custBindingSource.EndEdit();

                        BllManager.CustBLL.Update(this.custBindingSource.DataSource as CustomerDataTable);
                    }
                    else
                    {
                        ErrMsg.ShowFirstMessage();
                        return;
                    }
                }
                else
                {
                    if (BllManager.SupBLL.CanDelete(this.gridView1.GetDataRow(this.currentRowHandle), ErrMsg.GetRecorder()))
                    {
                        this.gridView1.UpdateCurrentRow();
                        this.gridView1.DeleteRow(this.currentRowHandle);
                        this.custBindingSource.EndEdit();

                        BllManager.SupBLL.Update(this.custBindingSource.DataSource as CustomerDataTable);
                    }
                    else
                    {
                        ErrMsg.ShowFirstMessage();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 弹出菜单——导出EXCEL
        /// </summary>
        private void tsmExport_Click(object sender, EventArgs e)
        {
            tsbExport_ItemClick(null, null);
        }

        /// <summary>
        /// 弹出菜单——自动调整列宽
        /// </summary>
        private void tsmBestColumn_Click(object sender, EventArgs e)
        {
            // Resizes every grid column to fit its content.
            this.gridView1.BestFitColumns();
        }

        private void tsbAddCata_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // NewOrModifyCata receives 0 from the add-category buttons and 1 from the
            // modify-category buttons, and passes it to the category dialog unchanged.
            this.NewOrModifyCata(0);
        }

        private void NewOrModifyCata(int active)
        {
            // InitializeComponent sets this source to typeof(CustomerTypeDataTable), not to a
            // table, so until category mode has been shown once the categories are loaded here
            // before the dialog gets the source.
            if (!(this.custTypeDataTableBindingSource.DataSource is DataTable))
                this.custTypeDataTableBindingSource.DataSource = BllManager.CustTypeBLL.GetCustTypes();

            // The dialog works on the same binding source as the category tree, so changes it
            // makes to the table appear in the tree without a reload.
            CustCataDetailManageFrm cataFrm = new CustCataDetailManageFrm(this.custTypeDataTableBindingSource, active, null);
            if (cataFrm.ShowDialog() == DialogResult.OK)
            {
                // The new or chosen category is focused only while the tree shows categories; in
                // area mode the dialog's result is not used further.
                if (cataFrm.CurrentSelectID != null)
                {
                    if (this.comboBoxEdit1.SelectedIndex == 1)
                    {
                        Guid id = cataFrm.CurrentSelectID.Value;
                        // FindNodeByKeyID looks the key up in the KeyFieldName column, CustTypeID
                        // in category mode.
                        TreeListNode node = this.treeList.FindNodeByKeyID(id);
                        if (node != null)
                        {
                            this.treeList.FocusedNode = node;
                        }
                        else
                        {
                            // Refetching rebuilds the tree nodes, so a category the dialog saved
                            // without adding it to this table can then be found by the second
                            // lookup.
                            this.custTypeDataTableBindingSource.DataSource = BllManager.CustTypeBLL.GetCustTypes();

                            TreeListNode node1 = this.treeList.FindNodeByKeyID(id);
                            if (node1 != null)
                            {
                                this.treeList.FocusedNode = node1;
                            }
                        }
                    }
                }
            }
            cataFrm.Dispose();
        }

        private void ModifyOrLookCust(int rowHandle, Int32 active)
        {
            Guid? id = null;
            // NewCustRowHandle comes only from the Add commands; for it id stays null, and for any
            // other handle the customer key is read from that grid row.
            if (rowHandle != NewCustRowHandle)
            {
                id = (this.gridView1.GetDataRow(rowHandle) as CustomerRow).CustID;
            }
            // isSub and isReadOnly are both true and passed negated, so the dialog receives false
            // for both; the area and category sources passed are null.
            bool isSub = true;
            bool isReadOnly = true;
            BindingSource areaSource = null;
            BindingSource cataSource = null;

            Guid? currentCustCataID = null;
            Guid? currentCustAreaID = null;
            if (this.organizeType == 0)
            {
                //修改客户函数调用
                CustomerInfoManagerFrmEx custFrm = new CustomerInfoManagerFrmEx(this.custBindingSource,
                    areaSource,
                    null,
                    cataSource,
                    true,//可保存
                    !isSub,
                    false,//只打开
                    !isReadOnly,
                    id,
                    active
                );
                // The dialog result is not checked; the area and category IDs it exposes are read
                // in every case and then used to refocus the tree.
                custFrm.ShowDialog();
                currentCustCataID = custFrm.CurrentCustCataID;
                currentCustAreaID = custFrm.CurrentCustAreaID;
                custFrm.Dispose();
            }
            else
            {
                //修改供应商函数调用
                SupplierInfoManagerFrm supFrm = new SupplierInfoManagerFrm(this.custBindingSource,
                    areaSource,
                    null,
                    cataSource,
                    true,//可保存
                    !isSub,
                    false,//只打开
                    !isReadOnly,
                    id,
                    active
                );
                supFrm.ShowDialog();
                currentCustCataID = supFrm.CurrentSupCataID;
                currentCustAreaID = supFrm.CurrentSupAreaID;
                supFrm.Dispose();
            }

            // ReLoadData does nothing when the dialog reports no ID for the tree mode currently
            // shown.
            ReLoadData(currentCustCataID, currentCustAreaID);
        }

        /// <summary>
        /// Focuses the tree node for the reported area (mode 0) or category (mode 1); a change of
        /// focus raises treeList_FocusedNodeChanged, which refetches the grid rows for that node.
        /// </summary>
        private void ReLoadData(Guid? currentCustCataID, Guid? currentCustAreaID)
        {
            if (this.comboBoxEdit1.SelectedIndex == 0)
            {
                if (currentCustAreaID.HasValue)
                {
                    // Matches on the BaseInfoID field, the key column of the area tree.
                    TreeListNode node = this.treeList.FindNodeByFieldValue("BaseInfoID", currentCustAreaID.Value);
                    if (node != null)
                    {
                        this.treeList.FocusedNode = node;
                    }
                    else
                    {
                        // The area may be new, so the area table is rebuilt through GetAreaTable,
                        // which adds the parent column the tree needs, and the search is tried
                        // once more.
                        this.areaBindingSource.DataSource = this.GetAreaTable();

                        TreeListNode node1 = this.treeList.FindNodeByFieldValue("BaseInfoID", currentCustAreaID.Value);
                        if (node1 != null)
                        {
                            this.treeList.FocusedNode = node1;
                        }
                    }
                }
            }
            else
            {
                if (currentCustCataID.HasValue)
                {
                    TreeListNode node = this.treeList.FindNodeByFieldValue("CustTypeID", currentCustCataID.Value);
                    if (node != null)
                    {
                        this.treeList.FocusedNode = node;
                    }
                    else
                    {
                        // Same retry for categories: refetch the category table and look the node
                        // up again; if it is still absent the focus stays where it was.
                        this.custTypeDataTableBindingSource.DataSource = BllManager.CustTypeBLL.GetCustTypes();

                        TreeListNode node1 = this.treeList.FindNodeByFieldValue("CustTypeID", currentCustCataID.Value);
                        if (node1 != null)
                        {
                            this.treeList.FocusedNode = node1;
                        }
                    }
                }
            }
        }
        private void tsbRenameCata_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NewOrModifyCata(1);
        }

        private void tsbDelCata_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens without a focused node.
            if (this.treeList.FocusedNode == null)
                return;
            if (this.comboBoxEdit1.SelectedIndex == 1)
            {
                // The row is looked up in the bound category table by its key.
                Guid id = (Guid)this.treeList.FocusedNode.GetValue(this.colCustTypeID);
                // The cast assumes the category source already holds a CustomerTypeDataTable,
                // which is true once category mode has been shown; FindByCustTypeID returns the
                // row with that key or null.
                DataRow cataData = (this.custTypeDataTableBindingSource.DataSource as CustomerTypeDataTable).FindByCustTypeID(id);
                if (BllManager.CustTypeBLL.CanDelete(cataData, ErrMsg.GetRecorder()))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("你要删除所选项目吗?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        // Delete only marks the row deleted in the bound table, and the tree
                        // updates from that; BaseBLL and CustTypeBLL Delete then receive the
                        // marked row.
                        cataData.Delete();
                        BllManager.CustTypeBLL.Delete(cataData);
                    }
                }
                else
                {
                    ErrMsg.ShowFirstMessage();
                    return;
                }
            }
            else
            {
                Guid id = (Guid)this.treeList.FocusedNode.GetValue(this.colBaseInfoID);
                // BindingSource.Find returns -1 when no row has this key, and then nothing is
                // deleted or shown.
                int index = this.areaBindingSource.Find("BaseInfoID", id);
                if (index >= 0)
                {
                    // The binding source yields DataRowView items; the underlying DataRow belongs
                    // to the table built by GetAreaTable, with its added ParentBaseInfoID column.
                    DataRow areaCataData = (this.areaBindingSource[index] as DataRowView).Row;
                    if (BllManager.BaseBLL.CanDelete(areaCataData, ErrMsg.GetRecorder()))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("你要删除所选项目吗?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            areaCataData.Delete();
                            BllManager.BaseBLL.Delete(areaCataData);
                        }
                    }
                    else
                    {
                        ErrMsg.ShowFirstMessage();
                    }
                }
            }
        }

        #endregion

        private void tsmImport_Click(object sender, EventArgs e)
        {
            tsbImport_ItemClick(null, null);
        }

        private void tsmHideDisplayColumn_Click(object sender, EventArgs e)
        {
            // tsmHideDisplayColumn is set to Visible = false in InitializeComponent, so this
            // dialog can be opened only if that setting changes.
            DisplayOrHideProdColumnFrm frm = new DisplayOrHideProdColumnFrm(this.gridView1);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Rebuilds the single TreeList for the chosen mode: its columns are replaced, it is added
        /// to panelControl2 once, the focus handler is attached once, and then its data is bound
        /// and an initial node selected.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means no mode is chosen; the tree is left as it is.
            if (this.comboBoxEdit1.SelectedIndex != -1)
            {
                if (this.comboBoxEdit1.SelectedIndex == 1)
                {
                    // Layout stays suspended while the columns are rebuilt and is resumed just
                    // before the tree is bound.
                    this.panelControl2.SuspendLayout();
                    if (this.treeList == null)
                        this.treeList = new DevExpress.XtraTreeList.TreeList();

                    // The same TreeList serves both modes, so the previous mode's columns are
                    // cleared before this mode's columns are added.
                    this.treeList.Columns.Clear();

                    if (this.colCustTypeID == null)
                    {
                        this.colCustTypeID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    }
                    this.colCustTypeID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    this.colCustTypeID.Caption = "treeListColumn1";
                    this.colCustTypeID.FieldName = "CustTypeID";
                    this.colCustTypeID.Name = "colCustTypeID";
                    this.colCustTypeID.Width = 92;

                    if (this.colCataName == null)
                    {
                        this.colCataName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    }
                    this.colCataName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    this.colCataName.Caption = "分类名称";
                    this.colCataName.FieldName = "CustTypeName";
                    this.colCataName.MinWidth = 33;
                    this.colCataName.Name = "colCataName";
                    this.colCataName.Visible = true;
                    this.colCataName.VisibleIndex = 0;
                    this.colCataName.Width = 133;

                    if (this.colParentCustTypeID == null)
                    {
                        this.colParentCustTypeID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    }
                    this.colParentCustTypeID.Caption = "treeListColumn2";
                    this.colParentCustTypeID.FieldName = "ParentCustTypeID";
                    this.colParentCustTypeID.Name = "colParentCustTypeID";

                    this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCustTypeID,
            this.colCataName,
            this.colParentCustTypeID});
                    this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.treeList.ImageIndexFieldName = "";
                    // KeyFieldName and ParentFieldName let the tree build its hierarchy from flat
                    // category rows, each row pointing to its parent's CustTypeID.
                    this.treeList.KeyFieldName = "CustTypeID";
                    this.treeList.Location = new System.Drawing.Point(3, 3);
                    this.treeList.Name = "treeList1";
                    this.treeList.OptionsBehavior.Editable = false;
                    this.treeList.OptionsBehavior.ImmediateEditor = false;
                    this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
                    this.treeList.ParentFieldName = "ParentCustTypeID";
                    this.treeList.PreviewFieldName = "CustTypeName";
                    // With RootValue null, categories whose ParentCustTypeID is null or DBNull
                    // become root nodes, the same test treeList_GetSelectImage uses for image 0.
                    this.treeList.RootValue = null;
                    this.treeList.SelectImageList = this.imageCollection1;
                    this.treeList.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
                    this.treeList.Size = new System.Drawing.Size(194, 316);
                }
                else
                {
                    this.panelControl2.SuspendLayout();
                    if (this.treeList == null)
                        this.treeList = new TreeList();

                    this.treeList.Columns.Clear();

                    // Area mode creates fresh columns for key, name and the ParentBaseInfoID
                    // column that only exists because GetAreaTable adds it.
                    this.colBaseInfoID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    this.colBaseInfoID.Caption = "BaseInfoID";
                    this.colBaseInfoID.FieldName = "BaseInfoID";
                    this.colBaseInfoID.Name = "colBaseInfoID";
                    this.colBaseInfoID.Width = 92;

                    this.colParentBaseInfoID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    this.colParentBaseInfoID.Caption = "ParentBaseInfoID";
                    this.colParentBaseInfoID.FieldName = "ParentBaseInfoID";
                    this.colParentBaseInfoID.Name = "colParentBaseInfoID";
                    this.colParentBaseInfoID.Width = 92;

                    this.colBaseContent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    this.colBaseContent.Caption = "地区名称";
                    this.colBaseContent.FieldName = "BaseContent";
                    this.colBaseContent.MinWidth = 33;
                    this.colBaseContent.Name = "colBaseContent";
                    this.colBaseContent.Visible = true;
                    this.colBaseContent.VisibleIndex = 0;
                    this.colBaseContent.Width = 133;

                    this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBaseInfoID,
            this.colBaseContent,
            this.colParentBaseInfoID});
                    this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.treeList.ImageIndexFieldName = "";
                    this.treeList.Name = "treeList1";
                    this.treeList.OptionsBehavior.Editable = false;
                    this.treeList.OptionsBehavior.ImmediateEditor = false;
                    this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
                    this.treeList.ParentFieldName = "ParentBaseInfoID";
                    this.treeList.KeyFieldName = "BaseInfoID";
                    // RootValue is AllItemGuid.AllGuid, the value GetAreaTable writes as parent of
                    // every area row except the AllGuid row itself.
                    this.treeList.RootValue = AllItemGuid.AllGuid;
                    this.treeList.SelectImageList = this.imageCollection1;
                    this.treeList.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
                    this.treeList.Size = new System.Drawing.Size(194, 316);
                }

                // Adds the tree to the panel only the first time; later switches reuse the control
                // already placed there.
                if (!this.panelControl2.Contains(this.treeList))
                    this.panelControl2.Controls.Add(this.treeList);

                if (this.comboBoxEdit1.SelectedIndex == 0)//按地区
                {
                    this.areaBindingSource.DataSource = GetAreaTable();
                    // isAddEvent keeps treeList_FocusedNodeChanged from being attached again on
                    // each mode switch; attaching it twice would load the grid twice per focus
                    // change.
                    if (this.isAddEvent == false)
                    {
                        this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList_FocusedNodeChanged);
                        this.isAddEvent = true;
                    }
                    // Layout is resumed and the panel repainted before the data source is
                    // assigned.
                    this.panelControl2.ResumeLayout();
                    this.panelControl2.Refresh();
                    this.treeList.DataSource = this.areaBindingSource;
                    // Positions the area binding source on the AllItemGuid.AllGuid row; Find
                    // returns -1 if that row is absent.
                    this.areaBindingSource.Position = this.areaBindingSource.Find("BaseInfoID", AllItemGuid.AllGuid);
                }
                else if (this.comboBoxEdit1.SelectedIndex == 1)//按客户分类
                {
                    this.custTypeDataTableBindingSource.DataSource = BllManager.CustTypeBLL.GetCustTypes();

                    if (this.isAddEvent == false)
                    {
                        this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList_FocusedNodeChanged);
                        this.isAddEvent = true;
                    }
                    this.panelControl2.ResumeLayout();
                    this.panelControl2.Refresh();
                    this.treeList.DataSource = this.custTypeDataTableBindingSource;
                    // Focusing the first visible category raises FocusedNodeChanged, which loads
                    // that category's rows into the grid.
                    this.treeList.FocusedNode = this.treeList.GetNodeByVisibleIndex(0);
                }
            }
        }

        /// <summary>
        /// Runs on every focus change of the tree: it clears the search, drops pending edits, and
        /// then loads the grid rows for the newly focused node in the current mode.
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The previous search filter is cleared so it cannot hide rows of the newly selected
            // node.
            this.gridView1.ActiveFilter.NonColumnFilter = "";
            // This placeholder must match, character for character, the text textBox1_Enter
            // compares against, or entering the box would not clear it.
            this.textBox1.Text = "输入名称/编号/拼音首字母/电话/手机/联系人查找";

            // Pending edits are cancelled before custBindingSource gets a new data source.
            this.gridView1.CancelUpdateCurrentRow();
            this.treeList.CancelCurrentEdit();

            if (this.comboBoxEdit1.SelectedIndex == 0)//按地区
            {
                GetCustByCustArea(e);
            }
            else if (this.comboBoxEdit1.SelectedIndex == 1)//按客户分类
            {
                GetCustByCustType(e);
            }
        }

        /// <summary>
        /// Enables the context-menu items for the clicked spot and then shows contextMenuStrip1;
        /// rights narrow Add, Modify, Delete and Print, and Import always follows the Add result.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // A row under the mouse allows Modify and Delete (subject to rights); anywhere else
            // both are disabled.
            if (this.gridView1.GetRow(e.HitInfo.RowHandle) != null)
            {
                this.currentRowHandle = e.HitInfo.RowHandle;
                this.tsmAdd.Enabled = true;
                this.tsmModify.Enabled = true;
                this.tsmDel.Enabled = true;
                this.tsmImport.Enabled = true;
                this.tsmExport.Enabled = true;
                this.tsmHideDisplayColumn.Enabled = true;
                this.tsmBestColumn.Enabled = true;
                // Print needs rows to print and the Print right; with zero rows in
                // custBindingSource it stays disabled and the right is not even checked.
                this.tsmPrint.Enabled = this.custBindingSource.Count > 0;

                if (this.organizeType == 0)
                {
                    if (this.tsmPrint.Enabled)
                    {
                        this.tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Print);
                    }
                    this.tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Add);
                    this.tsmModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Modify);
                    this.tsmDel.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Delete);
                    this.tsmImport.Enabled = this.tsmAdd.Enabled;
                }
                else
                {
                    if (this.tsmPrint.Enabled)
                    {
                        this.tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Print);
                    }
                    this.tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Add);
                    this.tsmModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Modify);
                    this.tsmDel.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Delete);
                    this.tsmImport.Enabled = this.tsmAdd.Enabled;
                }
            }
            else
            {
                // The handle is stored even for a click outside the rows; Modify and Delete are
                // disabled in that case, so it is not used.
                this.currentRowHandle = e.HitInfo.RowHandle;
                this.tsmAdd.Enabled = true;
                this.tsmModify.Enabled = false;
                this.tsmDel.Enabled = false;
                this.tsmImport.Enabled = true;
                this.tsmExport.Enabled = true;
                this.tsmHideDisplayColumn.Enabled = true;
                this.tsmBestColumn.Enabled = true;
                this.tsmPrint.Enabled = this.custBindingSource.Count > 0;
                if (this.organizeType == 0)
                {
                    this.tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Add);
                    if (this.tsmPrint.Enabled)
                    {
                        this.tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Print);
                    }
                    this.tsmImport.Enabled = this.tsmAdd.Enabled;
                }
                else
                {
                    this.tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Add);
                    if (this.tsmPrint.Enabled)
                    {
                        this.tsmPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Print);
                    }
                    this.tsmImport.Enabled = this.tsmAdd.Enabled;
                }
            }

            // The menu opens at the click point relative to gridControl1.
            this.contextMenuStrip1.Show(this.gridControl1, e.Point);
        }

        private void tsbAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The NewCustRowHandle handle makes ModifyOrLookCust pass a null id, and active 1 goes
            // to the detail dialog.
            ModifyOrLookCust(NewCustRowHandle, 1);
        }

        private void tsbPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Report report = new Report();
            DataSet reportData = null;
            try
            {
                // The report template is read from reports\others under the application's startup
                // folder; a missing file raises an exception that the catch below turns into a
                // message box.
                report.Load(Application.StartupPath + "\\reports\\others\\客户信息一览表.frx");

                CustomerDataTable data = new CustomerDataTable();
                // Each of gridView1's RowCount rows is copied with ImportRow into a new
                // CustomerDataTable, so the report gets its own table rather than the grid's.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    data.ImportRow(this.gridView1.GetDataRow(i));
                }
                // The business layer builds the report's DataSet from those rows; the two other
                // arguments are passed as null.
                reportData = BusinessLogicLayer.ReportDataManager.ReportDataBll.GetCustomerPrintDatas(data, null, null);
                report.RegisterData(reportData);
                // Prepare(false) builds the report pages from scratch, and ShowPrepared opens the
                // preview of those pages.
                report.Prepare(false);
                report.ShowPrepared();
                report.Refresh();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // The report and its data set are released after the preview is shown, and also
                // when loading or printing fails; that failure is shown as a message instead of
                // being thrown.
                report.Dispose();
                if (reportData != null) reportData.Dispose();
            }
        }

        /// <summary>
        /// Takes the area table from BaseBLL and adds a ParentBaseInfoID column so the TreeList can
        /// show it as a two-level tree: the AllItemGuid.AllGuid row gets DBNull, and every other
        /// row gets AllGuid as its parent.
        /// </summary>
        public DataTable GetAreaTable()
        {
            DataTable source = BllManager.BaseBLL.GetAreaTable();
            DataColumn col = new DataColumn();
            col.ColumnName = "ParentBaseInfoID";
            col.DataType = typeof(Guid);
            col.Caption = "ParentBaseInfoID";
            // DataColumnCollection.Add throws DuplicateNameException if the returned table already
            // has a ParentBaseInfoID column.
            source.Columns.Add(col);
            for (int i = 0; i < source.Rows.Count; i++)
            {
                // Example: rows with keys AllGuid, A and B end up with parents DBNull, AllGuid and
                // AllGuid, so A and B sit directly under the AllGuid row.
                if ((Guid)source.Rows[i]["BaseInfoID"] == AllItemGuid.AllGuid)
                {
                    source.Rows[i]["ParentBaseInfoID"] = DBNull.Value;
                }
                else
                {
                    source.Rows[i]["ParentBaseInfoID"] = AllItemGuid.AllGuid;
                }
            }
            return source;
        }

        private void tsmPrint_Click(object sender, EventArgs e)
        {
            tsbPrint_ItemClick(null, null);
        }

        /// <summary>
        /// Saves the grid's column layout under a separate LayoutItem key for customers and
        /// suppliers; LoadSetting restores from the same two keys, so they must stay paired.
        /// </summary>
        private void CustomerManageFrmEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.organizeType == 0)
            {
                GridViewLayout.SaveLayout(this.gridView1, LayoutItem.SupplierManage);
            }
            else
            {
                GridViewLayout.SaveLayout(this.gridView1, LayoutItem.SupMmgt);
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // The box is cleared only when it still shows the exact placeholder, so text the user
            // typed is kept.
            if (this.textBox1.Text == "输入名称/编号/拼音首字母/电话/手机/联系人查找")
            {
                this.textBox1.Text = "";
            }
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Single quotes are doubled so the text stays inside the filter's quoted string
            // literals, e.g. O'Neil becomes '%O''Neil%'.
            string text = this.textBox1.Text.Replace("'", "''");
            // Builds an OR of substring LIKE tests over name, number, CustABC, phone, mobile,
            // contact and address; typing 13 keeps every row with 13 anywhere in any of those
            // seven columns.
            string activeFilter = "[CustName] LIKE '%" + text + "%' OR" +
                " [CustNO] LIKE  '%" + text + "%' OR" +
                " [CustABC] LIKE  '%" + text + "%' OR" +
                " [CustPhone] LIKE  '%" + text + "%' OR" +
                " [CustMobile] LIKE  '%" + text + "%' OR" +
                " [CustLinkMan] LIKE  '%" + text + "%' OR" +
                " [CustAddress] LIKE  '%" + text + "%'";
            // NonColumnFilter applies on top of any column filters, and it is rebuilt on every key
            // release.
            this.gridView1.ActiveFilter.NonColumnFilter = activeFilter;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder only when the box is left empty; the grid filter is not
            // changed here.
            if (this.textBox1.Text == "")
            {
                this.textBox1.Text = "输入名称/编号/拼音首字母/电话/手机/联系人查找";
            }
        }

    

        #region 重写父类方法
        /// <summary>
        /// 加载窗体设置
        /// </summary>
        protected override void LoadSetting()
        {
            // Setting index 0 raises comboBoxEdit1_SelectedIndexChanged, which creates and binds
            // the area tree, so this has to run before anything that uses treeList.
            this.comboBoxEdit1.SelectedIndex = 0;
            if (this.organizeType == 0)
            {
                // tsbAdd2 is the Add button linked into the toolbar with F7; its Enabled value is
                // later copied to both Import commands.
                this.tsbAdd2.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Add);
                this.tsbModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Modify);
                this.tsbDel.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Delete);

                this.tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Add);
                this.tsmModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Modify);
                this.tsmDel.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Delete);

                // The context-menu Print item starts with the toolbar's Print right;
                // PopupMenuShowing later recomputes it from the row count and the right.
                this.tsbPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.sub, RightType.Print);
                this.tsmPrint.Enabled = this.tsbPrint.Enabled;

                // barButtonItem4, barButtonItem5 and barButtonItem6 are the add, modify and delete
                // category items under barSubItem3, checked against the category rights.
                this.barButtonItem4.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, this.cataMain, this.cataSub, RightType.Add);
                this.barButtonItem6.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, this.cataMain, this.cataSub, RightType.Delete);
                this.barButtonItem5.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, this.cataMain, this.cataSub, RightType.Modify);

                // Import follows the Add right, read from tsbAdd2.
                this.tsmImport.Enabled = this.tsbAdd2.Enabled;
                this.tsbImport.Enabled = this.tsbAdd2.Enabled;

                // Restores the layout saved by CustomerManageFrmEx_FormClosing under the same key.
                GridViewLayout.RestoreLayout(this.gridView1, LayoutItem.SupplierManage);
            }
            else
            {
                // The supplier branch sets the same controls as the customer branch, with supSub
                // as the item name for the record rights.
                this.tsbAdd2.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Add);
                this.tsbModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Modify);
                this.tsbDel.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Delete);

                this.tsmAdd.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Add);
                this.tsmModify.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Modify);
                this.tsmDel.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Delete);

                this.tsbPrint.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, main, this.supSub, RightType.Print);
                this.tsmPrint.Enabled = this.tsbPrint.Enabled;

                this.barButtonItem4.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, this.cataMain, this.cataSub, RightType.Add);
                this.barButtonItem6.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, this.cataMain, this.cataSub, RightType.Delete);
                this.barButtonItem5.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, this.cataMain, this.cataSub, RightType.Modify);

                this.tsmImport.Enabled = this.tsbAdd2.Enabled;
                this.tsbImport.Enabled = this.tsbAdd2.Enabled;

                GridViewLayout.RestoreLayout(this.gridView1, LayoutItem.SupMmgt);
            }

            // isLoad is set only after rights and the grid layout have been applied.
            this.isLoad = true;
        }

        /// <summary>
        /// 将主窗体对应的子窗体第一次加载
        /// </summary>
        protected override void FirstOpenSubFrm()
        {
            #region 分类
            // Each sub form is created with IsLoadAssembly set, shown and disposed at once; in
            // this class's own Load handler that flag makes the handler return immediately.
            CustCataDetailManageFrm custCataFrm = new CustCataDetailManageFrm();
            custCataFrm.IsLoadAssembly = true;
            this.SetFormStartPosition(custCataFrm);
            custCataFrm.ShowInTaskbar = false;
            custCataFrm.Show();
            custCataFrm.Dispose();
            #endregion
            #region 客户信息
            // The detail form is built with null sources, false flags, a null id and active 0.
            CustomerInfoManagerFrmEx custSupInfoFrm = new CustomerInfoManagerFrmEx(null, null, null, null, false, false, false, false, null, 0);
            custSupInfoFrm.IsLoadAssembly = true;
            this.SetFormStartPosition(custSupInfoFrm);
            custSupInfoFrm.ShowInTaskbar = false;
            custSupInfoFrm.Show();
            custSupInfoFrm.Dispose();
            #endregion
            #region 选择模板
            // The template selection form is preloaded the same way as the two forms above.
            SelectTemplateFrm selectTemplateFrm = new SelectTemplateFrm(null, null,
                        true, false, 1, false);
            selectTemplateFrm.IsLoadAssembly = true;
            this.SetFormStartPosition(selectTemplateFrm);
            selectTemplateFrm.ShowInTaskbar = false;
            selectTemplateFrm.Show();
            selectTemplateFrm.Dispose();
            #endregion
        }
        #endregion

        #region 窗体控件自动生成代码
        /// <summary>
        /// Container for the components created with it in InitializeComponent; Dispose releases it
        /// when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarButtonItem tsbAdd;
        private DevExpress.XtraBars.BarButtonItem tsbModify;
        private DevExpress.XtraBars.BarButtonItem tsbDel;
        private DevExpress.XtraBars.BarButtonItem tsbSave;
        private DevExpress.XtraBars.BarButtonItem tsbCancel;
        private DevExpress.XtraBars.BarButtonItem tsbImport;
        private DevExpress.XtraBars.BarButtonItem tsbExport;
        private DevExpress.XtraBars.BarButtonItem tsbClose;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Category table shared by the category tree, NewOrModifyCata and CustCataDetailManageFrm;
        /// tsbDelCata_ItemClick casts its DataSource to CustomerTypeDataTable.
        /// </summary>
        private System.Windows.Forms.BindingSource custTypeDataTableBindingSource;
        /// <summary>
        /// Data source of gridControl1; its DataSource is replaced on every tree focus change and
        /// the same binding source is passed to the detail and import dialogs.
        /// </summary>
        private System.Windows.Forms.BindingSource custBindingSource;
        private DevExpress.Utils.ImageCollection imageCollection1;

        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem tsbAddCata;
        private DevExpress.XtraBars.BarButtonItem tsbDelCata;
        private DevExpress.XtraBars.BarButtonItem tsbRenameCata;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmAdd;
        private ToolStripMenuItem tsmModify;
        private ToolStripMenuItem tsmDel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmExport;
        private ToolStripMenuItem tsmImport;
        private ToolStripSeparator 从从ToolStripMenuItem;
        private ToolStripMenuItem tsmHideDisplayColumn;
        private ToolStripMenuItem tsmBestColumn;
        /// <summary>
        /// Toolbar Add button (F7) linked into bar1; its click runs tsbAdd_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem tsbAdd2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        /// <summary>
        /// Category add item under barSubItem3; barButtonItem5 modifies and barButtonItem6 deletes,
        /// all wired to the category handlers.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// gridView1 is not editable, so rows change only through the dialogs and delete commands;
        /// its RowClick and PopupMenuShowing events drive the open and context-menu commands.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colCustID;
        private GridColumn colCustName;
        private GridColumn colCustABC;
        private GridColumn colCustNO;
        private GridColumn colCustAddress;
        private GridColumn colCustLinkMan;
        private GridColumn colCustPhone;
        private GridColumn colCustMobile;
        private GridColumn colCustFax;
        private GridColumn colCustTypeID1;
        private GridColumn colCustWebSite;
        private GridColumn colCustPostCode;
        private GridColumn colCustEmail;
        private GridColumn colCustTaxNo;
        private GridColumn colCustField1;
        private GridColumn colCustField2;
        private GridColumn colCustField3;
        private GridColumn colCustField4;
        private GridColumn colCustField5;
        private GridColumn colCustField6;
        private GridColumn colCustNote;
        private GridColumn colEnglishName;
        private GridColumn colBankName;
        private GridColumn colBankAddress;
        private GridColumn colBankAccount;
        private GridColumn colBankOpenName;
        private GridColumn colBankNumber;
        private GridColumn colCustAreaID;
        private GridColumn colAutoID;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        /// <summary>
        /// Items are 按地区 at index 0 and 按客户分类 at index 1, and every mode check in this class
        /// compares SelectedIndex with these two values.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// Feeds the area tree and also repositoryItemLookUpEdit7, which shows area names in the
        /// CustAreaID grid column, so rebinding it changes both.
        /// </summary>
        private BindingSource areaBindingSource;
        private readonly int organizeType = 0;        //组织类型（0:客户，1：供应商）
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Not created in InitializeComponent; comboBoxEdit1_SelectedIndexChanged creates it on
        /// first use and reuses it after that.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList;
        /// <summary>
        /// Area-mode columns, created anew each time area mode is selected; the category columns
        /// below are handled the same way in category mode.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBaseInfoID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBaseContent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentBaseInfoID;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCustTypeID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCataName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentCustTypeID;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private DevExpress.XtraBars.BarButtonItem tsbPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        /// <summary>
        /// True once treeList_FocusedNodeChanged has been attached to the tree, so later mode
        /// switches do not attach it again.
        /// </summary>
        private bool isAddEvent = false;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private LabelControl labelControl1;
        /// <summary>
        /// Search box; KeyUp rebuilds the grid filter, while Enter and Leave swap the placeholder
        /// text in and out.
        /// </summary>
        private TextBox textBox1;

        /// <summary>
        /// components is disposed only when disposing is true; base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary>
        /// Builds the toolbars, context menu, grid, combo box, panels and search box, and wires
        /// their events to the handlers above, with F7, F4, F5 and F8 on Add, Modify, Delete and
        /// Print; the grid is bound to custBindingSource, the area column's lookup to
        /// areaBindingSource, and the tree is left to the combo box handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerManageFrmEx));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.tsbAdd2 = new DevExpress.XtraBars.BarButtonItem();
            this.tsbModify = new DevExpress.XtraBars.BarButtonItem();
            this.tsbDel = new DevExpress.XtraBars.BarButtonItem();
            this.tsbPrint = new DevExpress.XtraBars.BarButtonItem();
            this.tsbImport = new DevExpress.XtraBars.BarButtonItem();
            this.tsbExport = new DevExpress.XtraBars.BarButtonItem();
            this.tsbClose = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.tsbAdd = new DevExpress.XtraBars.BarButtonItem();
            this.tsbSave = new DevExpress.XtraBars.BarButtonItem();
            this.tsbCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barToolbarsListItem2 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.tsbAddCata = new DevExpress.XtraBars.BarSubItem();
            this.tsbDelCata = new DevExpress.XtraBars.BarButtonItem();
            this.tsbRenameCata = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.custTypeDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.custBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImport = new System.Windows.Forms.ToolStripMenuItem();
            this.从从ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.tsmHideDisplayColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBestColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustABC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustTypeID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustWebSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustTaxNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustField6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnglishName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankOpenName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAreaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.areaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colAutoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.custTypeDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.custBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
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
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barToolbarsListItem1,
            this.tsbAdd,
            this.tsbModify,
            this.tsbDel,
            this.tsbSave,
            this.tsbCancel,
            this.tsbImport,
            this.tsbExport,
            this.tsbClose,
            this.barSubItem1,
            this.barLargeButtonItem1,
            this.barToolbarsListItem2,
            this.tsbAddCata,
            this.tsbDelCata,
            this.tsbRenameCata,
            this.tsbAdd2,
            this.barButtonItem2,
            this.barSubItem2,
            this.barButtonItem3,
            this.barSubItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.tsbPrint});
            this.barManager1.MaxItemId = 27;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbAdd2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbDel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tsbPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbImport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbClose, true)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "管理分类";
            this.barSubItem3.Id = 22;
            this.barSubItem3.ImageIndex = 4;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "添加分类";
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.ImageIndex = 2;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbAddCata_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "修改分类";
            this.barButtonItem5.Id = 24;
            this.barButtonItem5.ImageIndex = 1;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbRenameCata_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "删除分类";
            this.barButtonItem6.Id = 25;
            this.barButtonItem6.ImageIndex = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDelCata_ItemClick);
            // 
            // tsbAdd2
            // 
            this.tsbAdd2.Caption = "添加(&F7)";
            this.tsbAdd2.Id = 18;
            this.tsbAdd2.ImageIndex = 9;
            this.tsbAdd2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.tsbAdd2.Name = "tsbAdd2";
            this.tsbAdd2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbAdd_ItemClick);
            // 
            // tsbModify
            // 
            this.tsbModify.Caption = "修改(&F4)";
            this.tsbModify.Id = 3;
            this.tsbModify.ImageIndex = 8;
            this.tsbModify.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.tsbModify.Name = "tsbModify";
            this.tsbModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbModify_ItemClick);
            // 
            // tsbDel
            // 
            this.tsbDel.Caption = "删除(&F5)";
            this.tsbDel.Id = 4;
            this.tsbDel.ImageIndex = 7;
            this.tsbDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDel_ItemClick);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Caption = "打印(&F8)";
            this.tsbPrint.Id = 26;
            this.tsbPrint.ImageIndex = 11;
            this.tsbPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbPrint_ItemClick);
            // 
            // tsbImport
            // 
            this.tsbImport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsbImport.Caption = "导入";
            this.tsbImport.Id = 7;
            this.tsbImport.ImageIndex = 15;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbImport_ItemClick);
            // 
            // tsbExport
            // 
            this.tsbExport.Caption = "导出";
            this.tsbExport.Id = 8;
            this.tsbExport.ImageIndex = 14;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbExport_ItemClick);
            // 
            // tsbClose
            // 
            this.tsbClose.Caption = "关闭";
            this.tsbClose.Id = 9;
            this.tsbClose.ImageIndex = 6;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbClose_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(934, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Size = new System.Drawing.Size(934, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(934, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "512102.png");
            this.imageCollection1.Images.SetKeyName(1, "515059.png");
            this.imageCollection1.Images.SetKeyName(2, "514936.png");
            this.imageCollection1.Images.SetKeyName(3, "515067.png");
            this.imageCollection1.Images.SetKeyName(4, "515074.png");
            this.imageCollection1.Images.SetKeyName(5, "cancel.png");
            this.imageCollection1.Images.SetKeyName(6, "close.png");
            this.imageCollection1.Images.SetKeyName(7, "delete.png");
            this.imageCollection1.Images.SetKeyName(8, "modify.png");
            this.imageCollection1.Images.SetKeyName(9, "new.png");
            this.imageCollection1.Images.SetKeyName(10, "preview.png");
            this.imageCollection1.Images.SetKeyName(11, "print.png");
            this.imageCollection1.Images.SetKeyName(12, "save.png");
            this.imageCollection1.Images.SetKeyName(13, "search.png");
            this.imageCollection1.Images.SetKeyName(14, "export.png");
            this.imageCollection1.Images.SetKeyName(15, "import.png");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "增加分类";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barToolbarsListItem1.Caption = "增加分类";
            this.barToolbarsListItem1.Id = 1;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Caption = "新增";
            this.tsbAdd.Id = 2;
            this.tsbAdd.ImageIndex = 9;
            this.tsbAdd.Name = "tsbAdd";
            // 
            // tsbSave
            // 
            this.tsbSave.Caption = "保存";
            this.tsbSave.Id = 5;
            this.tsbSave.ImageIndex = 12;
            this.tsbSave.Name = "tsbSave";
            // 
            // tsbCancel
            // 
            this.tsbCancel.Caption = "取消";
            this.tsbCancel.Id = 6;
            this.tsbCancel.ImageIndex = 5;
            this.tsbCancel.Name = "tsbCancel";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 12;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "barLargeButtonItem1";
            this.barLargeButtonItem1.Id = 13;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barToolbarsListItem2
            // 
            this.barToolbarsListItem2.Caption = "barToolbarsListItem2";
            this.barToolbarsListItem2.Id = 14;
            this.barToolbarsListItem2.Name = "barToolbarsListItem2";
            // 
            // tsbAddCata
            // 
            this.tsbAddCata.Caption = "增加分类";
            this.tsbAddCata.Id = 15;
            this.tsbAddCata.ImageIndex = 3;
            this.tsbAddCata.Name = "tsbAddCata";
            // 
            // tsbDelCata
            // 
            this.tsbDelCata.Caption = "删除分类";
            this.tsbDelCata.Id = 16;
            this.tsbDelCata.ImageIndex = 1;
            this.tsbDelCata.Name = "tsbDelCata";
            this.tsbDelCata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbDelCata_ItemClick);
            // 
            // tsbRenameCata
            // 
            this.tsbRenameCata.Caption = "重命名分类";
            this.tsbRenameCata.Id = 17;
            this.tsbRenameCata.ImageIndex = 4;
            this.tsbRenameCata.Name = "tsbRenameCata";
            this.tsbRenameCata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbRenameCata_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "添加分类";
            this.barButtonItem2.Id = 19;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsbAddCata_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "添加分类";
            this.barSubItem2.Id = 20;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbRenameCata),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsbDelCata)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "管理分类";
            this.barButtonItem3.Id = 21;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // custTypeDataTableBindingSource
            // 
            this.custTypeDataTableBindingSource.DataSource = typeof(DataEntity.DataCollect.CustomerTypeDataTable);
            // 
            // custBindingSource
            // 
            this.custBindingSource.DataSource = typeof(DataEntity.DataCollect.CustomerDataTable);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdd,
            this.tsmModify,
            this.tsmDel,
            this.toolStripSeparator1,
            this.tsmExport,
            this.tsmImport,
            this.从从ToolStripMenuItem,
            this.tsmHideDisplayColumn,
            this.tsmBestColumn,
            this.toolStripSeparator2,
            this.tsmPrint});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 198);
            // 
            // tsmAdd
            // 
            this.tsmAdd.Image = global::MILELIA.Properties.Resources._new;
            this.tsmAdd.Name = "tsmAdd";
            this.tsmAdd.Size = new System.Drawing.Size(153, 22);
            this.tsmAdd.Text = "添加";
            this.tsmAdd.Click += new System.EventHandler(this.tsmAdd_Click);
            // 
            // tsmModify
            // 
            this.tsmModify.Image = global::MILELIA.Properties.Resources.modify;
            this.tsmModify.Name = "tsmModify";
            this.tsmModify.Size = new System.Drawing.Size(153, 22);
            this.tsmModify.Text = "修改";
            this.tsmModify.Click += new System.EventHandler(this.tsmModify_Click);
            // 
            // tsmDel
            // 
            this.tsmDel.Image = global::MILELIA.Properties.Resources.delete;
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(153, 22);
            this.tsmDel.Text = "删除";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // tsmExport
            // 
            this.tsmExport.Image = global::MILELIA.Properties.Resources.export;
            this.tsmExport.Name = "tsmExport";
            this.tsmExport.Size = new System.Drawing.Size(153, 22);
            this.tsmExport.Text = "导出EXCEL";
            this.tsmExport.Click += new System.EventHandler(this.tsmExport_Click);
            // 
            // tsmImport
            // 
            this.tsmImport.Image = global::MILELIA.Properties.Resources.import;
            this.tsmImport.Name = "tsmImport";
            this.tsmImport.Size = new System.Drawing.Size(153, 22);
            this.tsmImport.Text = "从EXCEL导入";
            this.tsmImport.Click += new System.EventHandler(this.tsmImport_Click);
            // 
            // 从从ToolStripMenuItem
            // 
            this.从从ToolStripMenuItem.Name = "从从ToolStripMenuItem";
            this.从从ToolStripMenuItem.Size = new System.Drawing.Size(150, 6);
            // 
            // tsmHideDisplayColumn
            // 
            this.tsmHideDisplayColumn.Name = "tsmHideDisplayColumn";
            this.tsmHideDisplayColumn.Size = new System.Drawing.Size(153, 22);
            this.tsmHideDisplayColumn.Text = "隐藏/显示项目";
            this.tsmHideDisplayColumn.Visible = false;
            this.tsmHideDisplayColumn.Click += new System.EventHandler(this.tsmHideDisplayColumn_Click);
            // 
            // tsmBestColumn
            // 
            this.tsmBestColumn.Name = "tsmBestColumn";
            this.tsmBestColumn.Size = new System.Drawing.Size(153, 22);
            this.tsmBestColumn.Text = "自动调整列宽";
            this.tsmBestColumn.Click += new System.EventHandler(this.tsmBestColumn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // tsmPrint
            // 
            this.tsmPrint.Image = global::MILELIA.Properties.Resources.print;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(153, 22);
            this.tsmPrint.Text = "打印";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxEdit1.Location = new System.Drawing.Point(2, 2);
            this.comboBoxEdit1.MenuManager = this.barManager1;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "按地区",
            "按客户分类"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(196, 21);
            this.comboBoxEdit1.TabIndex = 6;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(200, 32);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 458);
            this.splitterControl1.TabIndex = 12;
            this.splitterControl1.TabStop = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.custBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit5,
            this.repositoryItemLookUpEdit6,
            this.repositoryItemLookUpEdit7});
            this.gridControl1.Size = new System.Drawing.Size(729, 417);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustID,
            this.colCustName,
            this.colCustABC,
            this.colCustNO,
            this.colCustAddress,
            this.colCustLinkMan,
            this.colCustPhone,
            this.colCustMobile,
            this.colCustFax,
            this.colCustTypeID1,
            this.colCustWebSite,
            this.colCustPostCode,
            this.colCustEmail,
            this.colCustTaxNo,
            this.colCustField1,
            this.colCustField2,
            this.colCustField3,
            this.colCustField4,
            this.colCustField5,
            this.colCustField6,
            this.colCustNote,
            this.colEnglishName,
            this.colBankName,
            this.colBankAddress,
            this.colBankAccount,
            this.colBankOpenName,
            this.colBankNumber,
            this.colCustAreaID,
            this.colAutoID});
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Images = this.imageCollection1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colCustID
            // 
            this.colCustID.FieldName = "CustID";
            this.colCustID.Name = "colCustID";
            this.colCustID.OptionsColumn.FixedWidth = true;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "往来单位名称";
            this.colCustName.FieldName = "CustName";
            this.colCustName.Name = "colCustName";
            this.colCustName.OptionsColumn.FixedWidth = true;
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 0;
            this.colCustName.Width = 119;
            // 
            // colCustABC
            // 
            this.colCustABC.Caption = "助记码";
            this.colCustABC.FieldName = "CustABC";
            this.colCustABC.Name = "colCustABC";
            this.colCustABC.OptionsColumn.FixedWidth = true;
            // 
            // colCustNO
            // 
            this.colCustNO.Caption = "客户编号";
            this.colCustNO.FieldName = "CustNO";
            this.colCustNO.Name = "colCustNO";
            this.colCustNO.OptionsColumn.FixedWidth = true;
            // 
            // colCustAddress
            // 
            this.colCustAddress.Caption = "地址";
            this.colCustAddress.FieldName = "CustAddress";
            this.colCustAddress.Name = "colCustAddress";
            this.colCustAddress.OptionsColumn.FixedWidth = true;
            this.colCustAddress.Visible = true;
            this.colCustAddress.VisibleIndex = 2;
            this.colCustAddress.Width = 154;
            // 
            // colCustLinkMan
            // 
            this.colCustLinkMan.Caption = "联系人";
            this.colCustLinkMan.FieldName = "CustLinkMan";
            this.colCustLinkMan.Name = "colCustLinkMan";
            this.colCustLinkMan.OptionsColumn.FixedWidth = true;
            this.colCustLinkMan.Visible = true;
            this.colCustLinkMan.VisibleIndex = 3;
            this.colCustLinkMan.Width = 91;
            // 
            // colCustPhone
            // 
            this.colCustPhone.Caption = "座机";
            this.colCustPhone.FieldName = "CustPhone";
            this.colCustPhone.Name = "colCustPhone";
            this.colCustPhone.OptionsColumn.FixedWidth = true;
            this.colCustPhone.Visible = true;
            this.colCustPhone.VisibleIndex = 4;
            this.colCustPhone.Width = 101;
            // 
            // colCustMobile
            // 
            this.colCustMobile.Caption = "手机";
            this.colCustMobile.FieldName = "CustMobile";
            this.colCustMobile.Name = "colCustMobile";
            this.colCustMobile.OptionsColumn.FixedWidth = true;
            this.colCustMobile.Visible = true;
            this.colCustMobile.VisibleIndex = 5;
            this.colCustMobile.Width = 111;
            // 
            // colCustFax
            // 
            this.colCustFax.Caption = "传真";
            this.colCustFax.FieldName = "CustFax";
            this.colCustFax.Name = "colCustFax";
            this.colCustFax.OptionsColumn.FixedWidth = true;
            this.colCustFax.Width = 101;
            // 
            // colCustTypeID1
            // 
            this.colCustTypeID1.Caption = "客户分类";
            this.colCustTypeID1.FieldName = "CustTypeID";
            this.colCustTypeID1.Name = "colCustTypeID1";
            this.colCustTypeID1.OptionsColumn.FixedWidth = true;
            this.colCustTypeID1.Width = 94;
            // 
            // colCustWebSite
            // 
            this.colCustWebSite.Caption = "网址";
            this.colCustWebSite.FieldName = "CustWebSite";
            this.colCustWebSite.Name = "colCustWebSite";
            this.colCustWebSite.OptionsColumn.FixedWidth = true;
            // 
            // colCustPostCode
            // 
            this.colCustPostCode.Caption = "邮编";
            this.colCustPostCode.FieldName = "CustPostCode";
            this.colCustPostCode.Name = "colCustPostCode";
            this.colCustPostCode.OptionsColumn.FixedWidth = true;
            // 
            // colCustEmail
            // 
            this.colCustEmail.Caption = "邮箱";
            this.colCustEmail.FieldName = "CustEmail";
            this.colCustEmail.Name = "colCustEmail";
            this.colCustEmail.OptionsColumn.FixedWidth = true;
            // 
            // colCustTaxNo
            // 
            this.colCustTaxNo.Caption = "税号";
            this.colCustTaxNo.FieldName = "CustTaxNo";
            this.colCustTaxNo.Name = "colCustTaxNo";
            this.colCustTaxNo.OptionsColumn.FixedWidth = true;
            // 
            // colCustField1
            // 
            this.colCustField1.Caption = "自定义1";
            this.colCustField1.FieldName = "CustField1";
            this.colCustField1.Name = "colCustField1";
            this.colCustField1.OptionsColumn.FixedWidth = true;
            // 
            // colCustField2
            // 
            this.colCustField2.Caption = "自定义2";
            this.colCustField2.FieldName = "CustField2";
            this.colCustField2.Name = "colCustField2";
            this.colCustField2.OptionsColumn.FixedWidth = true;
            // 
            // colCustField3
            // 
            this.colCustField3.Caption = "自定义3";
            this.colCustField3.FieldName = "CustField3";
            this.colCustField3.Name = "colCustField3";
            this.colCustField3.OptionsColumn.FixedWidth = true;
            // 
            // colCustField4
            // 
            this.colCustField4.Caption = "自定义4";
            this.colCustField4.FieldName = "CustField4";
            this.colCustField4.Name = "colCustField4";
            this.colCustField4.OptionsColumn.FixedWidth = true;
            // 
            // colCustField5
            // 
            this.colCustField5.Caption = "自定义5";
            this.colCustField5.FieldName = "CustField5";
            this.colCustField5.Name = "colCustField5";
            this.colCustField5.OptionsColumn.FixedWidth = true;
            // 
            // colCustField6
            // 
            this.colCustField6.Caption = "自定义6";
            this.colCustField6.FieldName = "CustField6";
            this.colCustField6.Name = "colCustField6";
            this.colCustField6.OptionsColumn.FixedWidth = true;
            // 
            // colCustNote
            // 
            this.colCustNote.Caption = "备注";
            this.colCustNote.FieldName = "CustNote";
            this.colCustNote.Name = "colCustNote";
            this.colCustNote.Visible = true;
            this.colCustNote.VisibleIndex = 6;
            this.colCustNote.Width = 23;
            // 
            // colEnglishName
            // 
            this.colEnglishName.Caption = "英文名称";
            this.colEnglishName.FieldName = "EnglishName";
            this.colEnglishName.Name = "colEnglishName";
            this.colEnglishName.OptionsColumn.FixedWidth = true;
            // 
            // colBankName
            // 
            this.colBankName.Caption = "开户银行";
            this.colBankName.FieldName = "BankName";
            this.colBankName.Name = "colBankName";
            this.colBankName.OptionsColumn.FixedWidth = true;
            // 
            // colBankAddress
            // 
            this.colBankAddress.Caption = "开户行地址";
            this.colBankAddress.FieldName = "BankAddress";
            this.colBankAddress.Name = "colBankAddress";
            this.colBankAddress.OptionsColumn.FixedWidth = true;
            // 
            // colBankAccount
            // 
            this.colBankAccount.Caption = "银行账户";
            this.colBankAccount.FieldName = "BankAccount";
            this.colBankAccount.Name = "colBankAccount";
            this.colBankAccount.OptionsColumn.FixedWidth = true;
            // 
            // colBankOpenName
            // 
            this.colBankOpenName.Caption = "开户名称";
            this.colBankOpenName.FieldName = "BankOpenName";
            this.colBankOpenName.Name = "colBankOpenName";
            this.colBankOpenName.OptionsColumn.FixedWidth = true;
            // 
            // colBankNumber
            // 
            this.colBankNumber.Caption = "行号";
            this.colBankNumber.FieldName = "BankNumber";
            this.colBankNumber.Name = "colBankNumber";
            this.colBankNumber.OptionsColumn.FixedWidth = true;
            // 
            // colCustAreaID
            // 
            this.colCustAreaID.Caption = "地区";
            this.colCustAreaID.ColumnEdit = this.repositoryItemLookUpEdit7;
            this.colCustAreaID.FieldName = "CustAreaID";
            this.colCustAreaID.Name = "colCustAreaID";
            this.colCustAreaID.OptionsColumn.FixedWidth = true;
            this.colCustAreaID.Visible = true;
            this.colCustAreaID.VisibleIndex = 1;
            this.colCustAreaID.Width = 71;
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit7.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseInfoID", "Base Info ID", 90, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseContent", "地区", 84, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit7.DataSource = this.areaBindingSource;
            this.repositoryItemLookUpEdit7.DisplayMember = "BaseContent";
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            this.repositoryItemLookUpEdit7.NullText = "";
            this.repositoryItemLookUpEdit7.ReadOnly = true;
            this.repositoryItemLookUpEdit7.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit7.ValueMember = "BaseInfoID";
            // 
            // areaBindingSource
            // 
            this.areaBindingSource.DataSource = typeof(DataEntity.DataCollect.BaseInfoDataTable);
            // 
            // colAutoID
            // 
            this.colAutoID.FieldName = "AutoID";
            this.colAutoID.Name = "colAutoID";
            this.colAutoID.OptionsColumn.FixedWidth = true;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseInfoID", "Base Info ID", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseContent", "Base Content", 84, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DisplayMember = "BaseContent";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ReadOnly = true;
            this.repositoryItemLookUpEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit1.ValueMember = "BaseInfoID";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseInfoID", "Base Info ID", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseInfoType", "Base Info Type", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseContent", "Base Content", 84, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit2.DisplayMember = "BaseContent";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ReadOnly = true;
            this.repositoryItemLookUpEdit2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit2.ValueMember = "BaseInfoID";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseInfoID", "Base Info ID", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseInfoType", "Base Info Type", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BaseContent", "Base Content", 84, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit3.DisplayMember = "BaseContent";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.ReadOnly = true;
            this.repositoryItemLookUpEdit3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit3.ValueMember = "BaseInfoID";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.DisplayMember = "BaseContent";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "";
            this.repositoryItemLookUpEdit4.ReadOnly = true;
            this.repositoryItemLookUpEdit4.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit4.ValueMember = "BaseInfoID";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.DisplayMember = "WareName";
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            this.repositoryItemLookUpEdit5.NullText = "";
            this.repositoryItemLookUpEdit5.ReadOnly = true;
            this.repositoryItemLookUpEdit5.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit5.ValueMember = "WareID";
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit6.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupID", "Sup ID", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AutoID", "序号", 53, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupName", "供应商名称", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit6.DisplayMember = "SupName";
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            this.repositoryItemLookUpEdit6.NullText = "";
            this.repositoryItemLookUpEdit6.ReadOnly = true;
            this.repositoryItemLookUpEdit6.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit6.ValueMember = "SupID";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.splitterControl2);
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 32);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 458);
            this.panelControl1.TabIndex = 11;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 28);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(196, 428);
            this.panelControl2.TabIndex = 11;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(2, 23);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(196, 5);
            this.splitterControl2.TabIndex = 10;
            this.splitterControl2.TabStop = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(205, 32);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.textBox1);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(729, 458);
            this.splitContainerControl1.SplitterPosition = 36;
            this.splitContainerControl1.TabIndex = 18;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.textBox1.Location = new System.Drawing.Point(92, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(280, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "输入名称/编号/拼音首字母/电话/手机/联系人查找";
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(50, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "查找：";
            // 
            // CustomerManageFrmEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 512);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerManageFrmEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "管理往来单位";
            this.Load += new System.EventHandler(this.CustomerManageFrmEx_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerManageFrmEx_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.custTypeDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.custBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.areaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
