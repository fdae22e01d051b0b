/*
 * Suppliers share the customer table, so organization kind 1 limits the result to suppliers of the
 * given type.
 */
using System;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class SupplierBLL
    {
        /// <summary>
        /// 获得指定分类的供应商
        /// </summary>
        /// <param name="supTypeID"></param>
        /// <returns></returns>
        public CustomerDataTable GetSupplierByTypeID(Guid supTypeID)
        {
            return Ada.GetDataByTypeID(supTypeID, 1);
        }
    }
}
