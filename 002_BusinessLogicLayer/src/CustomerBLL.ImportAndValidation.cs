/*
 * Imports customers in one transaction and enforces the customer rules for adding, changing and
 * deleting. ImportCustomerWithTrans writes areas, then customer types, then customers inside one
 * InTrans call that enlists three adapters. It calls AcceptChanges only after that call returns.
 * If InTrans throws, every table keeps its pending changes.
 */
using System;
using System.Data;
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class CustomerBLL
    {
        /// <summary>
        /// 获得指定地区的客户
        /// </summary>
        /// <param name="areaID">地区（基本信息）的ID</param>
        public CustomerDataTable GetCustByAreaID(Guid areaID)
        {
            // The second argument, 0, selects customers; SupplierBLL makes the same adapter call
            // with 1.
            return Ada.GetDataByAreaID(areaID, 0);
        }

        /// <summary>
        /// 在一个事务中保存导入的客户以及导入时新增的地区和客户分类；成功后各表接受改动
        /// </summary>
        /// <returns>保存的客户数</returns>
        public int ImportCustomerWithTrans(CustomerDataTable custs, BaseInfoDataTable areas, CustomerTypeDataTable custTypes)
        {
            int count = 0;
            // The adapters belong to the base-info and customer-type BLLs; passing them to InTrans
            // puts their writes in the same transaction as the customers.
            BaseInfoTableAdapter areaAda = BllManager.BaseBLL.Ada;
            CustomerTypeTableAdapter typeAda = BllManager.CustTypeBLL.Ada;
            InTrans(() =>
            {
                // Order: areas and customer types are written before the customers, which may
                // carry their IDs.
                areaAda.Update(Changes(areas));
                typeAda.Update(Changes(custTypes));
                count = Ada.Update(Changes(custs));
            }, Ada, areaAda, typeAda);
            // A null table is skipped here.
            foreach (DataTable table in new DataTable[] { areas, custTypes, custs })
            {
                table?.AcceptChanges();
            }
            return count;
        }

        /// <summary>
        /// 客户必须有名称
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return Required(dataRow, "CustName", "客户名称不能为空！", errMsg);
        }

        /// <summary>
        /// 送货单上的客户不能删除：记下原因并返回 false
        /// </summary>
        public override bool CanDelete(DataRow dataRow, ValidateOperResult errMsg)
        {
            // A null row, or a customer on no delivery bill, may be deleted; otherwise the reason
            // is recorded against CustID.
            if (dataRow == null || Ada.CountDeliveriesByCustID((Guid)dataRow["CustID"]) == 0)
            {
                return true;
            }
            errMsg.AddRecord(dataRow, "客户“" + dataRow["CustName"] + "”已有送货单，不能删除！", "CustID");
            return false;
        }

        /// <summary>
        /// 修改时的检查与新增时相同
        /// </summary>
        public override bool CheckModifyContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return CheckAddContent(dataRow, errMsg);
        }
    }
}
