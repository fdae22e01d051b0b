/*
 * Returns only the direct children of one customer type; GetCataIDsByCataID calls it once per node
 * to walk the whole subtree.
 */
using System;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class CustomerTypeBLL
    {
        /// <summary>
        /// 获得指定父级分类下的分类
        /// </summary>
        /// <param name="parentID"></param>
        /// <returns></returns>
        public CustomerTypeDataTable GetCustTypeByParentID(Guid parentID)
        {
            return Ada.GetDataByParentID(parentID);
        }
    }
}
