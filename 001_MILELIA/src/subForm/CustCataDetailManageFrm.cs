// 客户（供应商）分类的新增与修改。
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MILELIA.Common;
using BusinessLogicLayer;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 客户分类明细窗体：新增或修改一个分类（名称、所属父类）
    /// </summary>
    public partial class CustCataDetailManageFrm : TemplateFrm
    {
        private int active = 0;
        /// <summary>
        /// Set from the current row in FormClosing and read by the caller through CurrentSelectID;
        /// it stays null when the form closes on a row that no longer belongs to the table.
        /// </summary>
        private Guid? currentSelectID = null;
        /// <summary>
        /// The caller's binding source; with the parameterless constructor it stays null and
        /// LoadSetting loads the categories itself.
        /// </summary>
        private BindingSource bs = null;
        /// <summary>
        /// Set only by CancelAndCloseHandler so the next FormClosing skips the save prompt; it is
        /// reset there, so a later close asks again.
        /// </summary>
        private bool immediateClose = false;
        /// <summary>
        /// Preselected parent category, written into the parent editor by LoadSetting; null leaves
        /// the editor empty.
        /// </summary>
        private Guid? parentID = null;
        MaterialsManageBase manager = new MaterialsManageBase();

        public CustCataDetailManageFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在调用方的分类数据源上编辑
        /// </summary>
        /// <param name="import">分类数据源（表与当前位置同调用方共用）</param>
        /// <param name="active">0：新增；其他：修改当前分类</param>
        /// <param name="parentCataID">指定的父类，null 为不指定</param>
        public CustCataDetailManageFrm(BindingSource import, int active, Guid? parentCataID)
        {
            InitializeComponent();
            // Only the reference is kept: LoadSetting binds to bs.DataSource and bs.Position, so
            // edits land in the caller's table, on the row the caller had current.
            bs = import;
            this.active = active;
            this.parentID = parentCataID;
        }

        /// <summary>
        /// 关闭时的当前分类ID
        /// </summary>
        public Guid? CurrentSelectID
        {
            get { return currentSelectID; }
            set { currentSelectID = value; }
        }

        private void CustCataDetailManageFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 放弃时直接关闭；否则有改动时先询问是否保存
            if (this.immediateClose)
                this.immediateClose = false;
            else
                e.Cancel = IsCancelClose();
            // Also reached after CancelAndCloseHandler: a new category dropped there by
            // RejectChanges is Detached, so currentSelectID becomes null and the caller has
            // nothing to focus.
            if (!e.Cancel)
            {
                DataRowView view = this.bindingSource1.Current as DataRowView;
                currentSelectID = view != null && view.Row.RowState != DataRowState.Detached ? (view.Row as CustomerTypeRow).CustTypeID : (Guid?)null;
            }
        }

        /// <summary>
        /// Supplies the new row itself so every new category gets a fresh Guid key before any
        /// editor binds to it.
        /// </summary>
        private void bindingSource1_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            // 新分类没有父类（树的根）
            DataRowView row = (this.bindingSource1.List as DataView).AddNew();
            (row.Row as CustomerTypeRow).CustTypeID = Guid.NewGuid();
            // Handing the view's row back makes the binding source use it instead of creating
            // another.
            e.NewObject = row;
        }

        /// <summary>
        /// The editor holds a parent Guid; its text comes from the bindingSource2 copy, e.g. an ID
        /// missing from the copy shows "", and an empty copy leaves the text as it was.
        /// </summary>
        private void popupContainerEdit1_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            if (e.EditValue == null || DBNull.Value.Equals(e.EditValue))
            {
                e.DisplayText = "";
                return;
            }
            CustomerTypeDataTable table = bindingSource2.DataSource as CustomerTypeDataTable;
            if (table != null && table.Rows.Count > 0)
            {
                CustomerTypeRow found = table.FindByCustTypeID((Guid)e.EditValue);
                e.DisplayText = found != null ? found.CustTypeName : "";
            }
        }

        private void treeList1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
            // Click carries no coordinates, so the mouse position is hit-tested; a click on blank
            // space finds no node and changes nothing.
            DevExpress.XtraTreeList.TreeListHitInfo info = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));
            if (info.Node != null)
            {
                this.treeList1.FocusedNode = info.Node;
                this.popupContainerEdit1.EditValue = info.Node.GetValue(colCataID);
                this.popupContainerEdit1.ClosePopup();
            }
        }

        private void popupContainerEdit1_Popup(object sender, EventArgs e)
        {
            this.treeList1.ExpandAll();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.SaveAndCloseHandler();
        }

        private void SaveAndCloseHandler()
        {
            // needParams has one slot: PreProcessData stores the table in it, and ValidateParams
            // and SaveData read it back, so the slot is empty until PreProcessData has run;
            // ErrHandler serves both error callbacks.
            if (manager.Save(new object[] { null }, SoftEnvironment.ErrMsg.GetRecorder()
                , new SaveDelegate(PreProcessData), new SaveDelegate(ValidateParams), new SaveToDBDelegate(SaveData)
                , new ProcessErrMsg(ErrHandler), new ProcessErrMsg(ErrHandler)))
            {
                // Reached only when Save returns true; setting DialogResult closes the modal form.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            CancelAndCloseHandler();
        }

        private void CancelAndCloseHandler()
        {
            // Must come before DialogResult is set, because that starts FormClosing, which would
            // otherwise prompt to save.
            this.immediateClose = true;
            this.bindingSource1.CancelEdit();
            if (this.bindingSource1.DataSource is DataTable)
            {
                (this.bindingSource1.DataSource as DataTable).RejectChanges();
            }
            this.DialogResult = DialogResult.Cancel;
        }

        private bool IsCancelClose()
        {
            List<BindingSource> liBs = new List<BindingSource>();
            liBs.Add(this.bindingSource1);
            // The result becomes e.Cancel, so true keeps the form open; PreProcess ends the
            // current edit so SaveModify sees the edited values.
            return SaveModifyCls.SaveModify(new EventHandler(PreProcess), liBs, manager, new object[] { null }
                , new SaveDelegate(PreProcessData), new SaveDelegate(ValidateParams), new SaveToDBDelegate(SaveData)
                , new ProcessErrMsg(ErrHandler), new ProcessErrMsg(ErrHandler), SoftEnvironment.ErrMsg.GetRecorder());
        }

        private void PreProcess(object sender, EventArgs e)
        {
            this.bindingSource1.EndEdit();
        }

        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.textEdit1;
            this.CancelAndCloseMethod = new ShortCutDelegate(CancelAndCloseHandler);
            this.SaveMethod = new ShortCutDelegate(SaveAndCloseHandler);
            this.labelControl1.ForeColor = mustFillFontColor;
        }

        protected override void LoadSetting()
        {
            if (this.bs != null)
            {
                // 与调用方共用表和当前位置；父类树用一份副本
                this.bindingSource1.DataSource = this.bs.DataSource;
                this.bindingSource1.Position = this.bs.Position;
            }
            else
            {
                // Without a caller, the form edits its own copy of the categories loaded from the
                // BLL.
                this.bindingSource1.DataSource = BllManager.CustTypeBLL.GetCustTypes();
            }
            // The parent tree reads this copy, so edits to bindingSource1 do not show in it; it is
            // taken before manager.Add runs, and it assumes the data source is a DataTable.
            this.bindingSource2.DataSource = (this.bindingSource1.DataSource as DataTable).Copy();
            if (this.active == 0)
            {
                // Only for new categories (active is 0); in edit mode the row at the caller's
                // position is edited.
                this.manager.Add(this.bindingSource1, this.textEdit1);
            }
            if (this.parentID != null)
            {
                this.popupContainerEdit1.EditValue = this.parentID;
            }
            this.popupContainerEdit1.Refresh();
            this.isLoad = true;
        }

        private bool PreProcessData(object[] needParams, ValidateOperResult errMsg)
        {
            this.bindingSource1.EndEdit();
            // The whole table is passed, not the current row, so ValidateTable and Update cover
            // every changed row.
            needParams[0] = this.bindingSource1.DataSource;
            return true;
        }

        private bool ValidateParams(object[] needParams, ValidateOperResult errMsg)
        {
            return BllManager.CustTypeBLL.ValidateTable(needParams[0] as CustomerTypeDataTable, errMsg);
        }

        private bool SaveData(object[] needParams)
        {
            // Always reports success; any exception from Update is not caught here.
            BllManager.CustTypeBLL.Update(needParams[0] as DataTable);
            return true;
        }

        private void ErrHandler(ValidateOperResult errMsg)
        {
            // Only the first recorded message is shown, even when several errors were recorded.
            if (errMsg.HasError())
            {
                errMsg.ShowFirstMessage();
            }
        }
    }
}
