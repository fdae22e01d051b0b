/*
 * Editable grid of all employees, where add, modify, delete and save are all routed through one
 * GridListManager. LoadSetting binds the employee table and builds that manager.
 * SetShortCutsMethod relies on the manager already being assigned.
 */
using System;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 雇员信息管理：列表中新增、修改、删除、保存
    /// </summary>
    public partial class EmployeeManageFrm : TemplateFrm
    {
        private GridListManager list;

        public EmployeeManageFrm()
        {
            InitializeComponent();
        }

        protected override void LoadSetting()
        {
            this.bindingSource1.DataSource = BllManager.EmpBLL.GetEmployees();
            // The callback writes a fresh Guid into EmpID, a key the grid shows no column for.
            this.list = new GridListManager(this.bindingSource1, this.gridView1, this.colEmpName, BllManager.EmpBLL,
                row => row["EmpID"] = Guid.NewGuid());
            this.isLoad = true;
        }

        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.gridControl1;
            // Passing by ref lets the manager assign its handlers into the inherited shortcut
            // fields themselves.
            this.list.SetShortCuts(ref this.AddMethod, ref this.ModifyMethod, ref this.DeleteMethod, ref this.SaveMethod);
        }

        private void btnAdd_Click(object sender, EventArgs e) { this.list.Add(); }
        private void btnModify_Click(object sender, EventArgs e) { this.list.Modify(); }
        private void btnDelete_Click(object sender, EventArgs e) { this.list.Delete(); }
        private void btnSave_Click(object sender, EventArgs e) { this.list.Save(); }
        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }

        private void EmployeeManageFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A true result keeps the form open.
            e.Cancel = this.list.IsCancelClose();
        }
    }
}
