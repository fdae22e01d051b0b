/*
 * Builds a DataView.RowFilter string for delivery or return bills from the customer, bill number,
 * date range and product chosen in the dialog. LoadSetting fills both combo boxes from private
 * views of the caller's lists and leaves both dates unticked. btnOK_Click joins each active
 * condition with AND, stores the result in Filter and closes with OK. A chosen product is turned
 * into a set of bill IDs by querying detail rows through BllManager. Filter is only assigned on
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 查询单据：按客户、单号、送货日期和产品组成送货单数据源的过滤条件
    /// </summary>
    public partial class SearchBillFrm : TemplateFrm
    {
        private readonly BindingSource prodSource, custSource;
        private readonly int delType;

        /// <param name="prodSource">产品列表</param>
        /// <param name="custSource">客户列表</param>
        /// <param name="delType">0 为送货单，1 为退货单</param>
        public SearchBillFrm(BindingSource prodSource, BindingSource custSource, int delType)
        {
            InitializeComponent();
            this.prodSource = prodSource;
            this.custSource = custSource;
            this.delType = delType;
        }

        /// <summary>
        /// 过滤条件（DataView.RowFilter 的写法），“确定”后有效
        /// </summary>
        public string Filter { get; private set; }

        protected override void LoadSetting()
        {
            Fill(cmbCust, custSource, "CustName", "CustID");
            Fill(cmbProd, prodSource, "ProdName", "ProdID");
            // The start date defaults to one month before today, but it stays unticked, so it only
            // counts once the user checks it.
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpFrom.Checked = dtpTo.Checked = false;
            isLoad = true;
        }

        /// <summary>下拉框列出数据源的行（另建视图，不影响调用者）</summary>
        private static void Fill(ComboBox box, BindingSource source, string display, string value)
        {
            box.DisplayMember = display;
            box.ValueMember = value;
            // The view is built over the underlying table, whether the source wraps a DataTable or
            // a DataView, and is sorted by the display column. This keeps the caller's
            // BindingSource position and filter untouched. Index -1 means no customer or product
            // filter until one is picked.
            box.DataSource = new DataView((source.DataSource as DataTable) ?? (source.List as DataView).Table, "", display, DataViewRowState.CurrentRows);
            box.SelectedIndex = -1;
        }

        private static string GuidEquals(string column, Guid id)
        {
            // RowFilter has no Guid literal, so the text form is converted, giving for example
            // CustID = CONVERT('<id>', 'System.Guid').
            return column + " = CONVERT('" + id + "', 'System.Guid')";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The sign of EntireAmount separates deliveries (>= 0) from returns (< 0). This
            // condition is always present, so Filter is never empty.
            List<string> parts = new List<string> { delType == (int)DeliveryType.Delivery ? "EntireAmount >= 0.00" : "EntireAmount < 0.00" };
            if (cmbCust.SelectedValue is Guid)
                parts.Add(GuidEquals("CustID", (Guid)cmbCust.SelectedValue));
            if (txtBillNO.Text.Trim().Length > 0)
                parts.Add("BillNO LIKE '%" + txtBillNO.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'");
            if (dtpFrom.Checked)
                parts.Add("DeliveryDate >= #" + dtpFrom.Value.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#");
            if (dtpTo.Checked)
                parts.Add("DeliveryDate < #" + dtpTo.Value.Date.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#");
            if (cmbProd.SelectedValue is Guid)
            {
                // 含此产品的单据
                List<string> bills = BllManager.DelDetailBLL.GetBillItemsByProdID((Guid)cmbProd.SelectedValue).Rows.Cast<DataRow>()
                    .Where(r => !r.IsNull("BillID")).Select(r => (Guid)r["BillID"]).Distinct().Select(id => GuidEquals("BillID", id)).ToList();
                // Null BillIDs are skipped and duplicates are removed. When the product is in no
                // bill, BillID IS NULL keeps the expression valid instead of producing an empty OR
                // group.
                parts.Add(bills.Count == 0 ? "BillID IS NULL" : "(" + string.Join(" OR ", bills) + ")");
            }
            // For example, a delivery with a customer and start date gives "EntireAmount >= 0.00
            // AND CustID = CONVERT(...) AND DeliveryDate >= #..#".
            Filter = string.Join(" AND ", parts);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
