/*
 * Reads product rows, asks the adapter for the highest product number, and saves products through
 * the InternalUpdate overrides that BLLBase's save path calls. ProductTypeBLL reaches this class
 * through BllManager to list the products of a type.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data;
using DataEntity;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 商品BLL
    /// </summary>
    public partial class ProductInfoBLL : BLLBase
    {
        private ProductTableAdapter ada;

        internal ProductTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 填充商品的数据
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int Fill(ProductDataTable table)
        {
            // Returns how many rows were loaded into the caller's table.
            return Ada.Fill(table);
        }

        /// <summary>
        /// 获得商品数据
        /// </summary>
        /// <returns></returns>
        public ProductDataTable GetProductInfos()
        {
            return Ada.GetData();
        }

        /// <summary>
        /// 产生最大的NO
        /// </summary>
        /// <returns></returns>
        public string MaxNO()
        {
            // Returns whatever string the adapter's MaxNO query yields; nothing here parses or
            // increments it.
            return Ada.MaxNO();
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        protected override int InternalUpdate(DataRow[] rows)
        {
            return Ada.Update(rows);
        }
    }
}
