/*
 * Reads and saves report merge field rows in the system-config dataset through an adapter that its
 * creator sets.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;
using Business;
using System.Data;

namespace BusinessLogicLayer
{
    public class SummaryMergeBLL
    {
        private MergeFieldsTableAdapter ada;

        internal MergeFieldsTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public MergeFieldsDataTable GetSummaryMergeTables()
        {
            return Ada.GetData();
        }
        /// <summary>
        /// Discards the count of rows the adapter wrote.
        /// </summary>
        public void Update(MergeFieldsDataTable table)
        {
            Ada.Update(table);
        }
    }
}
