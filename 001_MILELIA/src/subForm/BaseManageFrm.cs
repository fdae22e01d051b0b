/*
 * Edits every dictionary type in one place. The whole dictionary table is loaded once into a
 * binding source, and the type list on the left only changes the row filter, so edits to several
 * types stay pending in the same table until saved. All grid editing is delegated to
 * GridListManager, which is built with a callback that stamps new rows with a Guid and the
 * selected type. Buttons, shortcut keys and the closing check all go through that one manager,
 * which in turn calls MaterialsManageBase for the workflow and the BLL for validation and writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 字典信息管理：左边选类型（单位、颜色、包装……），右边列出该类型的条目，新增、修改、删除、保存
    /// </summary>
    public partial class BaseManageFrm : TemplateFrm
    {
        /// <summary>
        /// 字典的类型，即 BaseInfoType 的值
        /// </summary>
        private static readonly string[] baseInfoTypes = { "单位", "颜色", "包装", "材质", "送货车号", "送货方式", "付款方式", "地区" };
        /// <summary>
        /// Created in LoadSetting, so SetShortCutsMethod and the button handlers depend on
        /// LoadSetting having run first.
        /// </summary>
        private GridListManager list;

        public BaseManageFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前选中的类型
        /// </summary>
        private string CurrentType
        {
            get { return this.listBoxTypes.SelectedItem as string; }
        }

        protected override void LoadSetting()
        {
            this.bindingSource1.DataSource = BllManager.BaseBLL.GetData();
            // Runs for each new grid row, so the row takes whatever type is selected at the moment
            // it is added.
            this.list = new GridListManager(this.bindingSource1, this.gridView1, this.colBaseContent, BllManager.BaseBLL, row =>
            {
                row["BaseInfoID"] = Guid.NewGuid();
                row["BaseInfoType"] = CurrentType;
            });
            this.listBoxTypes.Items.AddRange(baseInfoTypes);
            // Setting the index raises SelectedIndexChanged, which applies the first filter; the
            // items and the data source must already be in place at this point.
            this.listBoxTypes.SelectedIndex = 0;
            this.isLoad = true;
        }

        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.gridControl1;
            // The four shortcut delegates are passed by reference, so the manager assigns its own
            // methods directly into the form's fields.
            this.list.SetShortCuts(ref this.AddMethod, ref this.ModifyMethod, ref this.DeleteMethod, ref this.SaveMethod);
        }

        /// <summary>
        /// The pending cell value is committed before the filter changes; otherwise the edited row
        /// could be filtered out while it still holds an open edit.
        /// </summary>
        private void listBoxTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 条目都在同一张表里，换类型只换过滤条件，未保存的改动保留到保存
            this.gridView1.CloseEditor();
            this.bindingSource1.EndEdit();
            // For example, selecting 颜色 gives the filter BaseInfoType = '颜色'.
            this.bindingSource1.Filter = "BaseInfoType = '" + CurrentType + "'";
        }

        private void btnAdd_Click(object sender, EventArgs e) { this.list.Add(); }
        private void btnModify_Click(object sender, EventArgs e) { this.list.Modify(); }
        private void btnDelete_Click(object sender, EventArgs e) { this.list.Delete(); }
        private void btnSave_Click(object sender, EventArgs e) { this.list.Save(); }
        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }

        private void BaseManageFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A true result from the manager cancels the close.
            e.Cancel = this.list.IsCancelClose();
        }
    }

    /// <summary>
    /// 列表式资料窗体（字典、产品、雇员、仓库）共用的编辑：表格绑定 BLL 的表，
    /// 新增、修改、删除、保存与关闭前询问都经 MaterialsManageBase，验证和保存经 BLL
    /// </summary>
    public class GridListManager
    {
        private readonly MaterialsManageBase manager = new MaterialsManageBase();
        private readonly BindingSource source;
        private readonly GridView view;
        private readonly GridColumn editColumn;
        private readonly BLLBase bll;

        /// <param name="source">绑定 BLL 返回的表</param>
        /// <param name="view">显示该表的表格</param>
        /// <param name="editColumn">新增、修改时打开编辑器的列（名称）</param>
        /// <param name="bll">该表的 BLL</param>
        /// <param name="initRow">新行的默认值（主键等）</param>
        public GridListManager(BindingSource source, GridView view, GridColumn editColumn, BLLBase bll, Action<DataRow> initRow)
        {
            this.source = source;
            this.view = view;
            this.editColumn = editColumn;
            this.bll = bll;
            // The new row is created through the bound DataView, so it belongs to the same table.
            // It is stamped by initRow before the grid sees it, which gives it its key and type
            // from the start.
            source.AddingNew += (s, e) =>
            {
                DataRowView row = (source.List as DataView).AddNew();
                initRow(row.Row);
                e.NewObject = row;
            };
        }

        /// <summary>
        /// 绑定的表
        /// </summary>
        public DataTable Table
        {
            // Assumes the binding source lists a DataView, which holds when its DataSource is a
            // DataTable.
            get { return (this.source.List as DataView).Table; }
        }

        /// <summary>
        /// 设置快捷键：F7 新增、F4 修改、F5 删除、F1 保存
        /// </summary>
        public void SetShortCuts(ref ShortCutDelegate add, ref ShortCutDelegate modify, ref ShortCutDelegate delete, ref ShortCutDelegate save)
        {
            add = Add;
            modify = Modify;
            delete = Delete;
            save = () => Save();
        }

        /// <summary>
        /// 新增一行并编辑其名称
        /// </summary>
        public void Add()
        {
            // Commits any open cell edit before a new row is added.
            this.view.CloseEditor();
            this.manager.Add(this.source, this.view.GridControl);
            Edit();
        }

        /// <summary>
        /// 允许修改时编辑当前行的名称
        /// </summary>
        public void Modify()
        {
            this.manager.Modify(this.source, this.bll);
            // The name editor opens only when the manager reports the Editing state; otherwise the
            // row is left untouched.
            if (this.manager.CurrentStatus == EditStatus.Editing)
            {
                Edit();
            }
        }

        private void Edit()
        {
            this.view.FocusedColumn = this.editColumn;
            this.view.ShowEditor();
        }

        /// <summary>
        /// 确认后删除当前行（立即从数据库删除）
        /// </summary>
        public void Delete()
        {
            this.view.CloseEditor();
            this.manager.Delete(this.source, this.bll, null);
        }

        /// <summary>
        /// 验证并保存表中全部改动；验证不通过时显示原因，返回 false
        /// </summary>
        public bool Save()
        {
            // The callbacks share the one-slot array: PreProcessData stores the bound table in
            // slot 0, and ValidateParams and SaveData read it from there. ShowErr is supplied for
            // both error callbacks.
            return this.manager.Save(new object[1], SoftEnvironment.ErrMsg.GetRecorder(), PreProcessData, ValidateParams, SaveData, ShowErr, ShowErr);
        }

        /// <summary>
        /// 关闭前有改动时询问是否保存；返回 true 表示不关闭
        /// </summary>
        public bool IsCancelClose()
        {
            // The close check reuses the same callbacks as Save, plus an EndEdit handler and the
            // single binding source to inspect for changes.
            return SaveModifyCls.SaveModify((s, e) => EndEdit(), new List<BindingSource> { this.source }, this.manager, new object[1],
                PreProcessData, ValidateParams, SaveData, ShowErr, ShowErr, SoftEnvironment.ErrMsg.GetRecorder());
        }

        /// <summary>
        /// The grid editor is closed before the binding source ends its edit, so a value still
        /// being typed reaches the row.
        /// </summary>
        private void EndEdit()
        {
            this.view.CloseEditor();
            this.source.EndEdit();
        }

        private bool PreProcessData(object[] needParams, ValidateOperResult errMsg)
        {
            EndEdit();
            // The whole table is passed, not only the filtered rows, so a save covers every type
            // at once.
            needParams[0] = Table;
            return true;
        }

        private bool ValidateParams(object[] needParams, ValidateOperResult errMsg)
        {
            return this.bll.ValidateTable(needParams[0] as DataTable, errMsg);
        }

        private bool SaveData(object[] needParams)
        {
            this.bll.Update(needParams[0] as DataTable);
            return true;
        }

        private static void ShowErr(ValidateOperResult errMsg)
        {
            // Shows a message only when something was recorded, since both error paths arrive
            // here.
            if (errMsg.HasError())
            {
                errMsg.ShowFirstMessage();
            }
        }
    }
}
