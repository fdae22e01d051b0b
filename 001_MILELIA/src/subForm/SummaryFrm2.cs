/*
 * Reuses SummaryFrm's query, grid and report unchanged, only swapping the filter list so the combo
 * boxes filter on the customer, salesman and car number columns of fromTable.
 */
using System.Collections.Generic;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 销售开单汇总表（按客户、客户+月份、业务员、业务员+月份、车号、车号+月份）：与 SummaryFrm 相同，
    /// 筛选条件为客户、业务员和送货车号
    /// </summary>
    public partial class SummaryFrm2 : SummaryFrm
    {
        public SummaryFrm2(string title, List<string> lstSummaryField, List<string> lstMergeField, List<int> formatTypes,
            SummaryType sumType, string templatePath, string sqlPre, string sqlBack, string fromTable)
            : base(title, lstSummaryField, lstMergeField, formatTypes, sumType, templatePath, sqlPre, sqlBack, fromTable)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every column named here must exist in fromTable, where LoadSetting reads its distinct
        /// values, and must be accepted in the summary query's AND conditions.
        /// </summary>
        protected override string[,] Filters
        {
            get { return new[,] { { SoftEnvironment.CustCaption, "CustName" }, { SoftEnvironment.SalesManCaption, "SalesMan" }, { SoftEnvironment.DelCarNOCaption, "CarNO" } }; }
        }
    }
}
