/*
 * Lets the user pick one customer or supplier from a grid over a private view of the caller's
 * list, narrowing it as they type. Each keystroke sets the grid's non-column filter across five
 * columns. OK or a double-click copies the focused row's CustID into CurrentSelectedID and closes
 * with OK, while Cancel clears it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 选择客户（或供应商）：按名称、助记码、编号、联系人或电话查找，双击或“确定”选定
    /// </summary>
    public partial class SelectCustFrm : TemplateFrm
    {
        private readonly BindingSource custSource;

        /// <param name="custList">客户列表</param>
        /// <param name="organizationType">0 为客户，1 为供应商</param>
        public SelectCustFrm(BindingSource custList, int organizationType)
        {
            InitializeComponent();
            custSource = custList;
            // An organizationType of 0 uses the configured customer caption; any other value shows
            // 供应商.
            Text = "选择" + (organizationType == 0 ? SoftEnvironment.CustCaption : "供应商");
        }

        /// <summary>
        /// 选定的客户ID；没有选定时为 null
        /// </summary>
        public Guid? CurrentSelectedID { get; private set; }

        protected override void LoadSetting()
        {
            // 另建一个视图，查找时不影响调用者的客户数据源
            gridControl1.DataSource = new DataView((custSource.DataSource as DataTable) ?? (custSource.List as DataView).Table);
            isLoad = true;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // The text is escaped the same way as a LIKE pattern. Only an empty box clears the
            // filter and shows every row.
            string searchText = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            gridView1.ActiveFilter.NonColumnFilter = searchText.Length == 0 ? ""
                : string.Format("CustName LIKE '%{0}%' OR CustABC LIKE '%{0}%' OR CustNO LIKE '%{0}%' OR CustLinkMan LIKE '%{0}%' OR CustPhone LIKE '%{0}%'", searchText);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CustomerRow row = gridView1.GetFocusedDataRow() as CustomerRow;
            // With no focused data row, for example when the filter leaves the grid empty, the
            // click is ignored and the dialog stays open.
            if (row == null)
                return;
            CurrentSelectedID = row.CustID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CurrentSelectedID = null;
            DialogResult = DialogResult.Cancel;
        }
    }
}
