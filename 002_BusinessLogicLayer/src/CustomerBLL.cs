using System;
using System.Data;

using static DataEntity.DataCollect;
using Business.DataCollectTableAdapters;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 客户的数据等逻辑处理
    /// </summary>
    public partial class CustomerBLL : BLLBase
    {
        private CustomerTableAdapter ada;

        internal CustomerTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 填充客户表数据
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public int Fill(CustomerDataTable dataTable)
        {
            return Ada.Fill(dataTable);
        }

        /// <summary>
        /// 获得客户数据
        /// </summary>
        /// <returns></returns>
        public CustomerDataTable GetCustomers()
        {
            return Ada.GetData();
        }

        /// <summary>
        /// 通过客户姓名获得相应的客户的数据
        /// </summary>
        /// <param name="custName"></param>
        /// <returns></returns>
        public CustomerDataTable GetCustomersByName(string custName)
        {
            return Ada.GetCustByName(custName);
        }

        /// <summary>
        /// 通过客户的ID删除客户价格分类中的数据
        /// </summary>
        /// <param name="custID"></param>
        /// <returns></returns>
        private int DeleteCustPriceByCustID(Guid custID)
        {
            return BllManager.CustPriceBLL.DeleteByCustID(custID);
        }

        /// <summary>
        /// Saving a customer writes the customer table; a deleted customer takes its price rows
        /// with it.
        /// </summary>
        protected override int InternalUpdate(DataRow row)
        {
            if (row.RowState == DataRowState.Deleted)
                DeleteCustPriceByCustID((Guid)row["CustID", DataRowVersion.Original]);
            return Ada.Update(row);
        }

        protected override int InternalUpdate(DataRow[] rows)
        {
            foreach (DataRow row in rows)
                if (row.RowState == DataRowState.Deleted)
                    DeleteCustPriceByCustID((Guid)row["CustID", DataRowVersion.Original]);
            return Ada.Update(rows);
        }
    }
}
