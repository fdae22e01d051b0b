/*
 * Reads and saves the report summary field rows of the system-config dataset through an adapter
 * that its creator sets.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;
using Business;
using System.Data;

namespace BusinessLogicLayer
{
    public class SummaryFieldBLL
    {
        private SummaryFieldsTableAdapter ada;

        internal SummaryFieldsTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public SummaryFieldsDataTable GetSummaryFieldsTables()
        {
            return Ada.GetData();
        }
        /// <summary>
        /// The adapter's row count is dropped; nothing is returned.
        /// </summary>
        public void Update(SummaryFieldsDataTable table)
        {
            Ada.Update(table);
        }
    }
}
