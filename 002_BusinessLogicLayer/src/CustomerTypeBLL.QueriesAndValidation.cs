/*
 * Collects all customers or suppliers under a customer type and all its descendants, and requires
 * a name on each type. GetCataIDsByCataID walks the tree depth-first and adds each ID before its
 * children. The two collectors then run one per-type query for each ID and merge the results into
 * the caller's table. Rows already in source stay there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class CustomerTypeBLL
    {
        /// <summary>
        /// 把指定分类及其各级子分类的客户加入 source 并返回它
        /// </summary>
        public CustomerDataTable GetCustsByCataID(Guid cataID, CustomerDataTable source)
        {
            List<Guid> cataIDs = new List<Guid>();
            GetCataIDsByCataID(cataID, cataIDs);
            // Merge matches rows on the CustID primary key, so a row already in source is updated
            // in place rather than added twice.
            cataIDs.ForEach(id => source.Merge(GetCustomersByTypeID(id)));
            return source;
        }

        /// <summary>
        /// 把指定分类及其各级子分类的供应商加入 source 并返回它
        /// </summary>
        public CustomerDataTable GetSupsByCataID(Guid cataID, CustomerDataTable source)
        {
            List<Guid> cataIDs = new List<Guid>();
            GetCataIDsByCataID(cataID, cataIDs);
            cataIDs.ForEach(id => source.Merge(GetSuppliersByTypeID(id)));
            return source;
        }

        /// <summary>
        /// 把指定分类及其各级子分类的ID加入 cataIDs
        /// </summary>
        public void GetCataIDsByCataID(Guid cataID, List<Guid> cataIDs)
        {
            // Example: type A with children B and C, where B has a child D, yields A, B, D, C in
            // that order.
            cataIDs.Add(cataID);
            foreach (CustomerTypeRow child in GetCustTypeByParentID(cataID).Rows)
            {
                GetCataIDsByCataID(child.CustTypeID, cataIDs);
            }
        }

        /// <summary>
        /// 客户分类必须有名称
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return Required(dataRow, "CustTypeName", "分类名称不能为空！", errMsg);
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
