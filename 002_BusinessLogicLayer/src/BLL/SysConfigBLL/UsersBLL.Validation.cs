/*
 * Checks a new user before insert. A blank or whitespace-only name fails, and so does a name for
 * which Ada.GetUserByName returns any row; each failure is recorded against UserName.
 */
using static DataEntity.SysConfig;

namespace BusinessLogicLayer.BLL.SysConfigBLL
{
    public partial class UsersBLL
    {
        /// <summary>
        /// 检查新用户：必须有用户名，且用户名不能与已有的重复
        /// </summary>
        /// <param name="row">新用户的数据行，可为 null</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool ValidateInsert(UsersRow row, ValidateOperResult errMsg)
        {
            // A null row fails with no record added.
            if (row == null)
            {
                return false;
            }
            string message = row.IsNull("UserName") || row.UserName.Trim() == "" ? "用户名不能为空！"
                : Ada.GetUserByName(row.UserName).Rows.Count > 0 ? "用户名已存在！" : null;
            if (message == null)
            {
                return true;
            }
            errMsg.AddRecord(row, message, "UserName");
            return false;
        }
    }
}
