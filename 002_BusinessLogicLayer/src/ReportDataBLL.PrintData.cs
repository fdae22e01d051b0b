/*
 * Builds the data sets behind printed reports. Every report starts from NewReport, which fills the
 * company info and delivery-bill settings tables. Single-bill printing then fills the merged bill
 * and detail tables straight from the database. The bill-list report flattens each delivery row
 * into one MergeDelivery row, together with its customer, base-info names and employee names. The
 * customer list adds copies of the tables it is given. Copy handles the column matching and Lookup
 * the ID-to-name resolution that the list report relies on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataEntity;
using static DataEntity.DataCollect;
using static DataEntity.DelReport;

namespace BusinessLogicLayer
{
    public partial class ReportDataBLL
    {
        /// <summary>
        /// 合并送货单中由基本信息取名称的列及送货单中对应的ID列
        /// </summary>
        private static readonly Dictionary<string, string> baseInfoNames = new Dictionary<string, string>
        {
            { "CarNO", "CarID" }, { "PaymentMethod", "PaymentMethodID" }, { "DeliveryMehthod", "DeliveryMehtodID" }
        };

        /// <summary>
        /// 合并送货单中由员工取姓名的列及送货单中对应的ID列
        /// </summary>
        private static readonly Dictionary<string, string> empNames = new Dictionary<string, string>
        {
            { "SalesMan", "SalesManID" }, { "BillMakerEmp", "BillMakerEmpID" }, { "CancelEmp", "CancelEmpID" },
            { "BillReturnEmp", "BillReturnEmpID" }, { "ReceiveManEmp", "ReceiveManEmpID" }
        };

        /// <summary>
        /// 打印一张送货单的数据：送货单、它的明细、公司信息和送货单设置（billID 为 Guid.Empty 时只有后两者，用于打印空白单）
        /// </summary>
        public DelReport GetDeliveryPrintData(Guid billID)
        {
            DelReport ds = NewReport();
            DelAda.FillByBillID(ds.MergeDelivery, billID);
            DetailAda.FillByBillID(ds.MergeDetail, billID);
            return ds;
        }

        /// <summary>
        /// 送货单列表的打印数据：按给出的顺序把各送货单连同客户信息、基本信息名称和员工姓名放入合并送货单表，另有公司信息和送货单设置
        /// </summary>
        /// <param name="dels">要打印的送货单</param>
        /// <param name="custs">客户</param>
        /// <param name="emps">员工，为 null 时从数据库读取</param>
        /// <param name="baseInfos">基本信息，为 null 时从数据库读取</param>
        public DataSet GetDeliveryListDatas(DeliveryDataTable dels, CustomerDataTable custs, EmployeeDataTable emps, BaseInfoDataTable baseInfos)
        {
            DelReport ds = NewReport();
            // Tables the caller already holds are used as they are; a null argument falls back to
            // reading the whole employee or base-info table.
            emps = emps ?? BllManager.EmpBLL.GetEmployees();
            baseInfos = baseInfos ?? BllManager.BaseBLL.GetData();
            foreach (DeliveryRow del in dels.Rows)
            {
                MergeDeliveryRow row = ds.MergeDelivery.NewMergeDeliveryRow();
                // Customer columns are copied first, then the bill's own columns overwrite any
                // with the same name. The bill's columns also fill the Delivery-prefixed columns,
                // so a bill column C lands in both C and DeliveryC when the target has them. A
                // bill whose CustID is null or missing from custs copies no customer data.
                Copy(del.IsCustIDNull() ? null : custs.FindByCustID(del.CustID), row, "");
                Copy(del, row, "");
                Copy(del, row, "Delivery");
                foreach (KeyValuePair<string, string> name in baseInfoNames)
                {
                    // Each name column is filled from the row whose key is the bill's matching ID
                    // column; for example, CarNO comes from the base-info row found by CarID. A
                    // null or unknown ID gives DBNull.
                    row[name.Key] = Lookup(baseInfos, del[name.Value], "BaseContent");
                }
                foreach (KeyValuePair<string, string> name in empNames)
                {
                    row[name.Key] = Lookup(emps, del[name.Value], "EmpName");
                }
                if (!del.IsNull("DeliveryDate"))
                {
                    // Four-digit year, dash, two-digit month; the column stays unset when there is
                    // no delivery date.
                    row.monthone = del.DeliveryDate.ToString("yyyy-MM");
                }
                // Rows are appended in the order of dels.Rows, which fixes the print order.
                ds.MergeDelivery.Rows.Add(row);
            }
            return ds;
        }

        /// <summary>
        /// 客户信息一览表的打印数据：给出的客户（表 Customer）、客户分类（CustomerType）、地区（BaseInfo）和公司信息
        /// </summary>
        /// <param name="custs">要打印的客户</param>
        /// <param name="custTypes">客户分类，为 null 时从数据库读取</param>
        /// <param name="areas">地区，为 null 时从数据库读取</param>
        public DataSet GetCustomerPrintDatas(CustomerDataTable custs, CustomerTypeDataTable custTypes, BaseInfoDataTable areas)
        {
            DelReport ds = NewReport();
            // Copies are added because a DataTable can belong to only one DataSet; the caller's
            // tables stay where they are and are not affected by the report.
            ds.Tables.Add(custs.Copy());
            ds.Tables.Add((custTypes ?? BllManager.CustTypeBLL.GetCustTypes()).Copy());
            // Areas are the base-info rows whose BaseInfoType is 地区.
            ds.Tables.Add((areas ?? BllManager.BaseBLL.GetDataByBaseInfoType("地区")).Copy());
            return ds;
        }

        /// <summary>
        /// 新的报表数据集，已填好公司信息和送货单设置
        /// </summary>
        private DelReport NewReport()
        {
            DelReport ds = new DelReport();
            MyInfoAda.Fill(ds.MyInfo);
            BillConfigAda.Fill(ds.DeliveryConfig);
            return ds;
        }

        /// <summary>
        /// 把 source 的各列复制到 target 中名为 prefix + 列名 的列（有此列时）
        /// </summary>
        private static void Copy(DataRow source, DataRow target, string prefix)
        {
            if (source == null)
            {
                return;
            }
            // The loop runs over the source's columns, so target columns without a match keep
            // their values; with the prefix "" the names must match exactly.
            foreach (DataColumn col in source.Table.Columns)
            {
                if (target.Table.Columns.Contains(prefix + col.ColumnName))
                {
                    target[prefix + col.ColumnName] = source[col];
                }
            }
        }

        /// <summary>
        /// 按主键在表中找到行并取其一列；ID 为空或找不到时为 DBNull
        /// </summary>
        private static object Lookup(DataTable table, object id, string column)
        {
            // Rows.Find needs a primary key on the table; a DBNull ID is not searched for at all.
            DataRow found = id == DBNull.Value ? null : table.Rows.Find(id);
            return found == null ? DBNull.Value : found[column];
        }
    }
}
