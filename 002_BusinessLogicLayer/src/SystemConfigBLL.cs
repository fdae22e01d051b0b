/*
 * Reads, saves and deletes system configuration rows; each Update overload hands a table, a single
 * row or the whole SysConfig dataset to the adapter and returns its affected-row count.
 */
using Business.SysConfigTableAdapters;
using DataEntity;
using static DataEntity.SysConfig;
using Business;
using System.Data.OleDb;

namespace BusinessLogicLayer
{
    public class SystemConfigBLL
    {
        private SystemConfigTableAdapter ada;

        internal SystemConfigTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public SystemConfigDataTable GetSysConfigTable()
        {
            return Ada.GetData();
        }

        public int Update(SystemConfigDataTable dataTable)
        {
            return Ada.Update(dataTable);
        }

        public int Update(SystemConfigRow dataRow)
        {
            return Ada.Update(dataRow);
        }

        public int Update(SysConfig ds)
        {
            return Ada.Update(ds);
        }
        /// <summary>
        /// Deletes by integer key; a key with no matching row gives a count of 0.
        /// </summary>
        public int Delete(int id)
        {
            return Ada.Delete(id);
        }
    }
}
