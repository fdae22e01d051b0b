/*
 * Lists the customers of one customer type, passing organization kind 0 so that suppliers of the
 * same type are left out.
 */
using System;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class CustomerBLL
    {
        /// <summary>
        /// 获得指定分类的客户
        /// </summary>
        /// <param name="custTypeID"></param>
        /// <returns></returns>
        public CustomerDataTable GetCustomerByTypeID(Guid custTypeID)
        {
            return Ada.GetDataByTypeID(custTypeID, 0);
        }
    }
}
