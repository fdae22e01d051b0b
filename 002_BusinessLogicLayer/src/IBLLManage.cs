/*
 * The contract every per-table business class exposes. Checks record a reason in
 * ValidateOperResult and return false. Writes accept a single row, an array of rows or a whole
 * table; the array and table forms return an int.
 */
using System.Data;

namespace BusinessLogicLayer
{
    /// <summary>
    /// 业务BLL的公共操作（由 BLLBase 实现）
    /// </summary>
    public interface IBLLManage
    {
        bool CanInsert();
        bool CanDelete(DataRow dataRow, ValidateOperResult errMsg);
        bool CanModify(DataRow dataRow, ValidateOperResult errMsg);
        bool CheckAddContent(DataRow dataRow, ValidateOperResult errMsg);
        bool CheckModifyContent(DataRow dataRow, ValidateOperResult errMsg);
        bool Insert(DataRow dataRow);
        bool Delete(DataRow dataRow);
        bool Modify(DataRow dataRow);
        bool Update(DataRow dataRow);
        int Update(DataRow[] dataRows);
        int Update(DataTable table);
    }
}
