/*
 * Requires a product name on both add and change; the change check delegates to the add check, so
 * changing one rule changes both.
 */
using System.Data;

namespace BusinessLogicLayer
{
    public partial class ProductInfoBLL
    {
        /// <summary>
        /// 产品必须有名称
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return Required(dataRow, "ProdName", "产品名称不能为空！", errMsg);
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
