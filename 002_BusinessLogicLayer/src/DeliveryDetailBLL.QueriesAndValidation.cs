/*
 * Reads the detail lines of one bill, or of one product, through the adapter's Where queries, and
 * rejects a new line that has no ProdID.
 */
using System;
using System.Data;
using static DataEntity.DataCollect;

namespace BusinessLogicLayer
{
    public partial class DeliveryDetailBLL
    {
        /// <summary>
        /// 获得指定送货单的明细
        /// </summary>
        public DeliveryDetailDataTable GetDeliveryDetailsByDeliveryID(Guid billID)
        {
            return Ada.GetDataByBillID(billID);
        }

        /// <summary>
        /// 获得含有指定产品的全部明细
        /// </summary>
        public DeliveryDetailDataTable GetBillItemsByProdID(Guid prodID)
        {
            // The filter is on ProdID alone, so lines from every bill are returned, canceled ones
            // included.
            return Ada.GetDataByProdID(prodID);
        }

        /// <summary>
        /// 明细必须有产品
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return Required(dataRow, "ProdID", "产品名称不能为空", errMsg);
        }
    }
}
