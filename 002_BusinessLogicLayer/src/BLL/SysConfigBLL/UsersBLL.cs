/*
 * Reads users, either the whole list or by name, and saves them through the BLLBase save path,
 * which calls the InternalUpdate overrides below.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;
using System.Data;


namespace BusinessLogicLayer.BLL.SysConfigBLL
{
    /// <summary>
    /// 用户
    /// </summary>
    public partial class UsersBLL : BLLBase
    {
        private UsersTableAdapter ada;

        internal UsersTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        /// <summary>
        /// 获得用户的数据
        /// </summary>
        /// <returns></returns>
        public UsersDataTable GetUsers()
        {
            return Ada.GetData();
        }

        /// <summary>
        /// 通过用户名获得相应的用户信息
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public UsersDataTable GetUserByName(string userName)
        {
            return Ada.GetUserByName(userName);
        }

        protected override int InternalUpdate(DataRow row)
        {
            return Ada.Update(row);
        }

        /// <summary>
        /// BLLBase.Update(DataRow[]) calls this only for a non-null array; a null array yields 0
        /// and makes no database call.
        /// </summary>
        protected override int InternalUpdate(DataRow[] rows)
        {
            return Ada.Update(rows);
        }

        /// <summary>
        /// The as cast gives null for a row that is not a UsersRow, and that null is what
        /// ValidateInsert receives.
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return ValidateInsert(dataRow as UsersRow, errMsg);
        }
    }
}
