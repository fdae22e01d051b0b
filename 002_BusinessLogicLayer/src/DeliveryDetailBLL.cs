/*
 * Reads and saves delivery detail rows through the BLLBase update overrides; every delete is
 * allowed, and modified rows are validated by the same method as new ones.
 */
using static DataEntity.DataCollect;
using Business.DataCollectTableAdapters;
using System.Data;
using DataEntity;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 送货单详细的BLL
    /// </summary>
    public partial class DeliveryDetailBLL : BLLBase
    {
        private DeliveryDetailTableAdapter ada;

        internal DeliveryDetailTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 填充送货单详细
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int Fill(DeliveryDetailDataTable table)
        {
            // Returns how many rows the adapter loaded into the caller's table.
            return Ada.Fill(table);
        }

        /// <summary>
        /// 获得送货单详细的数据
        /// </summary>
        /// <returns></returns>
        public DeliveryDetailDataTable GetDeliveryDetails()
        {
            return Ada.GetData();
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        protected override int InternalUpdate(DataRow[] rows)
        {
            return Ada.Update(rows);
        }

        /// <summary>
        /// Allows every delete and writes nothing to errMsg.
        /// </summary>
        public override bool CanDelete(DataRow dataRow, ValidateOperResult errMsg)
        {
            return true;
        }

        /// <summary>
        /// Changing the add checks changes the modify checks as well, since both go through
        /// CheckAddContent.
        /// </summary>
        public override bool CheckModifyContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return CheckAddContent(dataRow, errMsg);
        }
    }
}
