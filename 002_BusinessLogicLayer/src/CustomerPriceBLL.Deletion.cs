/*
 * Removes every price row of one customer with a single DELETE and returns the number of rows
 * affected.
 */
using System;

namespace BusinessLogicLayer
{
    public partial class CustomerPriceBLL
    {
        /// <summary>
        /// 删除指定客户的全部价格
        /// </summary>
        /// <param name="custID"></param>
        /// <returns>删除的行数</returns>
        public int DeleteByCustID(Guid custID)
        {
            return Ada.DeleteByCustID(custID);
        }
    }
}
