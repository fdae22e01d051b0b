/*
 * Reads the price rows of one customer through the adapter's Where query on the CustID column of
 * CustomerPrice.
 */
using System;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class CustomerPriceBLL
    {
        /// <summary>
        /// 获得指定客户的产品价格（Guid.Empty：没有客户，结果为空表）
        /// </summary>
        public CustomerPriceDataTable GetCustomerPriceByCustID(Guid custID)
        {
            return Ada.GetDataByCustID(custID);
        }
    }
}
