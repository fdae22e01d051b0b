/*
 * Picks the operator by the name in the first argument, or else the first user in the users table,
 * stores it as the current user and runs the main form.
 */
using System;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;
using static DataEntity.SysConfig;

namespace MILELIA
{
    static class Program
    {
        /// <summary>
        /// 程序入口：操作员为第一个命令行参数所指的用户，没有时为用户表中的第一个
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UsersDataTable users = args.Length > 0 ? SysConfigManager.UsersBLL.GetUserByName(args[0]) : SysConfigManager.UsersBLL.GetUsers();
            // With no matching user the program exits before any form opens.
            if (users.Rows.Count == 0)
            {
                MessageBox.Show("没有这个操作员！");
                return;
            }
            // Only the first matching row is used.
            SoftEnvironment.CurrentUser = (UsersRow)users.Rows[0];
            Application.Run(new MainFrm());
        }
    }
}
