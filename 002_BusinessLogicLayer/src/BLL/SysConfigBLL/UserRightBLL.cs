/*
 * Reads and saves user right rows in the system-config dataset, either all of them or only those
 * of one user.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;
using System.Data;

namespace BusinessLogicLayer.BLL.SysConfigBLL
{
    public class UserRightBLL
    {
        private UserRightTableAdapter ada;
        
        internal UserRightTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public UserRightDataTable GetUserRights()
        {
            return ada.GetData();
        }
        /// <summary>
        /// userID is passed unchanged to the adapter's query; no conversion or null check happens
        /// here.
        /// </summary>
        public UserRightDataTable GetUserRightByUser(object userID)
        {
            return Ada.GetUserRightByUserID(userID);
        }

        /// <summary>
        /// Writes the table's changes and returns the adapter's affected-row count.
        /// </summary>
        public int Update(UserRightDataTable table)
        {
            return ada.Update(table);
        }
    }
}
