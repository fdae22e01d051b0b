/*
 * Lists the products of exactly one product type by matching ProdTypeID; products in its subtypes
 * are not included.
 */
using System;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class ProductInfoBLL
    {
        /// <summary>
        /// 获得指定分类的商品
        /// </summary>
        /// <param name="typeID">商品分类的ID</param>
        /// <returns></returns>
        public ProductDataTable GetProductInfosByTypeID(Guid typeID)
        {
            return Ada.GetDataByTypeID(typeID);
        }
    }
}
