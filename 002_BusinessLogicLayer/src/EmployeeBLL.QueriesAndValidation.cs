/*
 * Looks up an employee's name by ID and requires a name when an employee is added or changed; the
 * change check simply reuses the add check.
 */
using System;
using System.Data;

namespace BusinessLogicLayer
{
    public partial class EmployeeBLL
    {
        /// <summary>
        /// 获得员工的姓名，没有此员工时为 null
        /// </summary>
        public string GetEmpNameByID(Guid empID)
        {
            return Ada.GetEmpNameByID(empID);
        }

        /// <summary>
        /// 员工必须有姓名
        /// </summary>
        public override bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return Required(dataRow, "EmpName", "员工姓名不能为空！", errMsg);
        }

        /// <summary>
        /// 修改时的检查与新增时相同
        /// </summary>
        public override bool CheckModifyContent(DataRow dataRow, ValidateOperResult errMsg)
        {
            return CheckAddContent(dataRow, errMsg);
        }
    }
}
