/*
 * Holds the validation result types and the two shared database connections. ValidateOperResult
 * collects ValidateOperResultItem entries, each pairing a failing row with a message and a
 * property name, and the BLLBase check methods take it as their errMsg argument. ConnectionBase
 * reads both connection strings from the Business project's settings once, when the class is first
 * used. It then builds one OleDbConnection per database on first request, and every later caller
 * shares that connection.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DataEntity;

namespace BusinessLogicLayer
{
    public partial class ValidateOperResult
    {
        /// <summary>
        /// 记录不存在
        /// </summary>
        public const string NoRecord = "记录不存在！";

        /// <summary>
        /// Starts as null; GetRecorder and AddRecord create the list.
        /// </summary>
        private List<ValidateOperResultItem> validateRecord;

        /// <summary>
        /// 数据验证失败的原因
        /// </summary>
        public List<ValidateOperResultItem> ValidateRecord
        {
            get { return validateRecord; }
            // Assigning replaces the whole list, which drops any items already recorded.
            set { validateRecord = value; }
        }
    }

    public class ValidateOperResultItem
    {
        /// <summary>
        /// The item holds a reference to the row, so later edits to the row show up through this
        /// item.
        /// </summary>
        private System.Data.DataRow row;
        private string message;
        private string errPropertyName;

        /// <summary>
        /// 验证不通过的数据行
        /// </summary>
        public System.Data.DataRow Row
        {
            get { return row; }
            set { row = value; }
        }

        /// <summary>
        /// 验证不通过的提示消息
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// The failing property's name is kept as plain text; nothing here checks it against the
        /// row's columns.
        /// </summary>
        public string ErrPropertyName
        {
            get { return errPropertyName; }
            set { errPropertyName = value; }
        }

    }

    /// <summary>
    /// 数据库连接的基类
    /// </summary>
    public partial class ConnectionBase
    {
        /// <summary>
        /// 原始数据库连接对象
        /// </summary>
        private static OleDbConnection businessDataConn;

        /// <summary>
        /// 业务的数据库连接字符串
        /// </summary>
        private static string businessConnStr = Business.Properties.Settings.Default.DataCollectConnectionString;

        /// <summary>
        /// 业务数据的数据库连接
        /// </summary>
        public static OleDbConnection BusinessDataConnection
        {
            get 
            {
                if (businessDataConn == null)
                {
                    // The connection is constructed here but not opened.
                    businessDataConn = new OleDbConnection(businessConnStr);
                }
                // Every caller gets this same object, so one caller closing or disposing it
                // affects all the others.
                return businessDataConn;
            }
        }

        /// <summary>
        /// 业务数据的连接字符串
        /// </summary>
        public static string BusinessConnectionString
        {
            // Returns the value read when the class was initialized; a settings change made after
            // that is not seen.
            get { return businessConnStr; }
        }

        /// <summary>
        /// 原始数据库连接对象
        /// </summary>
        private static OleDbConnection sysConfigDataConn;

        /// <summary>
        /// 系统配置的数据库连接字符串
        /// </summary>
        private static string sysConfigConnStr = Business.Properties.Settings.Default.SysConfigConnectionString;

        /// <summary>
        /// 系统配置的数据库连接
        /// </summary>
        public static OleDbConnection SysConfigDataConnection
        {
            get 
            {
                if (sysConfigDataConn == null)
                {
                    // Built the same way as the business connection, from the value read when the
                    // class was initialized.
                    sysConfigDataConn = new OleDbConnection(sysConfigConnStr);
                }
                return sysConfigDataConn;
            }
        }

        /// <summary>
        /// 系统配置的连接字符串
        /// </summary>
        public static string SysConfigConnectionString
        {
            get { return sysConfigConnStr; }
        }
    }
}
