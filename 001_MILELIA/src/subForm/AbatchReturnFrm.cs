/*
 * Lists the delivery bills not yet signed back and signs back the ones the user ticks, one at a
 * time or all together, through the delivery BLL. The table is read when the form loads and gets
 * an extra Checked column that is never saved. Rows already returned, and rows signed back here,
 * are removed from that table, so the grid shows only open bills. Customer names in the grid come
 * from a customer table that is loaded the first time one is needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLogicLayer;
using DevExpress.XtraEditors;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 批量签回：列出未签回的送货单，勾选多张后一次签回
    /// </summary>
    public partial class AbatchReturnFrm : TemplateFrm
    {
        /// <summary>
        /// 勾选列：只加在窗体读出的表里，不保存
        /// </summary>
        private const string CheckColumn = "Checked";
        /// <summary>
        /// Customer table loaded on the first customer cell drawn and kept for the life of the
        /// form.
        /// </summary>
        private CustomerDataTable custs;

        public AbatchReturnFrm()
        {
            InitializeComponent();
        }

        protected override void LoadSetting()
        {
            DeliveryDataTable table = BllManager.DelBLL.GetDeliveries();
            // New rows start unticked, with false rather than null.
            table.Columns.Add(new DataColumn(CheckColumn, typeof(bool)) { DefaultValue = false });
            // 只列出未签回的单据（表不整体保存，移出的行不影响数据库）
            foreach (DataRow row in table.Select("IsReturned = true"))
            {
                // Select returned a separate array, so removing rows here does not disturb the
                // loop.
                table.Rows.Remove(row);
            }
            this.delBindingSource.DataSource = table;
            // Newest delivery date first.
            this.delBindingSource.Sort = "DeliveryDate DESC";
            this.colCustID.Caption = SoftEnvironment.CustCaption;
            this.colBillNO.Caption = SoftEnvironment.DelBillCaption + "号";
            this.colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDeliveryDate.DisplayFormat.FormatString = SoftEnvironment.SysConfig.DateFormat;
            this.colEntireAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEntireAmount.DisplayFormat.FormatString = SoftEnvironment.SysConfig.MoneyFormat;
            // 与送货查询的批量签回同一权限
            this.btnReturn.Enabled = SoftEnvironment.GetRight(SoftEnvironment.CurrentUser.UserID, "送货管理", "送货开单", RightType.Accounting);
            this.isLoad = true;
        }

        /// <summary>
        /// 全选或全不选当前列出的单据
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            this.gridView1.CloseEditor();
            // Only the rows the binding source currently lists are ticked.
            foreach (DataRowView view in this.delBindingSource.List)
            {
                view.Row[CheckColumn] = this.chkAll.Checked;
            }
        }

        /// <summary>
        /// 逐张签回勾选的单据，最后说明签回了几张以及 BLL 拒绝的原因
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit, so a tick just made counts in the filter below.
            this.gridView1.CloseEditor();
            this.delBindingSource.EndEdit();
            DeliveryDataTable table = (DeliveryDataTable)this.delBindingSource.DataSource;
            DataRow[] rows = table.Select(CheckColumn + " = true");
            if (rows.Length == 0)
            {
                XtraMessageBox.Show("请先勾选要签回的单据！");
                return;
            }
            int count = 0;
            List<string> refusals = new List<string>();
            foreach (DataRow row in rows)
            {
                // Each bill is signed back on its own, so one refusal does not stop the rest.
                if (BllManager.DelBLL.SetReturnStatus(true, row, SoftEnvironment.ErrMsg.GetRecorder(), true))
                {
                    // 已签回的单据移出列表
                    table.Rows.Remove(row);
                    count++;
                }
                else
                {
                    // A refused bill stays in the list, and the messages from
                    // ErrMsg.ValidateRecord are kept for the closing report.
                    SoftEnvironment.ErrMsg.ValidateRecord.ForEach(item => refusals.Add(item.Message));
                }
            }
            // For example, if two of three ticked bills are signed back, the box reads 签回了2张单据。
            // followed by the refusal message for the third.
            refusals.Insert(0, "签回了" + count + "张单据。");
            XtraMessageBox.Show(string.Join("\r\n", refusals));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 客户列显示客户名称
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.colCustID && e.Value is Guid)
            {
                // Customers added after this load are not seen while this form stays open.
                if (this.custs == null)
                {
                    this.custs = BllManager.CustBLL.GetCustomers();
                }
                CustomerRow row = this.custs.FindByCustID((Guid)e.Value);
                // An ID with no matching customer shows blank.
                e.DisplayText = row == null ? "" : row.CustName;
            }
        }
    }
}
