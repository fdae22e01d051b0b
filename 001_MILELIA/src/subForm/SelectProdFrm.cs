/*
 * Lets the user pick one product from a grid over a private view of the caller's product list,
 * narrowing it as they type. The unit and pack columns show names through lookup editors fed by
 * the caller's sources. OK or a double-click stores the focused row's ProdID in CurrentSelectedID
 * and closes with OK, while Cancel clears it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MILELIA.Common;
using static DataEntity.DataCollect;

namespace MILELIA.subForm
{
    /// <summary>
    /// 选择产品：按名称、助记码、编号或条码查找，双击或“确定”选定
    /// </summary>
    public partial class SelectProdFrm : TemplateFrm
    {
        private readonly BindingSource prodSource, unitSource, packSource;

        public SelectProdFrm(BindingSource prod, BindingSource unit, BindingSource pack)
        {
            InitializeComponent();
            prodSource = prod;
            unitSource = unit;
            packSource = pack;
        }

        /// <summary>
        /// 选定的产品ID；没有选定时为 null
        /// </summary>
        public Guid? CurrentSelectedID { get; private set; }

        protected override void LoadSetting()
        {
            // The lookups map the stored BaseInfoID in ProdUnit and ProdPack to the BaseContent
            // text.
            unitEdit.DataSource = unitSource;
            packEdit.DataSource = packSource;
            // 另建一个视图，查找时不影响调用者的产品数据源
            gridControl1.DataSource = new DataView((prodSource.DataSource as DataTable) ?? (prodSource.List as DataView).Table);
            isLoad = true;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled and [, % and * are bracketed so they match literally. Only an
            // empty box removes the filter.
            string searchText = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            gridView1.ActiveFilter.NonColumnFilter = searchText.Length == 0 ? ""
                : string.Format("ProdName LIKE '%{0}%' OR ProdABC LIKE '%{0}%' OR ProdNO LIKE '%{0}%' OR Barcode LIKE '%{0}%'", searchText);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ProductRow row = gridView1.GetFocusedDataRow() as ProductRow;
            // With no focused data row, for example an empty filtered grid, nothing happens and
            // the dialog stays open.
            if (row == null)
                return;
            CurrentSelectedID = row.ProdID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CurrentSelectedID = null;
            DialogResult = DialogResult.Cancel;
        }
    }
}
