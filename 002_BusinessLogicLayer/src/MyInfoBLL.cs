/*
 * Reads and saves company information rows in the data-collection dataset, separately from the
 * report-dataset MyInfoBLL, and writes through the BLLBase update overrides.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data;

namespace BusinessLogicLayer
{
    public class MyInfoBLL:BLLBase
    {
        private MyInfoTableAdapter ada;

        internal MyInfoTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public int Fill(MyInfoDataTable table)
        {
            return Ada.Fill(table);
        }
        /// <summary>
        /// The company name goes to the adapter query unchanged; a name with no match gives an
        /// empty table.
        /// </summary>
        public MyInfoDataTable GetMyInfoByName(string compName)
        {
            return Ada.GetMyInfoByName(compName);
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
