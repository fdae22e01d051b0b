// DataCollect（业务数据库）各表的 TableAdapter，以及事务辅助类 TransBase。
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using BusinessLogicLayer;
using static DataEntity.DataCollect;

namespace Business.DataCollectTableAdapters
{
    /// <summary>
    /// 基本信息（送货车号、付款方式、送货方式、单位、颜色、包装、材质、地区……）
    /// </summary>
    public class BaseInfoTableAdapter : TableAdapterBase<BaseInfoDataTable>
    {
        public BaseInfoTableAdapter() : base(false) { }

        public BaseInfoDataTable GetDataByBaseInfoType(string BaseInfoType)
        {
            // One table holds many kinds of base info, and BaseInfoType selects one kind;
            // ReportDataBLL passes 地区 to get the areas.
            return Where("[BaseInfoType] = ?", BaseInfoType);
        }
    }

    /// <summary>
    /// 客户和供应商（同一张表，OrganizationKind：0 客户，1 供应商）；主查询只取客户
    /// </summary>
    public partial class CustomerTableAdapter : TableAdapterBase<CustomerDataTable>
    {
        public CustomerTableAdapter() : base(false)
        {
            // The main select is limited to OrganizationKind 0, so reading all rows gives
            // customers only; the named queries below state the kind explicitly.
            SelectSql = SelectFrom + " WHERE [OrganizationKind] = 0";
        }

        public CustomerDataTable GetCustByName(string CustName)
        {
            return Where("[CustName] = ? AND [OrganizationKind] = 0", CustName);
        }

        public CustomerDataTable GetSuppliers()
        {
            return Where("[OrganizationKind] = 1");
        }

        public CustomerDataTable GetSupByName(string CustName)
        {
            return Where("[CustName] = ? AND [OrganizationKind] = 1", CustName);
        }

        /// <summary>
        /// 指定分类的客户（organizationKind 为 0）或供应商（为 1）
        /// </summary>
        public CustomerDataTable GetDataByTypeID(Guid CustTypeID, int organizationKind)
        {
            // 0 selects customers and 1 selects suppliers; CustomerBLL and SupplierBLL each pass
            // their fixed kind.
            return Where("[CustTypeID] = ? AND [OrganizationKind] = ?", CustTypeID, organizationKind);
        }
    }

    public partial class CustomerPriceTableAdapter : TableAdapterBase<CustomerPriceDataTable>
    {
        public CustomerPriceTableAdapter() : base(false) { }

        public int DeleteByCustID(Guid CustID)
        {
            return (int)Execute(false, "DELETE FROM [CustomerPrice] WHERE [CustID] = ?", CustID);
        }
    }

    public class CustomerTypeTableAdapter : TableAdapterBase<CustomerTypeDataTable>
    {
        public CustomerTypeTableAdapter() : base(false) { }

        public CustomerTypeDataTable GetDataByParentID(Guid ParentCustTypeID)
        {
            // An exact match on ParentCustTypeID returns one level of children only.
            return Where("[ParentCustTypeID] = ?", ParentCustTypeID);
        }
    }

    /// <summary>
    /// 送货单（退货单）
    /// </summary>
    public class DeliveryTableAdapter : TableAdapterBase<DeliveryDataTable>
    {
        public DeliveryTableAdapter() : base(false) { }

        public DeliveryDataTable GetDeliveriesByStatus(string BillStatus)
        {
            return Where("[BillStatus] = ?", BillStatus);
        }

        /// <summary>
        /// 单号在 [fromNO, toNO] 范围内的送货单（两者相同即按单号查找）
        /// </summary>
        public DeliveryDataTable GetBillByBillNO(string fromNO, string toNO)
        {
            return Where("[BillNO] >= ? AND [BillNO] <= ?", fromNO, toNO);
        }

        /// <summary>
        /// 最后制作的送货单的送货方式
        /// </summary>
        public Guid? GetLastDeliveryMethodID()
        {
            // The first row of this descending order is the bill with the latest MakeBillDate.
            return (Guid?)Scalar("SELECT [DeliveryMehtodID] FROM [Delivery] ORDER BY [MakeBillDate] DESC");
        }
    }

    public partial class DeliveryDetailTableAdapter : TableAdapterBase<DeliveryDetailDataTable>
    {
        public DeliveryDetailTableAdapter() : base(false) { }
    }

    public partial class EmployeeTableAdapter : TableAdapterBase<EmployeeDataTable>
    {
        public EmployeeTableAdapter() : base(false) { }
    }

    public class ProductTableAdapter : TableAdapterBase<ProductDataTable>
    {
        public ProductTableAdapter() : base(false) { }

        /// <summary>
        /// 最大的商品编号
        /// </summary>
        public string MaxNO()
        {
            // The string cast shows that ProdNO is text, so MAX picks the greatest value in text
            // order; "P9" wins over "P10", for example.
            return (string)Scalar("SELECT MAX([ProdNO]) FROM [Product]");
        }

        public ProductDataTable GetDataByTypeID(Guid ProdTypeID)
        {
            return Where("[ProdTypeID] = ?", ProdTypeID);
        }
    }

    public class ProductTypeTableAdapter : TableAdapterBase<ProductTypeDataTable>
    {
        public ProductTypeTableAdapter() : base(false) { }
    }

    public class WarehouseTableAdapter : TableAdapterBase<WarehouseDataTable>
    {
        public WarehouseTableAdapter() : base(false) { }
    }

    /// <summary>
    /// 只读：商品及其单位名称
    /// </summary>
    public class SimpleProductTableAdapter : TableAdapterBase<SimpleProductDataTable>
    {
        /// <summary>
        /// Its select comes from MergeSql.Product, built over a new empty SimpleProductDataTable,
        /// rather than from a single table.
        /// </summary>
        public SimpleProductTableAdapter() : base(false, MergeSql.Product(new SimpleProductDataTable())) { }
    }

    /// <summary>
    /// 只读：送货单明细联接送货单、客户、商品和基本信息（对账单）
    /// </summary>
    public class MergeDelDetailTableAdapter : TableAdapterBase<MergeDelDetailDataTable>
    {
        /// <summary>
        /// Its select comes from MergeSql.Detail, built over a new empty MergeDelDetailDataTable.
        /// </summary>
        public MergeDelDetailTableAdapter() : base(false, MergeSql.Detail(new MergeDelDetailDataTable())) { }
    }

    public class UserInfoTableAdapter : TableAdapterBase<UserInfoDataTable>
    {
        public UserInfoTableAdapter() : base(false) { }
    }

    /// <summary>
    /// 公司信息
    /// </summary>
    public class MyInfoTableAdapter : TableAdapterBase<MyInfoDataTable>
    {
        public MyInfoTableAdapter() : base(false) { }

        public MyInfoDataTable GetMyInfoByName(string CompanyName)
        {
            return Where("[CompanyName] = ?", CompanyName);
        }
    }

    /// <summary>
    /// 数据集的适配器管理器（没有成员）
    /// </summary>
    public class TableAdapterManager
    {
    }

    /// <summary>
    /// 业务数据库连接上的一个事务，供多个适配器共用：Begin 开始并登记适配器，Commit/Rollback 结束
    /// </summary>
    public class TransBase
    {
        /// <summary>
        /// The adapters enlisted since Begin; End walks this list to detach them.
        /// </summary>
        private readonly List<TableAdapterBase> adapters = new List<TableAdapterBase>();
        /// <summary>
        /// Null outside a Begin…Commit or Begin…Rollback pair.
        /// </summary>
        private OleDbTransaction trans;
        /// <summary>
        /// True only when Begin opened the connection itself, so End closes it only in that case.
        /// </summary>
        private bool opened;

        /// <summary>
        /// 开始事务（连接未打开时打开），并让给出的适配器的命令使用它
        /// </summary>
        public void Begin(params TableAdapterBase[] adas)
        {
            OleDbConnection conn = ConnectionBase.BusinessDataConnection;
            // Example: a closed connection is opened here and closed again by Commit or Rollback;
            // a connection that was already open stays open after both.
            opened = conn.State != ConnectionState.Open;
            if (opened) conn.Open();
            // An OLE DB connection allows only one pending local transaction, so Begin must not
            // run again before Commit or Rollback.
            trans = conn.BeginTransaction();
            Enlist(adas);
        }

        /// <summary>
        /// 让适配器的命令使用当前事务
        /// </summary>
        public void Enlist(params TableAdapterBase[] adas)
        {
            // Enlisted adapters run their commands inside trans; calling Enlist after Begin adds
            // more adapters to the same transaction.
            foreach (TableAdapterBase ada in adas)
            {
                ada.Transaction = trans;
                adapters.Add(ada);
            }
        }

        /// <summary>
        /// Valid only after Begin, while trans is set.
        /// </summary>
        public void Commit()
        {
            // End runs after a successful commit, detaching the adapters and closing a connection
            // that Begin opened.
            trans.Commit();
            End();
        }

        public void Rollback()
        {
            // Rollback undoes every write made by the enlisted adapters since Begin, then End
            // detaches them just as Commit does.
            trans.Rollback();
            End();
        }

        /// <summary>
        /// 解除适配器与事务的关联，关闭由 Begin 打开的连接
        /// </summary>
        private void End()
        {
            // Resetting Transaction makes each adapter's later commands run outside any
            // transaction.
            adapters.ForEach(a => a.Transaction = null);
            adapters.Clear();
            // Clearing trans lets the same TransBase begin a new transaction later; opened is
            // recomputed on each Begin.
            trans = null;
            if (opened) ConnectionBase.BusinessDataConnection.Close();
        }
    }
}
