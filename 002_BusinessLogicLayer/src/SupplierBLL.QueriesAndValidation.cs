/*
 * Supplier rules on the shared customer table. Area lookups pass organization kind 1. A name is
 * required on add and change. Deletion is refused while any product names the supplier.
 */
using System;
using System.Data;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class SupplierBLL
    {
        /// <summary>
        /// 获得指定地区的供应商
        /// </summary>
        /// <param name="areaID">地区（基本信息）的ID</param>
        public CustomerDataTable GetSupByAreaID(Guid areaID)
        {
            return Ada.GetDataByAreaID(areaID, 1);
        }

        /// <summary>
        /// 供应商必须有名称
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return Required(dataRow, "CustName", "供应商名称不能为空！", errMsg);
        }

        /// <summary>
        /// 产品的供应商不能删除：记下原因并返回 false
        /// </summary>
        public override bool CanDelete(DataRow dataRow, ValidateOperResult errMsg)
        {
            // A null row passes. Otherwise Product rows are counted by SupplierID, and any nonzero
            // count records the reason on CustID.
            if (dataRow == null || Ada.CountProductsBySupplierID((Guid)dataRow["CustID"]) == 0)
            {
                return true;
            }
            errMsg.AddRecord(dataRow, "供应商“" + dataRow["CustName"] + "”还有供货的产品，不能删除！", "CustID");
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
