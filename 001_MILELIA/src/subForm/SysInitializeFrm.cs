/*
 * Asks for confirmation using the chosen option's text, then calls ClearData to delete every row
 * of the bill tables in one transaction on the business connection. For the full option it also
 * deletes every row of the other business tables in that same transaction. Only after that commit
 * are employees pruned through EmpBLL, keeping those whose EmpID an operator references. Any error
 * is shown in a message box and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;

namespace MILELIA.subForm
{
    /// <summary>
    /// 系统初始化：确认后清空业务数据库中的单据，或全部业务数据；系统设置库（设置、操作员、权限）不动，我方信息保留。
    /// </summary>
    public partial class SysInitializeFrm : TemplateFrm
    {
        /// <summary>只清单据时清空的表（明细在前）</summary>
        private static readonly string[] billTables = { "DeliveryDetail", "Delivery" };
        /// <summary>清全部时另外清空的表；雇员另行处理</summary>
        private static readonly string[] otherTables = { "CustomerPrice", "Customer", "CustomerType", "Product", "ProductType", "Warehouse", "BaseInfo" };

        public SysInitializeFrm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The selected radio button's caption is repeated in the confirmation so the user sees
            // exactly what will be removed.
            RadioButton choice = rbAll.Checked ? rbAll : rbBills;
            if (XtraMessageBox.Show(choice.Text + "\r\n清除后不能恢复，确定要初始化吗？", "系统初始化",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            try
            {
                ClearData(rbAll.Checked);
                XtraMessageBox.Show("系统初始化完成!");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 在一个事务中清空各表；清全部时雇员只留下操作员所对应的
        /// </summary>
        private static void ClearData(bool all)
        {
            // Tables are cleared in list order, with the bill tables first and then otherTables in
            // the order they are declared.
            List<string> tables = new List<string>(billTables);
            if (all)
                tables.AddRange(otherTables);
            DbConnection conn = ConnectionBase.BusinessDataConnection;
            conn.Open();
            try
            {
                // If any DELETE throws, the transaction is disposed without Commit, so every
                // delete is rolled back, and the finally block still closes the connection.
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    foreach (string table in tables)
                    {
                        using (DbCommand cmd = conn.CreateCommand())
                        {
                            cmd.Transaction = tran;
                            cmd.CommandText = "DELETE FROM [" + table + "]";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
            finally
            {
                conn.Close();
            }
            // A bills-only run stops here and leaves employees untouched.
            if (!all)
                return;
            // Collects the EmpID of every operator that has one, and these employees survive.
            List<Guid> operatorEmps = new List<Guid>();
            foreach (UsersRow user in SysConfigManager.UsersBLL.GetUsers().Rows)
                if (!user.IsEmpIDNull())
                    operatorEmps.Add(user.EmpID);
            EmployeeDataTable emps = BllManager.EmpBLL.GetEmployees();
            // Select() returns a separate array, so rows can be marked deleted while iterating.
            // Delete only marks each row until Update sends the changes.
            foreach (EmployeeRow emp in emps.Select())
                if (!operatorEmps.Contains(emp.EmpID))
                    emp.Delete();
            // This update runs after the earlier commit and outside its transaction, so the tables
            // above are already empty whatever happens here.
            BllManager.EmpBLL.Update(emps);
        }
    }
}
