/*
 * Collects validation failures as records of row, message and column, and shows the first one; it
 * also closes the business connection. Callers reset the recorder with GetRecorder, pass it into
 * validation, and then call ShowFirstMessage, as SaveData does.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BusinessLogicLayer
{
    public partial class ValidateOperResult
    {
        /// <summary>
        /// 清空已有的记录，返回本记录器
        /// </summary>
        public ValidateOperResult GetRecorder()
        {
            // Returns this so a fresh recorder can be passed inline, as in ValidateTable(users,
            // ErrMsg.GetRecorder()).
            ValidateRecord = new List<ValidateOperResultItem>();
            return this;
        }

        /// <summary>
        /// 记录一条验证不通过的原因
        /// </summary>
        /// <param name="row">验证不通过的数据行，可为 null</param>
        /// <param name="message">提示消息</param>
        /// <param name="errPropertyName">验证不通过的列</param>
        public void AddRecord(DataRow row, string message, string errPropertyName)
        {
            // The list is created on first use, so AddRecord works even if GetRecorder was never
            // called.
            if (ValidateRecord == null)
            {
                ValidateRecord = new List<ValidateOperResultItem>();
            }
            ValidateRecord.Add(new ValidateOperResultItem { Row = row, Message = message, ErrPropertyName = errPropertyName });
        }

        /// <summary>
        /// 是否有验证不通过的记录
        /// </summary>
        public bool HasError()
        {
            // A list that is null or empty both count as no error.
            return ValidateRecord != null && ValidateRecord.Count > 0;
        }

        /// <summary>
        /// 显示第一条记录的提示消息
        /// </summary>
        public void ShowFirstMessage()
        {
            if (HasError())
            {
                // Only the first record is shown, even if several were added.
                MessageBox.Show(ValidateRecord[0].Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    public partial class ConnectionBase
    {
        /// <summary>
        /// 关闭业务数据的数据库连接（如备份前复制数据库文件）
        /// </summary>
        public static void CloseBusinessConn()
        {
            // Does nothing when the connection field is null.
            if (businessDataConn != null)
            {
                businessDataConn.Close();
            }
        }
    }
}
