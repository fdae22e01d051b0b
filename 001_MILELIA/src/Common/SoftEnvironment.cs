/*
 * Holds program-wide state shared by the forms: the logged-in user, configuration tables cached in
 * static fields on first read, and captions looked up by property name. It also keeps a rights
 * cache for one user at a time, pinyin initials and next-number generation. Its delivery rules
 * compute detail weight, amount and cost from configurable formulas. Only DelConfigs has a setter
 * to replace a cached table. CurrentCompanyInfoID, IsPrintConfiged and the number properties query
 * the data layer on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BusinessLogicLayer;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;

namespace MILELIA.Common
{
    /// <summary>
    /// 软件运行环境：当前操作员、系统设置、送货单设置、汇总表配置、各项标题、模板目录，以及开单共用的规则。
    /// 设置在第一次读取时从系统配置库载入。
    /// </summary>
    public static class SoftEnvironment
    {
        #region 操作员、设置

        /// <summary>
        /// 当前操作员
        /// </summary>
        public static UsersRow CurrentUser { get; set; }

        private static SystemConfigRow sysConfig;
        private static DeliveryConfigDataTable delConfigs;
        private static SummarySqlDataTable sumSqlTable;
        private static SummaryFieldsDataTable sumFieldsTable;
        private static MergeFieldsDataTable sumMergesTable;

        /// <summary>
        /// 系统设置
        /// </summary>
        public static SystemConfigRow SysConfig
        {
            // Loaded once and cached; Rows[0] requires at least one row in the config table.
            get { return sysConfig ?? (sysConfig = (SystemConfigRow)SysConfigManager.SysConfigBLL.GetSysConfigTable().Rows[0]); }
        }

        /// <summary>
        /// 送货单设置表（只有一行）
        /// </summary>
        public static DeliveryConfigDataTable DelConfigs
        {
            // The setter replaces the cached table; setting null makes the next read load it
            // again.
            get { return delConfigs ?? (delConfigs = SysConfigManager.DelConfigBLL.GetDeliveryConfigTable()); }
            set { delConfigs = value; }
        }

        /// <summary>
        /// 送货单设置
        /// </summary>
        public static DeliveryConfigRow DelConfig
        {
            // Always the first row of whatever table DelConfigs currently holds, so replacing
            // DelConfigs changes every later rule.
            get { return DelConfigs[0]; }
        }

        /// <summary>
        /// 汇总表的查询语句
        /// </summary>
        public static SummarySqlDataTable SumSqlTable
        {
            // Each summary table is loaded on its first read and kept for the rest of the run.
            get { return sumSqlTable ?? (sumSqlTable = SysConfigManager.SumSqlBLL.GetSqlTables()); }
        }

        /// <summary>
        /// 汇总表的汇总字段
        /// </summary>
        public static SummaryFieldsDataTable SumFieldsTable
        {
            get { return sumFieldsTable ?? (sumFieldsTable = SysConfigManager.SumFieldBLL.GetSummaryFieldsTables()); }
        }

        /// <summary>
        /// 汇总表的合并字段
        /// </summary>
        public static MergeFieldsDataTable SumMergesTable
        {
            get { return sumMergesTable ?? (sumMergesTable = SysConfigManager.SumMergeBLL.GetSummaryMergeTables()); }
        }

        /// <summary>
        /// 是否已注册：授权表中有注册记录时才成立
        /// </summary>
        public static bool IsPrintConfiged
        {
            // Queries the authorization table on every read; any row at all counts.
            get { return SysConfigManager.AuthBLL.GetAuth().Rows.Count > 0; }
        }

        /// <summary>
        /// 当前（第一条）我方企业信息的ID，没有时为 0
        /// </summary>
        public static int CurrentCompanyInfoID
        {
            get
            {
                // Fills a fresh table on every call, so the value is never cached.
                MyInfoDataTable table = new MyInfoDataTable();
                SysConfigManager.MyInfoBLL.Fill(table);
                return table.Rows.Count > 0 ? ((MyInfoRow)table.Rows[0]).ID : 0;
            }
        }

        /// <summary>
        /// 报表模板目录
        /// </summary>
        public static string templateDir = Path.Combine(Application.StartupPath, "reports") + Path.DirectorySeparatorChar;

        /// <summary>
        /// 送货单模板目录
        /// </summary>
        public static string deliveryTemplateDir = templateDir + "delivery" + Path.DirectorySeparatorChar;

        #endregion

        #region 标题

        /// <summary>
        /// Filled once from the caption table on the first lookup and never reloaded.
        /// </summary>
        private static Dictionary<string, string> captions;

        /// <summary>
        /// 从标题表取名为 name 的标题，没有时用默认文字
        /// </summary>
        private static string Caption(string defaultText, [CallerMemberName] string name = null)
        {
            // Rows with a null CaptionText are skipped, and a later duplicate CaptionName
            // overwrites an earlier one.
            if (captions == null)
            {
                captions = new Dictionary<string, string>();
                foreach (CaptionRow row in SysConfigManager.CaptionBLL.GetCaptions().Rows)
                    if (!row.IsNull("CaptionText"))
                        captions[row.CaptionName] = row.CaptionText;
            }
            string text;
            // An empty stored text also falls back to defaultText.
            return captions.TryGetValue(name, out text) && text.Length > 0 ? text : defaultText;
        }

        /// <summary>
        /// CallerMemberName makes the getter's own name the lookup key: CustCaption returns the
        /// stored text for CustCaption, or its default when none is stored.
        /// </summary>
        public static string CustCaption { get { return Caption("客户"); } }
        public static string DelBillCaption { get { return Caption("送货单"); } }
        public static string ReturnBillCaption { get { return Caption("退货单"); } }
        public static string DelCarNOCaption { get { return Caption("送货车号"); } }
        public static string DelNoteCaption { get { return Caption("备注"); } }
        public static string SalesManCaption { get { return Caption("业务员"); } }
        public static string DeliveryCustString1Caption { get { return Caption("自定义文本1"); } }
        public static string DeliveryCustString2Caption { get { return Caption("自定义文本2"); } }
        public static string DeliveryCustNumber1Caption { get { return Caption("自定义数字1"); } }
        public static string DeliveryCustNumber2Caption { get { return Caption("自定义数字2"); } }
        public static string DeliveryCustBool1Caption { get { return Caption("自定义是否1"); } }
        public static string DeliveryCustBool2Caption { get { return Caption("自定义是否2"); } }
        public static string DetailCustString1Caption { get { return Caption("明细文本1"); } }
        public static string DetailCustString2Caption { get { return Caption("明细文本2"); } }
        public static string DetailCustNumber1Caption { get { return Caption("明细数字1"); } }
        public static string DetailCustNumber2Caption { get { return Caption("明细数字2"); } }
        public static string DetailCustBool1Caption { get { return Caption("明细是否1"); } }
        public static string DetailCustBool2Caption { get { return Caption("明细是否2"); } }
        public static string DetailNoteCaption { get { return Caption("备注"); } }
        public static string DetailNote2Caption { get { return Caption("备注2"); } }
        public static string DetailNote3Caption { get { return Caption("备注3"); } }
        public static string DiscountCaption { get { return Caption("优惠"); } }
        public static string ProdCaption { get { return Caption("产品"); } }
        public static string ProdNOCaption { get { return Caption("产品编号"); } }
        public static string ProdABCCaption { get { return Caption("助记码"); } }
        public static string ProdBarcodeCaption { get { return Caption("条码"); } }
        public static string ProdSpecCaption { get { return Caption("规格"); } }
        public static string ProdColorCaption { get { return Caption("颜色"); } }
        public static string PackCaption { get { return Caption("包装"); } }
        public static string ProdMaterialsCaption { get { return Caption("材质"); } }
        public static string ProdWeightCaption { get { return Caption("单重"); } }
        public static string ProdCustInfo1Caption { get { return Caption("产品自定义1"); } }
        public static string ProdCustInfo2Caption { get { return Caption("产品自定义2"); } }
        public static string ProdCustInfo3Caption { get { return Caption("产品自定义3"); } }
        public static string ProdCustInfo4Caption { get { return Caption("产品自定义4"); } }
        public static string ProdCustInfo5Caption { get { return Caption("产品自定义5"); } }
        public static string ProdCustInfo6Caption { get { return Caption("产品自定义6"); } }
        public static string QuantityCaption { get { return Caption("数量"); } }
        public static string Quantity2Caption { get { return Caption("数量2"); } }
        public static string WeightCaption { get { return Caption("重量"); } }
        public static string Weight2Caption { get { return Caption("重量2"); } }
        public static string LengthCaption { get { return Caption("长度"); } }
        public static string Length2Caption { get { return Caption("长度2"); } }

        #endregion

        #region 权限

        /// <summary>
        /// Rights are cached for one user at a time.
        /// </summary>
        private static Guid rightsUser;
        private static UserRightDataTable rights;

        /// <summary>
        /// 操作员在“模块|功能”上是否有该权限：权限表中有这一行（RightName 为权限名，同义的名字算同一权限）
        /// </summary>
        public static bool GetRight(Guid userID, string module, string function, RightType right)
        {
            // Asking for a different userID reloads the table, so alternating between two users
            // reloads on every switch.
            if (rights == null || rightsUser != userID)
            {
                rights = SysConfigManager.RightBLL.GetUserRightByUser(userID);
                rightsUser = userID;
            }
            return HasRight(rights, userID, module, function, right);
        }

        /// <summary>
        /// Takes the table as a parameter, so any rights table can be checked, not only the cached
        /// one.
        /// </summary>
        internal static bool HasRight(UserRightDataTable table, Guid userID, string module, string function, RightType right)
        {
            RightType granted;
            // Module and function names must match exactly (ordinal, case-sensitive). Rows whose
            // RightName does not parse as a RightType are ignored.
            foreach (UserRightRow row in table.Rows)
                if (row.UserID == userID && row.ModuleName == module && row.FunctionName == function
                    && Enum.TryParse(row.RightName, out granted) && granted == right)
                    return true;
            return false;
        }

        #endregion

        #region 拼音首字母、编号

        /// <summary>
        /// GB2312 一级汉字各拼音首字母的起始区位码（最后一个是一级汉字的结尾之后）
        /// </summary>
        private static readonly int[] pinyinStarts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324,
            49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        /// <summary>
        /// 23 letters against 24 start values: letter i covers codes from pinyinStarts[i] up to,
        /// but not including, pinyinStarts[i + 1].
        /// </summary>
        private const string pinyinLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取名称的拼音首字母（大写）；字母、数字照录，GB2312 一级汉字取首字母，其余字符略去
        /// </summary>
        public static string GetChinaCapital(string text)
        {
            StringBuilder sb = new StringBuilder();
            Encoding gb2312 = Encoding.GetEncoding(936);
            // A null text gives an empty string.
            foreach (char c in text ?? "")
            {
                // ASCII letters and digits are upper-cased and kept; other ASCII characters such
                // as spaces and punctuation are dropped.
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                        sb.Append(char.ToUpperInvariant(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // The two bytes combine as first × 256 + second. Characters that do not encode to
                // exactly two bytes get 0, which lies below every start value, so they add
                // nothing.
                int code = bytes.Length == 2 ? bytes[0] * 256 + bytes[1] : 0;
                // A code outside every range adds nothing; at most one range can match.
                for (int i = 0; i < pinyinLetters.Length; i++)
                    if (code >= pinyinStarts[i] && code < pinyinStarts[i + 1])
                        sb.Append(pinyinLetters[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Remember the last number handed out, so repeated reads before anything is saved still
        /// move forward.
        /// </summary>
        private static string lastCustNo, lastProdNo;

        /// <summary>
        /// 下一个客户（供应商）编号，每取一次加一
        /// </summary>
        public static string CurrentCustNo
        {
            get
            {
                // Customer and supplier numbers share one sequence, because both lists feed the
                // same NextNumber call.
                List<string> nos = new List<string>();
                foreach (CustomerRow row in BllManager.CustBLL.GetCustomers().Rows)
                    if (!row.IsNull("CustNO")) nos.Add(row.CustNO);
                foreach (CustomerRow row in BllManager.SupBLL.GetSuppliers().Rows)
                    if (!row.IsNull("CustNO")) nos.Add(row.CustNO);
                // Each get stores and returns a new number, so reading the property has a side
                // effect.
                return lastCustNo = NextNumber(nos, lastCustNo, "0001");
            }
        }

        /// <summary>
        /// 下一个产品编号，每取一次加一
        /// </summary>
        public static string CurrentProdNo
        {
            get
            {
                List<string> nos = new List<string>();
                foreach (ProductRow row in BllManager.ProdBLL.GetProductInfos().Rows)
                    if (!row.IsNull("ProdNO")) nos.Add(row.ProdNO);
                return lastProdNo = NextNumber(nos, lastProdNo, "0001");
            }
        }

        /// <summary>
        /// 已有编号（及上次发出的编号）中末尾数字最大者加一，保留其前缀和位数；都没有时用 first
        /// </summary>
        internal static string NextNumber(IEnumerable<string> existing, string last, string first)
        {
            // Walks the existing numbers plus last and keeps the one with the largest trailing
            // number.
            string best = null;
            long bestValue = 0;
            int bestStart = 0;
            // The copied list gets last appended even when it is null; null entries are skipped
            // below.
            foreach (string no in new List<string>(existing) { last })
            {
                int start = no == null ? 0 : no.Length;
                // Scans back from the end over ASCII digits to find where the numeric suffix
                // starts.
                while (start > 0 && no[start - 1] >= '0' && no[start - 1] <= '9')
                    start--;
                long value;
                // Entries with no trailing digit, or with a suffix too long for a long, are
                // ignored.
                if (no == null || start == no.Length || !long.TryParse(no.Substring(start), out value))
                    continue;
                // Strict > keeps the first entry on a tie, so its prefix and width win.
                if (best == null || value > bestValue)
                {
                    best = no;
                    bestValue = value;
                    bestStart = start;
                }
            }
            if (best == null)
                return first;
            // From "C0099" the prefix is "C" and 99 becomes 100, padded to four digits: "C0100".
            // From "A999" the result is "A1000", because PadLeft never shortens.
            return best.Substring(0, bestStart) + (bestValue + 1).ToString().PadLeft(best.Length - bestStart, '0');
        }

        #endregion

        #region 开单规则

        /// <summary>
        /// 计算公式：[列名] 取详单行的值，[ProdWeight]、[CostPrice]、[CustField1]… 取产品的值（没有产品时取详单同名列），
        /// [Length1] 即长度列。有一项为空或不是数字、或公式不能计算时返回 null。
        /// </summary>
        public static object GetMoneyAmount(DeliveryDetailRow detail, ProductRow prod, string expression)
        {
            bool missing = false;
            // Each [name] token is replaced by its value in parentheses, so a negative value stays
            // correct inside the expression.
            string formula = Regex.Replace(expression, @"\[(\w+)\]", m =>
            {
                // [Length1] in a formula reads the Length column.
                string name = m.Groups[1].Value == "Length1" ? "Length" : m.Groups[1].Value;
                // A product column takes priority over a detail column of the same name; a name
                // found in neither marks the formula as missing.
                DataRow row = prod != null && prod.Table.Columns.Contains(name) ? (DataRow)prod
                    : detail.Table.Columns.Contains(name) ? detail : null;
                decimal value = 0;
                // Values are turned into invariant strings and parsed as decimals. Null or
                // non-numeric values also mark missing, while the token still gets 0 so the
                // replacement can finish.
                if (row == null || row.IsNull(name)
                    || !decimal.TryParse(Convert.ToString(row[name], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    missing = true;
                return "(" + value.ToString(CultureInfo.InvariantCulture) + ")";
            });
            if (missing)
                return null;
            try
            {
                // DataTable.Compute evaluates the substituted text as a DataColumn expression:
                // with values 12.5 and 4, the default amount formula becomes (12.5)*(4) and yields
                // 50.
                object result = new DataTable().Compute(formula, null);
                // The result is converted to decimal. A null or DBNull result, or any exception
                // such as a syntax error, yields null.
                return result == null || result == DBNull.Value ? null : (object)Convert.ToDecimal(result);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 详单行的金额：手工修改时保留原值；否则按送货单设置的金额公式（默认 单价×数量）计算，
        /// 公式不含 [Discount] 时再减去优惠。不能计算时返回 null。
        /// </summary>
        public static decimal? GetDetailRowAmount(DeliveryDetailRow detail, ProductRow prod, bool isModifyAmount)
        {
            // With a manual amount, the stored Amount is returned unchanged, or null when there is
            // none.
            if (isModifyAmount)
                return detail.IsAmountNull() ? (decimal?)null : detail.Amount;
            // A null or blank MoneyExpression falls back to unit price times quantity.
            string expression = DelConfig.IsNull("MoneyExpression") || DelConfig.MoneyExpression.Trim().Length == 0
                ? "[UnitPrice]*[Quantity]" : DelConfig.MoneyExpression;
            object value = GetMoneyAmount(detail, prod, expression);
            if (value == null)
                return null;
            decimal amount = (decimal)value;
            // Discount is subtracted only when the formula does not already contain [Discount];
            // the test is a plain, case-sensitive substring search.
            if (!detail.IsNull("Discount") && expression.IndexOf("[Discount]") < 0)
                amount -= detail.Discount;
            // Example: 3 × 19.99 = 59.97, minus a discount of 0.975, gives 58.995, which rounds
            // away from zero to 59.00.
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 详单行的成本：手工修改时保留原值；否则按送货单设置的成本公式（默认 进价×数量）计算。不能计算时返回 null。
        /// </summary>
        public static decimal? GetDetailRowCost(DeliveryDetailRow detail, ProductRow prod, bool isModifyCost)
        {
            if (isModifyCost)
                return detail.IsCostNull() ? (decimal?)null : detail.Cost;
            // A null or blank CostExpression falls back to cost price times quantity; unlike the
            // amount, no discount is ever subtracted.
            string expression = DelConfig.IsNull("CostExpression") || DelConfig.CostExpression.Trim().Length == 0
                ? "[CostPrice]*[Quantity]" : DelConfig.CostExpression;
            object value = GetMoneyAmount(detail, prod, expression);
            return value == null ? (decimal?)null : Math.Round((decimal)value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 按产品和送货单设置重算详单行：归属单据、退货数量为负、单价（未填或不允许手输时取产品售价）、
        /// 重量（按重量公式，默认 单重×数量）、金额和成本。
        /// </summary>
        public static void SetDeliveryDetailRow(DeliveryRow head, DeliveryDetailRow detail, ProductRow prod,
            bool isModifyWeight, bool isModifyAmount, bool isModifyCost, bool isReturn)
        {
            // When head is null, BillID is left as it is.
            if (head != null)
                detail.BillID = head.BillID;
            // Return bills store negative quantities; a quantity that is already negative is not
            // flipped again.
            if (isReturn && !detail.IsQuantityNull() && detail.Quantity > 0)
                detail.Quantity = -detail.Quantity;
            // When the product has a price, it overwrites UnitPrice unless manual price input is
            // enabled and a price is already filled.
            if (prod != null && !prod.IsNull("RetailPrice") && (detail.IsUnitPriceNull() || !DelConfig.EnableInputUnitPrice))
                detail.UnitPrice = prod.RetailPrice;
            // Weight is worked out before amount and cost, so formulas that use [Weight] see the
            // new value.
            if (!isModifyWeight)
            {
                string expression = DelConfig.IsNull("WeightExpression") || DelConfig.WeightExpression.Trim().Length == 0
                    ? "[ProdWeight]*[Quantity]" : DelConfig.WeightExpression;
                // A weight formula that cannot be computed leaves the previous Weight untouched,
                // whereas amount and cost are set to null.
                object weight = GetMoneyAmount(detail, prod, expression);
                if (weight != null)
                    detail.Weight = Convert.ToDouble(weight);
            }
            decimal? amount = GetDetailRowAmount(detail, prod, isModifyAmount);
            if (amount == null)
                detail.SetAmountNull();
            else
                detail.Amount = amount.Value;
            decimal? cost = GetDetailRowCost(detail, prod, isModifyCost);
            if (cost == null)
                detail.SetCostNull();
            else
                detail.Cost = cost.Value;
        }

        /// <summary>
        /// 新的详单行：新编号、归属单据；给了产品时数量为 1（退货为 -1）并按产品计算
        /// </summary>
        public static void SetEmptyDeliveryDetailRow(DeliveryRow head, DeliveryDetailRow detail, ProductRow prod, bool isReturn)
        {
            // Without a product, only ItemID and BillID are set. head must not be null here,
            // unlike in SetDeliveryDetailRow.
            detail.ItemID = Guid.NewGuid();
            detail.BillID = head.BillID;
            if (prod == null)
                return;
            detail.ProdID = prod.ProdID;
            // Quantity is set to 1 before the recalculation, which flips it to -1 for returns.
            detail.Quantity = 1;
            // The three false flags make weight, amount and cost all come from their formulas.
            SetDeliveryDetailRow(head, detail, prod, false, false, false, isReturn);
        }

        /// <summary>
        /// 新单据的默认值：新编号、当天的单号（退货单以 T 开头）、待审核、未打印未签回未完结、
        /// 金额为 0、送货日期和默认车号/业务员/付款方式/送货方式/合同号/备注取自送货单设置、制单人为当前操作员
        /// </summary>
        public static void SetDeliveryRowDefaultValue(DeliveryRow row, DeliveryType type)
        {
            row.BillID = Guid.NewGuid();
            row.DelType = (int)type;
            // The prefix is today's date as yyyyMMdd, with T in front for returns.
            string prefix = (type == DeliveryType.Return ? "T" : "") + DateTime.Today.ToString("yyyyMMdd");
            List<string> nos = new List<string>();
            // Only other rows in this table that start with the prefix count. Deleted rows are
            // skipped because their current values cannot be read.
            foreach (DeliveryRow other in row.Table.Rows)
                if (other != row && other.RowState != DataRowState.Deleted && !other.IsNull("BillNO") && other.BillNO.StartsWith(prefix))
                    nos.Add(other.BillNO);
            // If today's rows hold prefix + "001" and prefix + "002", the next number is prefix +
            // "003"; with none it is prefix + "001".
            row.BillNO = NextNumber(nos, null, prefix + "001");
            row.BillStatus = BllStatus.Normal;
            row.IsPrinted = row.IsReturned = row.IsOver = false;
            row.EntireAmount = row.RealAmount = row.EntirePreferential = row.CostAmount = 0;
            row.MakeBillDate = DateTime.Now;
            DeliveryConfigRow config = DelConfig;
            // A null DefaultAddDay means delivery today; otherwise the date moves forward by that
            // many days.
            row.DeliveryDate = DateTime.Today.AddDays(config.IsNull("DefaultAddDay") ? 0 : config.DefaultAddDay);
            if (!config.IsNull("DefaultCarID")) row.CarID = config.DefaultCarID;
            if (!config.IsNull("DefaultSalesManID")) row.SalesManID = config.DefaultSalesManID;
            if (!config.IsNull("DefaultPaymentMethodID")) row.PaymentMethodID = config.DefaultPaymentMethodID;
            if (!config.IsNull("DefaultDelMethodID")) row.DeliveryMehtodID = config.DefaultDelMethodID;
            if (!config.IsNull("DefaultAugreenmentNO")) row.AgreementNO = config.DefaultAugreenmentNO;
            if (!config.IsNull("DefaultRemark")) row.Note = config.DefaultRemark;
            // Without a logged-in user, the user and maker fields stay unset.
            if (CurrentUser != null)
            {
                row.UserID = CurrentUser.UserID;
                if (!CurrentUser.IsEmpIDNull())
                    row.BillMakerEmpID = CurrentUser.EmpID;
            }
        }

        /// <summary>
        /// 复制单据（复制开单）：把原单的客户、车号、业务员、付款和送货方式、合同号、备注、自定义项等抄到新单；
        /// 新单自己的编号、单号、类型、日期、状态、金额和经手人保持不变
        /// </summary>
        public static void CloneRow(DeliveryRow source, DeliveryRow target)
        {
            // Columns named here keep the target's own values. Every other column present in both
            // tables is copied, nulls included.
            List<string> keep = new List<string> { "BillID", "AutoID", "BillNO", "DelType", "BillStatus", "DeliveryDate", "MakeBillDate",
                "ReturnDate", "ReceiveDate", "CancelDate", "IsPrinted", "IsReturned", "IsOver", "EntireAmount", "RealAmount",
                "EntirePreferential", "CostAmount", "UserID", "BillMakerEmpID", "CancelEmpID", "BillReturnEmpID", "ReceiveManEmpID",
                "InstantReceBillID" };
            // Columns that exist only in the source table are skipped.
            foreach (DataColumn column in source.Table.Columns)
                if (!keep.Contains(column.ColumnName) && target.Table.Columns.Contains(column.ColumnName))
                    target[column.ColumnName] = source[column];
        }

        #endregion

        /// <summary>
        /// 共用的验证结果记录器
        /// </summary>
        public static class ErrMsg
        {
            /// <summary>
            /// One recorder is shared by the whole program, so messages from one operation must be
            /// read or shown before the next GetRecorder call clears them.
            /// </summary>
            private static readonly ValidateOperResult recorder = new ValidateOperResult();

            /// <summary>
            /// 清空并返回记录器
            /// </summary>
            public static ValidateOperResult GetRecorder()
            {
                return recorder.GetRecorder();
            }

            public static bool HasError()
            {
                return recorder.HasError();
            }

            public static void ShowFirstMessage()
            {
                recorder.ShowFirstMessage();
            }

            public static List<ValidateOperResultItem> ValidateRecord
            {
                get { return recorder.ValidateRecord; }
            }
        }
    }
}
