// 只读表（SimpleProduct、MergeDelDetail、MergeDelivery、MergeDetail）的联接查询。
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static DataEntity.DataCollect;

namespace Business
{
    /// <summary>
    /// 只读联接查询的 SQL：送货单明细、送货单、商品联接客户、员工和基本信息（Access 与 SQLite 都接受的带括号的 LEFT JOIN）
    /// </summary>
    internal static class MergeSql
    {
        /// <summary>
        /// These joins hang off the Delivery alias d. The aliases they declare are the ones the
        /// named map refers to, so renaming an alias here means renaming it there too.
        /// </summary>
        private static readonly string[] deliveryJoins =
        {
            "[Customer] AS c ON d.[CustID] = c.[CustID]",
            "[BaseInfo] AS car ON d.[CarID] = car.[BaseInfoID]",
            "[BaseInfo] AS pm ON d.[PaymentMethodID] = pm.[BaseInfoID]",
            "[BaseInfo] AS dm ON d.[DeliveryMehtodID] = dm.[BaseInfoID]",
            "[Employee] AS sm ON d.[SalesManID] = sm.[EmpID]",
            "[Employee] AS ce ON d.[CancelEmpID] = ce.[EmpID]",
            "[Employee] AS be ON d.[BillMakerEmpID] = be.[EmpID]",
            "[Employee] AS re ON d.[BillReturnEmpID] = re.[EmpID]",
            "[Employee] AS rm ON d.[ReceiveManEmpID] = rm.[EmpID]"
        };

        /// <summary>
        /// These joins hang off the Product alias p. Product() uses only the first one, so un must
        /// stay first.
        /// </summary>
        private static readonly string[] productJoins =
        {
            "[BaseInfo] AS un ON p.[ProdUnit] = un.[BaseInfoID]",
            "[BaseInfo] AS pk ON p.[ProdPack] = pk.[BaseInfoID]",
            "[BaseInfo] AS co ON p.[ProdColor] = co.[BaseInfoID]",
            "[BaseInfo] AS ma ON p.[ProdMaterials] = ma.[BaseInfoID]",
            "[ProductType] AS pt ON p.[ProdTypeID] = pt.[CataID]",
            "[Warehouse] AS w ON p.[ProdWareHouseID] = w.[WareID]",
            "[Customer] AS sup ON p.[SupplierID] = sup.[CustID]"
        };

        /// <summary>
        /// 结果列名与来源不同的列：名称取自联接的基本信息、员工、分类等，自定义字段分送货单和明细两份
        /// </summary>
        private static readonly Dictionary<string, string> named = new Dictionary<string, string>
        {
            { "CarNO", "car.[BaseContent]" }, { "PaymentMethod", "pm.[BaseContent]" },
            { "DeliveryMehthod", "dm.[BaseContent]" }, { "DeliveryMehtod", "dm.[BaseContent]" },
            { "SalesMan", "sm.[EmpName]" }, { "CancelEmp", "ce.[EmpName]" }, { "BillMakerEmp", "be.[EmpName]" },
            { "BillReturnEmp", "re.[EmpName]" }, { "ReceiveManEmp", "rm.[EmpName]" },
            { "ProdUnit", "un.[BaseContent]" }, { "SimpleProdUnit", "un.[BaseContent]" }, { "ProdPack", "pk.[BaseContent]" },
            { "ProdColor", "co.[BaseContent]" }, { "ProdMaterials", "ma.[BaseContent]" }, { "ProdType", "pt.[CataName]" },
            { "ProdWareHouse", "w.[WareName]" }, { "ProdSupplier", "sup.[CustName]" }, { "ProdCostPrice", "p.[CostPrice]" }
        };

        /// <summary>
        /// 其余列按顺序在这些表中找同名列
        /// </summary>
        private static readonly Dictionary<string, DataTable> sources = new Dictionary<string, DataTable>
        {
            { "dd", new DeliveryDetailDataTable() }, { "d", new DeliveryDataTable() },
            { "p", new ProductDataTable() }, { "c", new CustomerDataTable() }
        };

        /// <summary>
        /// 以送货单明细为主（MergeDelDetail、MergeDetail）
        /// </summary>
        public static string Detail(DataTable table)
        {
            // Order matters here: d and p are joined before the deliveryJoins and productJoins
            // that reference them. Columns are resolved in dd, d, p, c order, so Note comes from
            // dd even though d and p also have a Note.
            return Select(table, From("[DeliveryDetail] AS dd", new[] { "[Delivery] AS d ON dd.[BillID] = d.[BillID]", "[Product] AS p ON dd.[ProdID] = p.[ProdID]" }
                .Concat(deliveryJoins).Concat(productJoins)), "dd", "d", "p", "c");
        }

        /// <summary>
        /// 以送货单为主（MergeDelivery）
        /// </summary>
        public static string Delivery(DataTable table)
        {
            // Only d and c are searched for names. For example, CustName resolves to c.[CustName]
            // and CustField1 resolves to c.[CustField1].
            return Select(table, From("[Delivery] AS d", deliveryJoins), "d", "c");
        }

        /// <summary>
        /// 以商品为主（SimpleProduct）
        /// </summary>
        public static string Product(DataTable table)
        {
            // Take(1) keeps only the unit join, which is all SimpleProdUnit → un.[BaseContent]
            // needs; the other columns resolve to p by name.
            return Select(table, From("[Product] AS p", productJoins.Take(1)), "p");
        }

        private static string From(string first, IEnumerable<string> joins)
        {
            // Each join wraps the text built so far in parentheses. For example, first A with
            // joins j1 and j2 gives "((A LEFT JOIN j1) LEFT JOIN j2)".
            return joins.Aggregate(first, (s, j) => "(" + s + " LEFT JOIN " + j + ")");
        }

        /// <summary>
        /// 按类型化表的列生成 SELECT：DeliveryCust*/DetailCust* 取送货单/明细的 Cust* 列，找不到来源的列不查询（为空）
        /// </summary>
        private static string Select(DataTable table, string from, params string[] aliases)
        {
            // The output column list follows the typed table's column order, so Fill maps each
            // result column back by its AS name.
            var cols = new List<string>();
            foreach (DataColumn col in table.Columns)
            {
                string name = col.ColumnName, expr;
                // Entries in the named map take priority over lookup by name. For example,
                // ProdUnit becomes un.[BaseContent] and not p.[ProdUnit], which holds an id.
                if (!named.TryGetValue(name, out expr))
                {
                    // A DeliveryCust or DetailCust prefix forces alias d or dd whatever the
                    // aliases list says, so the FROM clause must contain that alias.
                    string alias = name.StartsWith("DeliveryCust") ? "d" : name.StartsWith("DetailCust") ? "dd" : null;
                    // This strips the prefix: "Delivery" is 8 characters and "Detail" is 6, so
                    // both DeliveryCustString1 and DetailCustString1 become CustString1.
                    string src = alias == null ? name : name.Substring(alias == "d" ? 8 : 6);
                    // Otherwise the first alias whose source table has a column of the same name
                    // wins. Every alias passed in must be a key of sources, or the lookup throws
                    // KeyNotFoundException.
                    alias = alias ?? aliases.FirstOrDefault(a => sources[a].Columns.Contains(name));
                    expr = alias == null ? null : alias + ".[" + src + "]";
                }
                // A column with no source is left out of the SELECT, so Fill leaves it DBNull in
                // the typed table.
                if (expr != null) cols.Add(expr + " AS [" + name + "]");
            }
            return "SELECT " + string.Join(", ", cols) + " FROM " + from;
        }
    }
}
