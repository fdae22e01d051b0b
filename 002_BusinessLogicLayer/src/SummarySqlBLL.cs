/*
 * Reads and saves the report SQL rows of the system-config dataset through an adapter that its
 * creator sets.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;
using Business;
using System.Data;

namespace BusinessLogicLayer
{
    public class SummarySqlBLL
    {
        private SummarySqlTableAdapter ada;

        internal SummarySqlTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public SummarySqlDataTable GetSqlTables()
        {
            return Ada.GetData();
        }
        public void Update(SummarySqlDataTable table)
        {
            // The adapter's count of written rows is not returned to the caller.
            Ada.Update(table);
        }
    }
}
