/*
 * Reads and saves customer type rows, and offers private lookups that reach other BLLs through
 * BllManager: customers by type, suppliers by type, and types by parent. Each of these lookups
 * uses a shared BllManager instance rather than this object's adapter, so the first call also
 * builds that instance.
 */
using System;
using System.Data;
using System.Data.OleDb;
using static DataEntity.DataCollect;
using Business.DataCollectTableAdapters;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 客户分类的BLL
    /// </summary>
    public partial class CustomerTypeBLL:BLLBase
    {
        private CustomerTypeTableAdapter ada;

        internal CustomerTypeTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 填充客户分类的数据
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int Fill(CustomerTypeDataTable table)
        {
            // Loads rows into the caller's table and returns how many were loaded.
            return Ada.Fill(table);
        }

        /// <summary>
        /// 获得客户分类的数据
        /// </summary>
        /// <returns></returns>
        public CustomerTypeDataTable GetCustTypes()
        {
            return Ada.GetData();
        }

        /// <summary>
        /// 通过客户分类的ID获得相应的客户
        /// </summary>
        /// <param name="custTypeID"></param>
        /// <returns></returns>
        private CustomerDataTable GetCustomersByTypeID(Guid custTypeID)
        {
            return BllManager.CustBLL.GetCustomerByTypeID(custTypeID);
        }

        /// <summary>
        /// 通过供应商分类的ID获得相应的供应商
        /// </summary>
        /// <param name="supTypeID"></param>
        /// <returns></returns>
        private CustomerDataTable GetSuppliersByTypeID(Guid supTypeID)
        {
            // Looks suppliers up by the same kind of type ID, but through SupBLL rather than
            // CustBLL.
            return BllManager.SupBLL.GetSupplierByTypeID(supTypeID);
        }

        /// <summary>
        /// 通过供应商分类的父级ID查询相应的供应商分类
        /// </summary>
        /// <param name="parentID"></param>
        /// <returns></returns>
        private CustomerTypeDataTable GetSupTypeByParentID(Guid parentID)
        {
            // Goes through the shared CustTypeBLL even when called on another CustomerTypeBLL, so
            // the shared instance's adapter runs the query.
            return BllManager.CustTypeBLL.GetCustTypeByParentID(parentID);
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
