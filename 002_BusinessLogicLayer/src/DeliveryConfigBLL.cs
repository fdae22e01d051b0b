/*
 * Reads, saves and deletes delivery print configuration rows in the system-config dataset; each
 * method that returns a value returns the adapter's result.
 */
using Business.SysConfigTableAdapters;
using DataEntity;
using static DataEntity.SysConfig;
using Business;


namespace BusinessLogicLayer
{
    public class DeliveryConfigBLL
    {
        private DeliveryConfigTableAdapter ada;

        internal DeliveryConfigTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public DeliveryConfigDataTable GetDeliveryConfigTable()
        {
            return Ada.GetData();
        }

        /// <summary>
        /// Hands the whole SysConfig dataset to the adapter.
        /// </summary>
        public int Update(SysConfig ds)
        {
            return Ada.Update(ds);
        }

        public int Update(DeliveryConfigDataTable table)
        {
            return Ada.Update(table);
        }

        public int Update(DeliveryConfigRow row)
        {
            return Ada.Update(row);
        }

        /// <summary>
        /// Deletes by integer key and returns the adapter's affected-row count, which is 0 when no
        /// row matched.
        /// </summary>
        public int Delete(int id)
        {
            return Ada.Delete(id);
        }
    }
}
