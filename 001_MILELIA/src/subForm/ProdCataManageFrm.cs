/*
 * Shows the category table as a tree keyed by CataID and parented by ParentCataID, and sends the
 * add, modify and delete buttons and the shortcut delegates to the same two methods. LoadSetting
 * binds the catalog table into bindingSource1. That one binding source is then passed to both the
 * edit dialog and the delete helper, so both act on the very rows the tree displays.
 */
using System;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 产品分类管理：分类树，经 ProdCataDetailManageFrm 新增、修改，删除
    /// </summary>
    public partial class ProdCataManageFrm : TemplateFrm
    {
        private readonly MaterialsManageBase manager = new MaterialsManageBase();

        public ProdCataManageFrm()
        {
            InitializeComponent();
        }

        protected override void LoadSetting()
        {
            this.bindingSource1.DataSource = BllManager.ProdTypeBLL.GetProdCatalogs();
            this.treeList1.ExpandAll();
            this.isLoad = true;
        }

        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.treeList1;
            this.AddMethod = () => NewOrModifyCata(0);
            this.ModifyMethod = () => NewOrModifyCata(1);
            this.DeleteMethod = DeleteCata;
        }

        /// <summary>
        /// 打开分类编辑窗口：active 为 0 时新增（父类为当前分类），否则修改当前分类；完成后选中该分类
        /// </summary>
        private void NewOrModifyCata(int active)
        {
            // With no focused node currentID stays null: adding then passes a null parent to the
            // edit dialog, while modifying returns at the next line.
            Guid? currentID = this.treeList1.FocusedNode == null ? (Guid?)null : (Guid)this.treeList1.FocusedNode.GetValue(this.colCataID);
            if (active != 0 && currentID == null) return;
            // Only the add case passes the focused ID; for modify the third argument is null, and
            // the dialog gets just bindingSource1 and the mode.
            ProdCataDetailManageFrm frm = new ProdCataDetailManageFrm(this.bindingSource1, active, active == 0 ? currentID : null);
            bool saved = frm.ShowDialog() == DialogResult.OK && frm.CurrentSelectID != null;
            // Expanding runs whether or not anything was saved, so the tree is fully open again
            // after the dialog has changed the bound rows, and a new child under a collapsed
            // parent is visible before it is focused.
            this.treeList1.ExpandAll();
            if (saved)
            {
                this.treeList1.FocusedNode = this.treeList1.FindNodeByKeyID(frm.CurrentSelectID.Value);
            }
            frm.Dispose();
        }

        /// <summary>
        /// 确认后删除当前分类（BLL 不允许时显示原因）
        /// </summary>
        private void DeleteCata()
        {
            this.manager.Delete(this.bindingSource1, BllManager.ProdTypeBLL, null);
        }

        private void btnAdd_Click(object sender, EventArgs e) { NewOrModifyCata(0); }
        private void btnModify_Click(object sender, EventArgs e) { NewOrModifyCata(1); }
        private void btnDelete_Click(object sender, EventArgs e) { DeleteCata(); }
        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }
    }
}
