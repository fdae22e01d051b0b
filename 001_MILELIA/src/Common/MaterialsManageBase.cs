/*
 * Drives the edit lifecycle of a bound data form. MaterialsManageBase keeps the current
 * EditStatus, and through SetControlEidtStatus calls the form's SetControlEditDelegate after every
 * Add, Modify, Delete, CancelEdit or successful Save, so the form can enable its controls. Save
 * chains three caller-supplied delegates and stops at the first failure. SaveModifyCls reuses Save
 * and CancelEdit when a form with pending table changes is closing. Business-rule messages go
 * through the shared SoftEnvironment.ErrMsg recorder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraEditors;

namespace MILELIA.Common
{
    /// <summary>
    /// 保存前的预处理或数据验证，失败时返回 false，原因记在 errMsg 中
    /// </summary>
    public delegate bool SaveDelegate(object[] needParams, ValidateOperResult errMsg);

    /// <summary>
    /// 把数据写入数据库
    /// </summary>
    public delegate bool SaveToDBDelegate(object[] needParams);

    /// <summary>
    /// 处理预处理或验证失败的消息
    /// </summary>
    public delegate void ProcessErrMsg(ValidateOperResult errMsg);

    /// <summary>
    /// 按编辑状态设置窗体控件
    /// </summary>
    public delegate void SetControlEditStatus(EditStatus status);

    /// <summary>
    /// 单据、资料编辑的状态管理：新增、修改、删除、取消、保存，每次状态改变都通知窗体。
    /// </summary>
    public class MaterialsManageBase
    {
        /// <summary>
        /// Starts as None; only SetControlEidtStatus changes it.
        /// </summary>
        private EditStatus currentStatus = EditStatus.None;

        /// <summary>
        /// 当前的编辑状态
        /// </summary>
        public EditStatus CurrentStatus
        {
            get { return currentStatus; }
        }

        /// <summary>
        /// 状态改变时调用的窗体方法
        /// </summary>
        public SetControlEditStatus SetControlEditDelegate { get; set; }

        /// <summary>
        /// 设置编辑状态并通知窗体
        /// </summary>
        public void SetControlEidtStatus(EditStatus status)
        {
            // The field is updated before the callback, so the form's handler already sees the new
            // CurrentStatus.
            currentStatus = status;
            if (SetControlEditDelegate != null)
                SetControlEditDelegate(status);
        }

        /// <summary>
        /// 新增一行（由数据源的 AddingNew 填写默认值），进入新增状态
        /// </summary>
        public void Add(BindingSource source, Control focusControl)
        {
            try
            {
                source.AddNew();
            }
            catch (ArgumentException)
            {
                // Mono：AddingNew 中已由 DataView.AddNew 加入的新行，BindingSource 还要再加一次而抛出；新行已在列表中
            }
            // 新行在列表末尾；Mono 的 BindingSource.AddNew 不会移到新行
            source.Position = source.Count - 1;
            // The status changes only after the new row exists and is current, so the form's
            // handler sees that row.
            SetControlEidtStatus(EditStatus.AddNew);
            if (focusControl != null)
                focusControl.Focus();
        }

        /// <summary>
        /// 业务允许修改当前行时进入修改状态，否则显示原因
        /// </summary>
        public void Modify(BindingSource source, BLLBase bll)
        {
            // Returns silently when nothing is selected or the current item is not a DataRowView.
            DataRow row = CurrentRow(source);
            if (row == null)
                return;
            // GetRecorder clears the shared recorder first, so ShowFirstMessage shows the reason
            // CanModify has just recorded.
            if (bll.CanModify(row, SoftEnvironment.ErrMsg.GetRecorder()))
                SetControlEidtStatus(EditStatus.Editing);
            else
                SoftEnvironment.ErrMsg.ShowFirstMessage();
        }

        /// <summary>
        /// 确认后删除当前行；未保存的新行只是撤销。相关数据源中未保存的改动一并撤销。
        /// </summary>
        public void Delete(BindingSource source, BLLBase bll, BindingSource[] related)
        {
            DataRow row = CurrentRow(source);
            if (row == null
                || XtraMessageBox.Show("确定要删除当前记录吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // A row added but never saved has nothing to delete in the database, so undoing all
            // pending changes is enough and CanDelete is never asked.
            if (row.RowState == DataRowState.Added)
            {
                CancelEdit(source, related);
                return;
            }
            if (!bll.CanDelete(row, SoftEnvironment.ErrMsg.GetRecorder()))
            {
                SoftEnvironment.ErrMsg.ShowFirstMessage();
                return;
            }
            // Ends any pending edit on the current row, then marks it Deleted before bll.Delete
            // receives it.
            source.CancelEdit();
            row.Delete();
            bll.Delete(row);
            // Discards unsaved edits in the related sources only; the main source's table is not
            // rolled back here.
            RejectChanges(related);
            SetControlEidtStatus(EditStatus.None);
        }

        /// <summary>
        /// 放弃数据源及相关数据源中所有未保存的改动，回到浏览状态
        /// </summary>
        public void CancelEdit(BindingSource source, BindingSource[] related)
        {
            // CancelEdit ends the pending row edit. RejectChanges then returns the whole table to
            // its last accepted state, which also removes rows added since then.
            source.CancelEdit();
            RejectChanges(new BindingSource[] { source });
            RejectChanges(related);
            SetControlEidtStatus(EditStatus.None);
        }

        /// <summary>
        /// 依次预处理、验证、保存；前两步失败时交给相应的消息处理方法。保存成功后回到浏览状态。
        /// </summary>
        public bool Save(object[] needParams, ValidateOperResult errMsg, SaveDelegate preProcess, SaveDelegate validate,
            SaveToDBDelegate save, ProcessErrMsg preProcessErr, ProcessErrMsg validateErr)
        {
            // The same errMsg instance is passed to both steps, so anything preProcess records is
            // still there when validate runs unless a delegate clears it.
            if (!preProcess(needParams, errMsg))
            {
                preProcessErr(errMsg);
                return false;
            }
            if (!validate(needParams, errMsg))
            {
                validateErr(errMsg);
                return false;
            }
            // A failed save calls no error delegate and leaves the status unchanged, so the form
            // stays in its editing mode.
            if (!save(needParams))
                return false;
            SetControlEidtStatus(EditStatus.None);
            return true;
        }

        private static DataRow CurrentRow(BindingSource source)
        {
            // No current item, or an item that is not a DataRowView, gives null, which every
            // caller treats as nothing to do.
            DataRowView view = source.Current as DataRowView;
            return view == null ? null : view.Row;
        }

        private static void RejectChanges(IEnumerable<BindingSource> sources)
        {
            if (sources == null)
                return;
            foreach (BindingSource bs in sources)
            {
                // Finds the DataTable either bound directly or behind a DataView; sources bound to
                // anything else are skipped.
                DataTable table = bs.DataSource as DataTable;
                if (table == null && bs.List is DataView)
                    table = (bs.List as DataView).Table;
                if (table != null)
                    table.RejectChanges();
            }
        }
    }

    /// <summary>
    /// 关闭窗体前询问是否保存改动
    /// </summary>
    public static class SaveModifyCls
    {
        /// <summary>
        /// 数据有改动时询问：保存（保存失败则不关闭）、不保存（撤销改动）、取消（不关闭）。
        /// 返回 true 表示窗体不应关闭。
        /// </summary>
        public static bool SaveModify(EventHandler preProcess, List<BindingSource> sources, MaterialsManageBase manager,
            object[] needParams, SaveDelegate preProcessData, SaveDelegate validate, SaveToDBDelegate save,
            ProcessErrMsg preProcessErr, ProcessErrMsg validateErr, ValidateOperResult errMsg)
        {
            // preProcess runs before the change check with a null sender, so anything it writes
            // into the rows counts as a change.
            if (preProcess != null)
                preProcess(null, EventArgs.Empty);
            bool changed = false;
            // A source counts as changed when its list is a DataView whose table has pending
            // changes; GetChanges returns null when there are none.
            foreach (BindingSource bs in sources)
            {
                DataView view = bs.List as DataView;
                if (view != null && view.Table.GetChanges() != null)
                    changed = true;
            }
            // With nothing changed, returns false and closing goes on without asking.
            if (!changed)
                return false;
            switch (XtraMessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // Returns the inverse of Save, so a failed save keeps the form open.
                    return !manager.Save(needParams, errMsg, preProcessData, validate, save, preProcessErr, validateErr);
                case DialogResult.No:
                    // The first source is treated as the main one, and all sources including it
                    // are rolled back. The list cannot be empty here, because changed needed at
                    // least one entry.
                    manager.CancelEdit(sources[0], sources.ToArray());
                    return false;
                default:
                    // Cancel, or closing the box, keeps the form open.
                    return true;
            }
        }
    }
}
