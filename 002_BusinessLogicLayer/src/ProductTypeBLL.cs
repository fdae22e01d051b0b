/*
 * Reads and saves product type rows, and lists the products of one type through BllManager's
 * shared ProductInfoBLL. Saves go through the InternalUpdate overrides that BLLBase's save path
 * calls.
 */
using System;
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data.OleDb;
using System.Data;
using DataEntity;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 商品分类的BLL
    /// </summary>
    public partial class ProductTypeBLL:BLLBase
    {
        private ProductTypeTableAdapter ada;

        internal ProductTypeTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 通过商品分类获得属于此商品分类的商品信息
        /// </summary>
        /// <param name="cataID">商品分类的ID</param>
        /// <returns></returns>
        public ProductDataTable GetProductInfosByCataID(Guid cataID)
        {
            // Uses BllManager.ProdBLL rather than this object's adapter, so the first call also
            // builds that shared ProductInfoBLL.
            return BllManager.ProdBLL.GetProductInfosByTypeID(cataID);
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int Fill(ProductTypeDataTable table)
        {
            // Loads rows into the caller's table and returns the count.
            return Ada.Fill(table);
        }

        /// <summary>
        /// 获得商品分类的数据
        /// </summary>
        /// <returns></returns>
        public ProductTypeDataTable GetProdCatalogs()
        {
            return Ada.GetData();
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        protected override int InternalUpdate(DataRow[] rows)
        {
            // Returns the adapter's count of rows written for the array.
            return Ada.Update(rows);
        }
    }
}
