/*
 * Builds one combo box per filter column, filled with the distinct values of that column in
 * fromTable, and then runs the summary query for the default period. Query joins sqlPre, a chain
 * of " AND" conditions and sqlBack into one parameterized statement. It keeps the returned table
 * in result and rebuilds the grid columns from it, giving summary columns a numeric format and a
 * Sum footer and letting merge columns merge equal cells. ShowReport passes a copy of result to a
 * FastReport template for preview or print, so it depends on Query having already filled result,
 * which LoadSetting guarantees.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using BusinessLogicLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FastReport;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 销售开单汇总表（按产品、客户+产品、产品分类、产品分类+月份、业务员+产品）：选择期间和筛选条件，
    /// 在业务库执行 sqlPre + 条件 + sqlBack，表格中合计汇总字段、合并相同的合并字段，按模板预览或打印
    /// </summary>
    public partial class SummaryFrm : TemplateFrm
    {
        /// <summary>
        /// summaryFields and formatTypes are parallel lists, so the display format for
        /// summaryFields[i] is chosen by formatTypes[i].
        /// </summary>
        private readonly List<string> summaryFields, mergeFields;
        private readonly List<int> formatTypes;
        /// <summary>
        /// sqlPre must end at a point where " AND (...)" conditions may follow, and sqlBack carries
        /// on after them. fromTable is the source that filter values are read from and must hold
        /// the filter columns.
        /// </summary>
        private readonly string templatePath, sqlPre, sqlBack, fromTable;
        /// <summary>
        /// 筛选编辑器及其对应的 fromTable 列名
        /// </summary>
        private readonly List<KeyValuePair<string, ComboBoxEdit>> filterEdits = new List<KeyValuePair<string, ComboBoxEdit>>();
        /// <summary>
        /// 当前的汇总结果
        /// </summary>
        private DataTable result;

        public SummaryFrm(string title, List<string> lstSummaryField, List<string> lstMergeField, List<int> formatTypes,
            SummaryType sumType, string templatePath, string sqlPre, string sqlBack, string fromTable)
        {
            InitializeComponent();
            this.Text = title;
            this.summaryFields = lstSummaryField;
            this.mergeFields = lstMergeField;
            this.formatTypes = formatTypes;
            this.templatePath = templatePath;
            this.sqlPre = sqlPre;
            this.sqlBack = sqlBack;
            this.fromTable = fromTable;
            // Today.AddDays(1 - Today.Day) steps back to the first of the month, so on the 17th it
            // subtracts 16 days. The default period therefore runs from the month's first day to
            // today.
            this.dateStart.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            this.dateEnd.DateTime = DateTime.Today;
        }

        /// <summary>
        /// 可选的筛选条件：{ 标题, fromTable 中的列名 }
        /// </summary>
        protected virtual string[,] Filters
        {
            // The column names in this list go straight into SQL text in LoadSetting and Query, so
            // each one must exist in fromTable and be usable in the summary query's conditions.
            get { return new[,] { { SoftEnvironment.CustCaption, "CustName" }, { "产品分类", "ProdType" }, { SoftEnvironment.ProdCaption, "ProdName" } }; }
        }

        /// <summary>
        /// 建筛选编辑器（下拉列出该列已有的值，空为全部），再按默认期间（本月）汇总
        /// </summary>
        protected override void LoadSetting()
        {
            string[,] filters = Filters;
            // The label and editor pairs are inserted ahead of the query button, in filter order.
            int index = this.flowLayoutPanel1.Controls.IndexOf(this.btnQuery);
            for (int i = 0; i < filters.GetLength(0); i++)
            {
                string column = filters[i, 1];
                ComboBoxEdit edit = new ComboBoxEdit { Name = "cmb" + column, Width = 110 };
                edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
                // The empty first item stands for "all", and Query adds no condition when it is
                // selected.
                edit.Properties.Items.Add("");
                // Column and table names are formatted into the SQL text, while the chosen filter
                // values are later passed as parameters.
                foreach (DataRow row in SummaryQueryBLL.Query(string.Format("SELECT DISTINCT {0} FROM {1} WHERE {0} IS NOT NULL ORDER BY {0}", column, this.fromTable)).Rows)
                {
                    edit.Properties.Items.Add(row[0].ToString());
                }
                LabelControl label = new LabelControl { Text = filters[i, 0] + "：", Margin = new System.Windows.Forms.Padding(8, 8, 0, 0) };
                this.flowLayoutPanel1.Controls.Add(label);
                this.flowLayoutPanel1.Controls.Add(edit);
                // Add always puts a control last, and SetChildIndex moves it to index. For
                // example, with btnQuery at 2, the first label goes to 2, its editor to 3 and the
                // button to 4, and the next pair then takes 4 and 5.
                this.flowLayoutPanel1.Controls.SetChildIndex(label, index++);
                this.flowLayoutPanel1.Controls.SetChildIndex(edit, index++);
                this.filterEdits.Add(new KeyValuePair<string, ComboBoxEdit>(column, edit));
                // Only the last editor gets a flow break, so the filter row ends there and the
                // controls after it start a new line.
                this.flowLayoutPanel1.SetFlowBreak(edit, i == filters.GetLength(0) - 1);
            }
            // Running the first query here means result is never null when the preview or print
            // shortcuts call ShowReport.
            Query();
            this.isLoad = true;
        }

        protected override void SetShortCutsMethod()
        {
            this.FocusedControl = this.gridControl1;
            this.PreviewMethod = () => ShowReport(false);
            this.PrintMethod = () => ShowReport(true);
        }

        /// <summary>
        /// 按所选期间（含首尾两天）和筛选条件汇总，结果显示在表格中
        /// </summary>
        private void Query()
        {
            // The end bound is the day after the chosen end date with "<", so the whole end day is
            // included. For example, a period of 1 Mar to 17 Mar gives >= 1 Mar 00:00 and < 18 Mar
            // 00:00. The '?' markers are positional, so values in args must follow the order of
            // the clauses.
            StringBuilder where = new StringBuilder(" AND (DeliveryDate >= ?) AND (DeliveryDate < ?)");
            List<object> args = new List<object> { this.dateStart.DateTime.Date, this.dateEnd.DateTime.Date.AddDays(1) };
            foreach (KeyValuePair<string, ComboBoxEdit> filter in this.filterEdits)
            {
                string value = filter.Value.Text.Trim();
                // A blank or whitespace-only choice adds neither a clause nor a parameter.
                if (value.Length == 0) continue;
                where.Append(" AND (" + filter.Key + " = ?)");
                args.Add(value);
            }
            this.result = SummaryQueryBLL.Query(this.sqlPre + where + this.sqlBack, args.ToArray());
            // The table name is what the report template sees once ShowReport registers the data.
            this.result.TableName = "Summary";
            // Columns are rebuilt on every query because the result's column set comes from the
            // SQL and not from the designer.
            this.gridView1.Columns.Clear();
            foreach (DataColumn dc in this.result.Columns)
            {
                GridColumn col = this.gridView1.Columns.AddVisible(dc.ColumnName, dc.ColumnName);
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.AllowMerge = this.mergeFields.Contains(dc.ColumnName) ? DefaultBoolean.True : DefaultBoolean.False;
                // A column that is not in summaryFields gets no numeric format and no footer
                // total.
                int i = this.summaryFields.IndexOf(dc.ColumnName);
                if (i < 0) continue;
                // formatTypes must have at least as many entries as summaryFields, because it is
                // read at the same index.
                string format = Format(this.formatTypes[i]);
                col.DisplayFormat.FormatType = FormatType.Numeric;
                col.DisplayFormat.FormatString = format;
                // The footer sums the whole column and wraps the field format in a composite
                // string, so "0.00" becomes "{0:0.00}".
                col.Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, dc.ColumnName, "{0:" + format + "}"));
            }
            this.gridControl1.DataSource = this.result;
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// 汇总字段的显示格式：0 数量，1 金额，2 重量，3 长度
        /// </summary>
        private static string Format(int formatType)
        {
            // Code 0 and any unknown code both fall through to the quantity format.
            switch (formatType)
            {
                case 1: return SoftEnvironment.SysConfig.MoneyFormat;
                case 2: return SoftEnvironment.SysConfig.AllWeightFormat;
                case 3: return SoftEnvironment.SysConfig.AllLengthFormat;
                default: return SoftEnvironment.SysConfig.QuantityFormat;
            }
        }

        /// <summary>
        /// 用模板预览或打印当前的汇总结果；报表参数 Title、StartDate、EndDate 为标题和期间
        /// </summary>
        private void ShowReport(bool print)
        {
            DataSet data = new DataSet("SummaryData");
            // A DataTable can belong to only one DataSet, so a copy is added here. result stays
            // free of this DataSet and can be reported again.
            data.Tables.Add(this.result.Copy());
            using (Report report = new Report())
            {
                // The template is loaded fresh on each call, and the report is disposed when the
                // using block ends.
                report.Load(this.templatePath);
                report.RegisterData(data);
                report.SetParameterValue("Title", this.Text);
                // These are the dates the user picked, so EndDate is the last day included and not
                // the exclusive bound that Query uses.
                report.SetParameterValue("StartDate", this.dateStart.DateTime.Date);
                report.SetParameterValue("EndDate", this.dateEnd.DateTime.Date);
                if (print) report.Print();
                else report.Show();
            }
        }

        /// <summary>
        /// Reruns the query with the current period and filter choices.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e) { Query(); }
        private void btnPreview_Click(object sender, EventArgs e) { ShowReport(false); }
        private void btnPrint_Click(object sender, EventArgs e) { ShowReport(true); }
        private void btnClose_Click(object sender, EventArgs e) { this.Close(); }
    }
}
