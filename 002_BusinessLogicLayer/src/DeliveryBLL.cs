/*
 * Reads delivery bills, all of them or by status or bill number, fetches the last saved delivery
 * method, and writes bills through the InternalUpdate overrides. Modified bills are checked by the
 * same content rules as new ones.
 */
using System;
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data;
using DataEntity;
using Business;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 送货单BLL
    /// </summary>
    public partial class DeliveryBLL : BLLBase
    {
        private DeliveryTableAdapter ada;
        /// <summary>
        /// These references to other BLLs and the TransBase object start as null, and BllManager
        /// does not set them when it builds this class.
        /// </summary>
        private CustomerBLL custBLL;
        private ProductInfoBLL prodBLL;
        private DeliveryDetailBLL detailBLL;
        private BaseInfoBLL baseBLL;
        private EmployeeBLL empBLL;
        private TransBase trans;

        internal DeliveryTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 填充送货单
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int Fill(DeliveryDataTable table)
        {
            return Ada.Fill(table);
        }

        /// <summary>
        /// 获得送货单的数据
        /// </summary>
        /// <returns></returns>
        public DeliveryDataTable GetDeliveries()
        {
            return Ada.GetData();
        }

        /// <summary>
        /// 获得指定状态的送货单的数据
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public DeliveryDataTable GetDeliveriesByStatus(string status)
        {
            // The status string goes to the query unchanged; BllStatus holds the two status texts
            // defined in this layer.
            return Ada.GetDeliveriesByStatus(status);
        }

        /// <summary>
        /// 通过单号获得相应的送货单
        /// </summary>
        /// <param name="billNO"></param>
        /// <returns></returns>
        public DeliveryDataTable GetBillByBillNO(string billNO)
        {
            // The same bill number is passed for both of the query's parameters.
            return Ada.GetBillByBillNO(billNO, billNO);
        }

        /// <summary>
        /// 获得最后一次送货单保存的默认的货运方式
        /// </summary>
        /// <returns></returns>
        public Guid? GetLastDeliveryMethodID()
        {
            // The result is nullable, so callers must handle the case where the query yields no
            // method ID.
            return Ada.GetLastDeliveryMethodID();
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
        /// Sending modify checks to CheckAddContent keeps one rule set, so changing the add rules
        /// changes the modify rules too.
        /// </summary>
        public override bool CheckModifyContent(System.Data.DataRow dataRow, ValidateOperResult errMsg)
        {
            return CheckAddContent(dataRow, errMsg);
        }
    }
}
