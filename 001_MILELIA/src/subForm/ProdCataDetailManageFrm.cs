/*
 * Edits one product category row in a dialog. bindingSource1 holds the category table being
 * edited, either the caller's table or one loaded from ProdTypeBLL, and bindingSource2 holds a
 * copy of it that feeds the parent-picker tree in the popup. Saving hands manager.Save the
 * PreProcessData, ValidateParams and SaveData delegates, which share one object[] slot, while
 * cancelling rejects the table's changes. On closing, the current row's CataID is stored so the
 * caller can read it through CurrentSelectID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MILELIA.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using static DataEntity.DataCollect;
using BusinessLogicLayer;
namespace MILELIA.subForm
{
    public partial class ProdCataDetailManageFrm : TemplateFrm
    {
        /// <summary>
        /// When 0, LoadSetting passes bindingSource1 and textEdit1 to manager.Add; any other value
        /// skips that call.
        /// </summary>
        private int active = 0;
        /// <summary>
        /// Set in FormClosing to the CataID of bindingSource1's current row, or null when there is
        /// no current row.
        /// </summary>
        private Guid? currentSelectID = null;
        /// <summary>
        /// The caller's BindingSource; when set, bindingSource1 uses the same DataSource object, so
        /// edits land in the caller's table.
        /// </summary>
        private BindingSource bs = null;
        /// <summary>
        /// Set by CancelAndCloseHandler so FormClosing skips the IsCancelClose prompt once changes
        /// are rejected; FormClosing resets it to false.
        /// </summary>
        private bool immediateClose = false;
        /// <summary>
        /// Preset into the parent editor by LoadSetting when it is not null.
        /// </summary>
        private Guid? parentID = null;
        MaterialsManageBase manager = new MaterialsManageBase();
        public ProdCataDetailManageFrm()
        {
            InitializeComponent();
        }
        public ProdCataDetailManageFrm(BindingSource import, int active, Guid? parentCataID)
        {
            InitializeComponent();
            bs = import;
            this.active = active;
            this.parentID = parentCataID;
        }
        public Guid? CurrentSelectID
        {
            get
            {
                return currentSelectID;
            }
            set
            {
                currentSelectID = value;
            }
        }
        /// <summary>
        /// Null when bindingSource1's DataSource is not a DataTable, because of the as-cast.
        /// </summary>
        public DataTable CurrentSourceTable
        {
            get
            {
                return this.bindingSource1.DataSource as DataTable;
            }
        }
        private void ProdCataDetailManageFrm_Load(object sender, EventArgs e)
        {
        }
        private void ProdCataDetailManageFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.immediateClose)
            {
                this.immediateClose = false;
                if (this.bindingSource1.Current != null && this.bindingSource1.Current is DataRowView)
                {
                    currentSelectID = ((this.bindingSource1.Current as DataRowView).Row as ProductTypeRow).CataID;
                }
                else
                {
                    currentSelectID = null;
                }
            }
            else
            {
                // When IsCancelClose returns true the form stays open and currentSelectID keeps
                // its old value.
                e.Cancel = IsCancelClose();
                if (!e.Cancel)
                {
                    if (this.bindingSource1.Current != null && this.bindingSource1.Current is DataRowView)
                    {
                        currentSelectID = ((this.bindingSource1.Current as DataRowView).Row as ProductTypeRow).CataID;
                    }
                    else
                    {
                        currentSelectID = null;
                    }
                }
            }
        }

        private void bindingSource1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Adding through the DataView creates the row inside the bound table rather than as a
            // detached object.
            DataRowView row = (this.bindingSource1.List as DataView).AddNew();
            ProductTypeRow newData = (row.Row as ProductTypeRow);
            // Each new category gets a fresh key and Guid.Empty as parent before it reaches the
            // editors.
            newData.CataID = Guid.NewGuid();
            newData.ParentCataID = Guid.Empty;

            e.NewObject = row;
        }

        private void popupContainerEdit1_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            // An empty parent shows blank text; a Guid with no matching row also shows blank.
            if (e.EditValue == null || DBNull.Value.Equals(e.EditValue))
            {
                e.DisplayText = "";
                return;
            }
            // EditValue must be a Guid here; treeList1_Click stores the node's CataID value.
            Guid id = (Guid)e.EditValue;
            // If bindingSource2 is not a non-empty ProductTypeDataTable, DisplayText is left
            // unchanged.
            if (bindingSource2.DataSource is ProductTypeDataTable
                && ((bindingSource2.DataSource as ProductTypeDataTable).Count > 0))
            {
                ProductTypeRow found = (bindingSource2.DataSource as ProductTypeDataTable).FindByCataID(id);
                e.DisplayText = found != null ? found.CataName : "";
            }
        }

        private void treeList1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
            // Click carries no coordinates, so the hit test uses the current mouse position
            // converted to tree coordinates; a click on empty space finds no node and leaves the
            // selection as it was.
            DevExpress.XtraTreeList.TreeListHitInfo info = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));
            if (info.Node != null)
            {
                this.treeList1.FocusedNode = info.Node;
                // The OnPropertyChanged binding pushes this value into ParentCataID of
                // bindingSource1's current row.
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
            // The one-slot array is filled by PreProcessData with the table that ValidateParams
            // and SaveData read.
            if (manager.Save(new object[] { null } , SoftEnvironment.ErrMsg.GetRecorder()
                , new SaveDelegate(this.PreProcessData)
                , new SaveDelegate(ValidateParams)
                , new SaveToDBDelegate(SaveData)
                , new ProcessErrMsg(this.PreProcessDataErrHandler)
                , new ProcessErrMsg(this.ValidateDataErrHandler)))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            CancelAndCloseHandler();
        }
        private void CancelAndCloseHandler()
        {
            // Set before DialogResult, because setting DialogResult on a modal form starts
            // FormClosing.
            this.immediateClose = true;
            this.bindingSource1.CancelEdit();
            // RejectChanges reverts every pending change in the table, including the caller's
            // other edits when bs was supplied.
            if (this.bindingSource1.DataSource is DataTable)
            {
                (this.bindingSource1.DataSource as DataTable).RejectChanges();
            }
            this.DialogResult = DialogResult.Cancel;
        }
        private bool IsCancelClose()
        {
            // The sources SaveModify checks for unsaved changes.
            List<BindingSource> liBs = new List<BindingSource>();
            liBs.Add(this.bindingSource1);
            return SaveModifyCls.SaveModify(new EventHandler(PreProcess)
                                      , liBs, manager
                                      , new object[] { null }
                                      , new SaveDelegate(PreProcessData), new SaveDelegate(ValidateParams), new SaveToDBDelegate(SaveData)
                                      , new ProcessErrMsg(PreProcessDataErrHandler), new ProcessErrMsg(ValidateDataErrHandler)
                                      , SoftEnvironment.ErrMsg.GetRecorder());
        }
        private void PreProcess(object sender, EventArgs e)
        {
            // Commits the pending edit so SaveModify sees it.
            this.bindingSource1.EndEdit();
        }
        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.textEdit1;
            this.CancelAndCloseMethod = new ShortCutDelegate(CancelAndCloseHandler);
            this.SaveMethod = new ShortCutDelegate(SaveAndCloseHandler);
            // Marks the name as a required field.
            this.labelControl1.ForeColor = mustFillFontColor;
        }
        protected override void LoadSetting()
        {
            this.manager.SetControlEditDelegate = new SetControlEditStatus(SetMenuStatus);
            if (this.bs != null)
            {
                this.bindingSource1.DataSource = this.bs.DataSource;
                // Copying Position makes the caller's selected row the one being edited.
                this.bindingSource1.Position = this.bs.Position;
                // The tree gets a snapshot, so unsaved edits in bindingSource1 do not appear in
                // the picker.
                this.bindingSource2.DataSource = (this.bs.DataSource as DataTable).Copy();
            }
            else
            {
                this.bindingSource1.DataSource = BllManager.ProdTypeBLL.GetProdCatalogs();
                this.bindingSource2.DataSource = (this.bindingSource1.DataSource as DataTable).Copy();
            }
            if (this.active == 0)
            {
                this.manager.Add(this.bindingSource1, this.textEdit1);
            }
            if (this.parentID != null)
            {
                this.popupContainerEdit1.EditValue = this.parentID;

            }
            // Redraws the editor so QueryDisplayText runs again, now that bindingSource2 is
            // filled.
            this.popupContainerEdit1.Refresh();
            this.isLoad = true;
        }
        protected override void FirstOpenSubFrm()
        {
            base.FirstOpenSubFrm();
        }

        /// <summary>
        /// Commits the edit and puts the table into needParams[0] for the later delegates.
        /// </summary>
        private bool PreProcessData(object[] needParams, ValidateOperResult errMsg)
        {
            this.bindingSource1.EndEdit();
            // 清空的父类存为 Guid.Empty，与新分类一样是顶层分类
            if (this.bindingSource1.Current is DataRowView rowView && rowView.Row.IsNull("ParentCataID")) rowView.Row["ParentCataID"] = Guid.Empty;
            needParams[0] = this.bindingSource1.DataSource;
            return true;
        }
        private bool ValidateParams(object[] needParams, ValidateOperResult errMsg)
        {
            // The errMsg argument is ignored; errors go to the recorder from SoftEnvironment.
            return BllManager.ProdTypeBLL.ValidateTable(needParams[0] as ProductTypeDataTable, SoftEnvironment.ErrMsg.GetRecorder());
        }
        private bool SaveData(object[] needParams)
        {
            // Passes the whole table, so every changed row in it is sent, not just the edited
            // category.
            BllManager.ProdTypeBLL.Update(needParams[0] as DataTable);
            return true;
        }

        private void PreProcessDataErrHandler(ValidateOperResult errMsg)
        {
            // Shows only the first recorded error.
            if (errMsg.HasError())
            {
                errMsg.ShowFirstMessage();
            }
        }
        private void ValidateDataErrHandler(ValidateOperResult errMsg)
        {
            if (errMsg.HasError())
            {
                errMsg.ShowFirstMessage();
            }
        }
        private void SetMenuStatus(EditStatus status)
        {

        }
    }
}
