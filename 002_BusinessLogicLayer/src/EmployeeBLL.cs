/*
 * Reads employee rows into a caller's table or into a new one, and saves them through the
 * InternalUpdate overrides that BLLBase's save path calls.
 */
using Business.DataCollectTableAdapters;
using static DataEntity.DataCollect;
using System.Data;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 员工BLL
    /// </summary>
    public partial class EmployeeBLL : BLLBase
    {
        private EmployeeTableAdapter ada;

        /// <summary>
        /// 员工的TableAdapter
        /// </summary>
        internal EmployeeTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 填充员工数据
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int Fill(EmployeeDataTable table)
        {
            // Loads rows into the given table and returns the count loaded.
            return Ada.Fill(table);
        }

        /// <summary>
        /// 获得员工的数据
        /// </summary>
        /// <returns></returns>
        public EmployeeDataTable GetEmployees()
        {
            return Ada.GetData();
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        /// <summary>
        /// Receives only non-null arrays, because BLLBase.Update(DataRow[]) returns 0 for null
        /// before calling this.
        /// </summary>
        protected override int InternalUpdate(DataRow[] rows)
        {
            return Ada.Update(rows);
        }
    }
}
