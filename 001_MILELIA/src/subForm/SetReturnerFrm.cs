/*
 * Records who signed a bill back by writing the chosen employee's EmpID into BillReturnEmpID on
 * the caller's current row. The caller's BindingSource.Current must be a DataRowView, because both
 * LoadSetting and OK cast it. Only that in-memory row changes; nothing is saved here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 签回：选择签回人，记到当前单据上（调用者随后设为已签回并保存）
    /// </summary>
    public partial class SetReturnerFrm : TemplateFrm
    {
        private readonly BindingSource delSource;

        /// <param name="delBindingSource">单据数据源，签回人写到它的当前单据</param>
        public SetReturnerFrm(BindingSource delBindingSource)
        {
            InitializeComponent();
            delSource = delBindingSource;
        }

        protected override void LoadSetting()
        {
            cmbReturner.DataSource = BllManager.EmpBLL.GetEmployees();
            cmbReturner.DisplayMember = "EmpName";
            cmbReturner.ValueMember = "EmpID";
            // Throws if the source has no current row, so the caller must position it on a bill
            // first.
            DataRow row = ((DataRowView)delSource.Current).Row;
            // Preselection order: the returner already on the bill, then the logged-in user's
            // employee, otherwise the combo's own default.
            if (!row.IsNull("BillReturnEmpID"))
                cmbReturner.SelectedValue = row["BillReturnEmpID"];
            else if (SoftEnvironment.CurrentUser != null && !SoftEnvironment.CurrentUser.IsEmpIDNull())
                cmbReturner.SelectedValue = SoftEnvironment.CurrentUser.EmpID;
            isLoad = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Guards against no selection, for example an empty employee list. It shows a message
            // and keeps the dialog open.
            if (!(cmbReturner.SelectedValue is Guid))
            {
                MessageBox.Show("请选择签回人");
                return;
            }
            ((DataRowView)delSource.Current).Row["BillReturnEmpID"] = cmbReturner.SelectedValue;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
