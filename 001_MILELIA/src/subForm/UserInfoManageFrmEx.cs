/*
 * Edits operators and the rights each one holds on every module and function. LoadSetting adds one
 * checkbox column per right, loads the employees and users, and binds the edit boxes to the
 * current user row. Whenever the current user changes, ShowRights shows that user's rights table.
 * Each table is built once from UserRight and kept in rightTables, so ticks made for several users
 * survive switching between them. SaveData validates and saves the users first and then writes
 * every cached rights table back. Deleting goes to the database at once, and closing asks to save
 * only when a value really differs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.SysConfig;

namespace MILELIA.subForm
{
    /// <summary>
    /// 操作员：用户名、密码、对应的雇员，以及每个“模块|功能”上的权限（UserRight 中有一行即有该权限）。
    /// 主窗口按查看权限显示各项，各窗体按其余权限启用按钮。
    /// </summary>
    public partial class UserInfoManageFrmEx : TemplateFrm
    {
        /// <summary>主窗口各项的模块和功能（每组第一个是模块），与各控件 Tag 的“模块|功能”一致</summary>
        private static readonly string[][] functions = {
            new[] { "送货管理", "送货开单", "送货查询", "退货管理", "批量回单", "对 账 单" },
            new[] { "基础信息", "客户信息", "客户分类", "供 应 商", "产品信息", "产品分类", "仓库信息", "雇员信息", "字典信息" },
            new[] { "统计报表", "今日销售汇总", "本月销售汇总", "年度销售汇总", "销售开单汇总表(按客户)", "销售开单汇总表(按产品)",
                "销售开单汇总表(按客户+产品)", "销售开单汇总表(按业务员)", "销售开单汇总表(按业务员+月份)", "销售开单汇总表(按车号)",
                "销售开单汇总表(按车号+月份)", "销售开单汇总表(按产品分类)", "销售开单汇总表(按产品分类+月份)",
                "销售开单汇总表(按客户+月份)", "销售开单汇总表(按业务员+产品)" },
            new[] { "系统设置", "系统设置", "开单设置", "我方信息", "操 作 员", "数据备份", "数据恢复", "系统初始化" } };

        /// <summary>权限名，下标即 RightType 的值（同义名取同一个值）</summary>
        private static readonly string[] rightNames = { "View", "Add", "Modify", "Delete", "Accounting", "Check", "Canceled", "Print" };
        /// <summary>
        /// Runs parallel to rightNames: caption i labels column rightNames[i]. Both arrays must
        /// keep the same length and order, because RightTable and SaveRights use (int)RightType as
        /// the index into rightNames.
        /// </summary>
        private static readonly string[] rightCaptions = { "查看", "新增", "修改", "删除", "签回", "完结", "作废", "打印" };

        /// <summary>
        /// Stays null until LoadSetting runs, which the FormClosing handler checks.
        /// </summary>
        private UsersDataTable users;
        /// <summary>已显示过的操作员的权限表：每行一个模块功能，每个权限一个是否列</summary>
        private readonly Dictionary<Guid, DataTable> rightTables = new Dictionary<Guid, DataTable>();

        public UserInfoManageFrmEx()
        {
            InitializeComponent();
        }

        protected override void LoadSetting()
        {
            // The column field names are the rightNames, so they match the bool columns that
            // RightTable creates.
            for (int i = 0; i < rightNames.Length; i++)
                viewRights.Columns.AddVisible(rightNames[i], rightCaptions[i]).Width = 45;
            // One employee table feeds both the lookup editor and repositoryEmp.
            lookUpEmp.Properties.DataSource = repositoryEmp.DataSource = BllManager.EmpBLL.GetEmployees();
            users = SysConfigManager.UsersBLL.GetUsers();
            usersSource.DataSource = users;
            // OnPropertyChanged writes every keystroke into the row at once, which is why Changed
            // compares values rather than trusting RowState.
            txtUserName.DataBindings.Add("EditValue", usersSource, "UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPassword.DataBindings.Add("Text", usersSource, "Password", true, DataSourceUpdateMode.OnPropertyChanged);
            lookUpEmp.DataBindings.Add("EditValue", usersSource, "EmpID", true, DataSourceUpdateMode.OnPropertyChanged);
            ShowRights();
            isLoad = true;
        }

        private UsersRow CurrentRow
        {
            // Null when the list is empty or the current item is not a DataRowView.
            get { return usersSource.Current is DataRowView ? (UsersRow)((DataRowView)usersSource.Current).Row : null; }
        }

        private void usersSource_CurrentChanged(object sender, EventArgs e)
        {
            ShowRights();
        }

        private void ShowRights()
        {
            // Commits a pending checkbox edit into the previous user's table before the grid's
            // data source is replaced, so the last click is kept.
            viewRights.UpdateCurrentRow();
            UsersRow user = CurrentRow;
            // A deleted user gets no grid, because btnDelete_Click has already dropped its cached
            // table.
            gridRights.DataSource = user == null || user.RowState == DataRowState.Deleted ? null : RightTable(user);
        }

        /// <summary>
        /// 操作员的权限表，第一次用时按 UserRight 建立（不在列表中的模块功能加在后面）
        /// </summary>
        private DataTable RightTable(UsersRow user)
        {
            DataTable table;
            // Cached by UserID, so a second visit shows the edited table, not a fresh read.
            if (rightTables.TryGetValue(user.UserID, out table))
                return table;
            table = new DataTable();
            table.Columns.Add("ModuleName");
            table.Columns.Add("FunctionName");
            foreach (string name in rightNames)
                table.Columns.Add(name, typeof(bool)).DefaultValue = false;
            // Index 0 of each group is the module, so the first group yields five rows that share
            // it as ModuleName.
            foreach (string[] group in functions)
                for (int i = 1; i < group.Length; i++)
                    table.Rows.Add(group[0], group[i]);
            // A user that was just added has no UserRight rows in the database, so the query is
            // skipped.
            if (user.RowState != DataRowState.Added)
            {
                foreach (UserRightRow right in SysConfigManager.RightBLL.GetUserRightByUser(user.UserID).Rows)
                {
                    RightType type;
                    // Names that fail to parse, or parse to a value outside rightNames, are
                    // ignored; FindRow appends pairs that are not in functions.
                    if (Enum.TryParse(right.RightName, out type) && (int)type >= 0 && (int)type < rightNames.Length)
                        FindRow(table, right.ModuleName, right.FunctionName)[rightNames[(int)type]] = true;
                }
            }
            // Every row becomes Unchanged, so loaded ticks and appended rows do not count as edits
            // in Changed.
            table.AcceptChanges();
            rightTables[user.UserID] = table;
            return table;
        }

        /// <summary>
        /// Linear search. An unknown pair is appended with all rights false, taken from the column
        /// defaults.
        /// </summary>
        private static DataRow FindRow(DataTable table, string module, string function)
        {
            foreach (DataRow row in table.Rows)
                if ((string)row["ModuleName"] == module && (string)row["FunctionName"] == function)
                    return row;
            return table.Rows.Add(module, function);
        }

        /// <summary>
        /// 把权限表写回 UserRight：去掉取消的权限，加上新给的权限
        /// </summary>
        private static void SaveRights(Guid userID, DataTable table)
        {
            // Each ticked box becomes a key "module|function|index"; for example, Add ticked on a
            // row gives index 1.
            HashSet<string> wanted = new HashSet<string>();
            foreach (DataRow row in table.Rows)
                for (int i = 0; i < rightNames.Length; i++)
                    if ((bool)row[rightNames[i]])
                        wanted.Add(row["ModuleName"] + "|" + row["FunctionName"] + "|" + i);
            UserRightDataTable rights = SysConfigManager.RightBLL.GetUserRightByUser(userID);
            // Select() returns a copy without deleted rows, so rows can be deleted during the
            // loop. An existing row whose key is in wanted is kept, and its key is removed from
            // the set. Unparseable rows, unticked rights and a second copy of the same key are
            // deleted.
            foreach (UserRightRow right in rights.Select())
            {
                RightType type;
                if (!Enum.TryParse(right.RightName, out type) || !wanted.Remove(right.ModuleName + "|" + right.FunctionName + "|" + (int)type))
                    right.Delete();
            }
            // Keys still left are new rights; parts[2] is turned back into an index to pick the
            // stored right name.
            foreach (string key in wanted)
            {
                string[] parts = key.Split('|');
                rights.Rows.Add(userID, parts[0], parts[1], rightNames[int.Parse(parts[2])]);
            }
            SysConfigManager.RightBLL.Update(rights);
            // Marks the grid table unchanged after the write so that HasChanges no longer reports
            // it.
            table.AcceptChanges();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            UsersRow row = (UsersRow)users.NewRow();
            // A new UserID is assigned at once because rightTables is keyed by it even before the
            // user is saved.
            row.UserID = Guid.NewGuid();
            row.Password = "";
            users.Rows.Add(row);
            // Moving to the new row raises CurrentChanged, so ShowRights builds an empty table for
            // it.
            usersSource.Position = usersSource.Count - 1;
            txtUserName.Focus();
        }

        /// <summary>
        /// 删除当前操作员及其权限（立即从库中删除）
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            UsersRow row = CurrentRow;
            if (row == null)
                return;
            if (XtraMessageBox.Show("确定要删除当前操作员吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            Guid userID = row.UserID;
            bool saved = row.RowState != DataRowState.Added;
            // The cache entry is dropped first so SaveData will not write rights for this user.
            rightTables.Remove(userID);
            // Drops any pending binding edit before the row is deleted.
            usersSource.CancelEdit();
            row.Delete();
            // Deleting an Added row removes it from the table, so nothing reaches the database.
            if (!saved)
                return;
            // The user's rights are deleted before the user row itself.
            UserRightDataTable rights = SysConfigManager.RightBLL.GetUserRightByUser(userID);
            foreach (DataRow right in rights.Select())
                right.Delete();
            SysConfigManager.RightBLL.Update(rights);
            SysConfigManager.UsersBLL.Delete(row);
        }

        /// <summary>
        /// 保存操作员和权限：新操作员先经 UsersBLL 验证（用户名不能为空，也不能重复）
        /// </summary>
        private bool SaveData()
        {
            // Pushes pending edits from the text boxes and the grid into their rows before
            // validation.
            usersSource.EndEdit();
            viewRights.UpdateCurrentRow();
            // Validation runs before any write; on failure nothing is saved and only the first
            // message is shown.
            if (!SysConfigManager.UsersBLL.ValidateTable(users, SoftEnvironment.ErrMsg.GetRecorder()))
            {
                SoftEnvironment.ErrMsg.ShowFirstMessage();
                return false;
            }
            // Users are written before rights, so a new user exists by the time its rights are
            // added.
            SysConfigManager.UsersBLL.Update(users);
            foreach (KeyValuePair<Guid, DataTable> pair in rightTables)
                SaveRights(pair.Key, pair.Value);
            // SoftEnvironment 只缓存一个操作员的权限：问一次别的操作员，下次问当前操作员时它就重新读取
            SoftEnvironment.GetRight(Guid.Empty, "", "", RightType.View);
            return true;
        }

        /// <summary>
        /// 表中是否有真正的改动（绑定把原值写回时行也成为已修改）
        /// </summary>
        private static bool Changed(DataTable table)
        {
            // Re-entering the same name leaves the row Modified with equal values, so the loop
            // finds no change.
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Deleted)
                    return true;
                if (row.RowState == DataRowState.Modified)
                    foreach (DataColumn column in table.Columns)
                        if (!Equals(row[column, DataRowVersion.Original], row[column]))
                            return true;
            }
            return false;
        }

        private bool HasChanges()
        {
            usersSource.EndEdit();
            viewRights.UpdateCurrentRow();
            if (Changed(users))
                return true;
            foreach (DataTable table in rightTables.Values)
                if (Changed(table))
                    return true;
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
                XtraMessageBox.Show("保存成功！主窗口在重新启动程序后按新的权限显示。");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UserInfoManageFrmEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            // users is null if the form closes before LoadSetting has run.
            if (users == null || !HasChanges())
                return;
            DialogResult answer = XtraMessageBox.Show("数据已修改，是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // The form stays open on Cancel or when a Yes save fails validation; No closes it and
            // discards the edits.
            e.Cancel = answer == DialogResult.Cancel || (answer == DialogResult.Yes && !SaveData());
        }
    }
}
