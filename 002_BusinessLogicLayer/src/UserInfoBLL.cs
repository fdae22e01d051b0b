/*
 * Reads user rows from the data-collection dataset and saves them through the InternalUpdate
 * overrides that BLLBase's save path calls; it is a different class from the system-config
 * UsersBLL.
 */
using static DataEntity.DataCollect;
using Business.DataCollectTableAdapters;
using System.Data;

namespace BusinessLogicLayer
{
    public class UserInfoBLL:BLLBase
    {
        private UserInfoTableAdapter ada;

        internal UserInfoTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public int Fill(UserInfoDataTable table)
        {
            // Returns how many rows were loaded into the caller's table.
            return Ada.Fill(table);
        }
        /// <summary>
        /// 获得用户的数据
        /// </summary>
        /// <returns></returns>
        public UserInfoDataTable GetUsers()
        {
            // Reads the field directly, which holds the same adapter as the Ada property.
            return ada.GetData();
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
