/*
 * Adds ID-filtered reads, counts and deletes to the business table adapters, built on the base
 * class's Where, Scalar and Execute with positional ? parameters.
 */
using System;
using static DataEntity.DataCollect;

namespace Business.DataCollectTableAdapters
{
    public partial class CustomerTableAdapter
    {
        /// <summary>
        /// 指定地区的客户（organizationKind 为 0）或供应商（为 1）
        /// </summary>
        public CustomerDataTable GetDataByAreaID(Guid CustAreaID, int organizationKind)
        {
            // Both conditions must hold; GetCustByAreaID passes kind 0 and GetSupByAreaID passes
            // kind 1.
            return Where("[CustAreaID] = ? AND [OrganizationKind] = ?", CustAreaID, organizationKind);
        }

        /// <summary>
        /// 写有该客户的送货单数
        /// </summary>
        public int CountDeliveriesByCustID(Guid CustID)
        {
            // The filter is on CustID alone, so every bill naming the customer is counted,
            // canceled ones included.
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [Delivery] WHERE [CustID] = ?", CustID));
        }

        /// <summary>
        /// 以该供应商供货的产品数
        /// </summary>
        public int CountProductsBySupplierID(Guid SupplierID)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [Product] WHERE [SupplierID] = ?", SupplierID));
        }
    }

    public partial class CustomerPriceTableAdapter
    {
        public CustomerPriceDataTable GetDataByCustID(Guid CustID)
        {
            return Where("[CustID] = ?", CustID);
        }
    }

    public partial class DeliveryDetailTableAdapter
    {
        public DeliveryDetailDataTable GetDataByBillID(Guid BillID)
        {
            return Where("[BillID] = ?", BillID);
        }

        public DeliveryDetailDataTable GetDataByProdID(Guid ProdID)
        {
            return Where("[ProdID] = ?", ProdID);
        }

        public int DeleteByBillID(Guid BillID)
        {
            // Returns the number of detail lines deleted; DeliveryBLL.Delete calls it inside its
            // transaction, before the bill itself is deleted.
            return (int)Execute(false, "DELETE FROM [DeliveryDetail] WHERE [BillID] = ?", BillID);
        }
    }

    public partial class EmployeeTableAdapter
    {
        /// <summary>
        /// 员工的姓名，没有此员工时为 null
        /// </summary>
        public string GetEmpNameByID(Guid EmpID)
        {
            return (string)Scalar("SELECT [EmpName] FROM [Employee] WHERE [EmpID] = ?", EmpID);
        }
    }
}
