/*
 * Reads suppliers, all of them or by name, through supplier-specific queries on the customer
 * table's adapter, and saves them through the BLLBase update overrides.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 供应商BLL
    /// </summary>
    public partial class SupplierBLL:BLLBase
    {
        private CustomerTableAdapter ada;

        internal CustomerTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }
        
        public CustomerDataTable GetSuppliers()
        {
            // Uses the adapter's GetSuppliers query rather than GetData, so it returns only the
            // rows that query selects from the customer table.
            return Ada.GetSuppliers();
        }

        public CustomerDataTable GetSupplierByName(string supName)
        {
            return Ada.GetSupByName(supName);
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
