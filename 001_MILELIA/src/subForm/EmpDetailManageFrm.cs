/*
 * Dialog that creates one employee from the typed name. On save it builds a row in the caller's
 * employee table, validates it, adds it to that table and persists it through EmpBLL. It then
 * exposes the new ID through CurrentSelectID and closes with OK. The caller's BindingSource must
 * wrap an EmployeeDataTable, because the save casts its DataSource to that type.
 */
using System;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 新增一个雇员；保存后返回他的ID
    /// </summary>
    public partial class EmpDetailManageFrm : TemplateFrm
    {
        private readonly BindingSource source;

        /// <param name="empSource">调用者的雇员数据源，新的雇员加到它的表中</param>
        /// <param name="empID">要修改的雇员（调用者只新增，传 null）</param>
        /// <param name="active">0 为新增</param>
        public EmpDetailManageFrm(BindingSource empSource, Guid? empID, int active)
        {
            InitializeComponent();
            source = empSource;
            Text = "新增" + SoftEnvironment.SalesManCaption;
        }

        /// <summary>
        /// 保存的雇员ID；没有保存时为 null
        /// </summary>
        public Guid? CurrentSelectID { get; private set; }

        protected override void SetShortCutsMethod()
        {
            FocusedControl = txtContent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            EmployeeDataTable table = (EmployeeDataTable)source.DataSource;
            EmployeeRow row = table.NewEmployeeRow();
            row.EmpID = Guid.NewGuid();
            // Surrounding spaces are trimmed, so "  Li " is validated and stored as "Li".
            row.EmpName = txtContent.Text.Trim();
            // Validation runs before Rows.Add, so a rejected row is never attached to the caller's
            // table, and the dialog stays open.
            if (!BllManager.EmpBLL.Validate(row, SoftEnvironment.ErrMsg.GetRecorder()))
            {
                SoftEnvironment.ErrMsg.ShowFirstMessage();
                return;
            }
            table.Rows.Add(row);
            BllManager.EmpBLL.Update(row);
            // Set only after Update, so it stays null on cancel or rejected input.
            CurrentSelectID = row.EmpID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
