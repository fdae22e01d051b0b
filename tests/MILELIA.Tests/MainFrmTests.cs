/*
 * Opens the main form as different users to check that entries follow view rights, and runs the
 * backup handler to check that the copy matches the business database. Open sets the current user
 * before building the form and pumps messages once after Show, so visibility is settled before it
 * is read. The rights test builds a clerk holding every admin right except those of the delivery
 * module. The backup test answers the save-file dialog from a timer by filling in and clicking its
 * private controls.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraBars;
using MILELIA.Common;
using Xunit;
using static MILELIA.Tests.FormCalls;
using static DataEntity.SysConfig;

namespace MILELIA.Tests
{
    /// <summary>
    /// 主窗体：按操作员的权限显示入口；数据备份
    /// </summary>
    public class MainFrmTests
    {
        static MainFrmTests() { _ = TestDb.Folder; }

        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;


        /// <summary>
        /// Returns the first user with the name; this throws when no user has it.
        /// </summary>
        private static UsersRow User(string name) { return (UsersRow)SysConfigManager.UsersBLL.GetUserByName(name).Rows[0]; }

        private static MainFrm Open(UsersRow user)
        {
            SoftEnvironment.CurrentUser = user;
            MainFrm frm = new MainFrm();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        private static bool[] LinksVisible(MainFrm frm, string menu)
        {
            // Returns the visibility of each link under the named bar sub-menu, in link order.
            return Field<BarSubItem>(frm, menu).ItemLinks.Cast<BarItemLink>().Select(l => l.Visible).ToArray();
        }

        [Fact]
        public void EntriesAreShownByTheOperatorsViewRights()
        {
            UsersRow admin = User("admin");
            UsersDataTable users = new UsersDataTable();
            UsersRow clerk = (UsersRow)users.NewRow();
            clerk.UserID = Guid.NewGuid();
            clerk.UserName = "clerk" + Guid.NewGuid().ToString("N").Substring(0, 6);
            users.Rows.Add(clerk);
            Assert.True(SysConfigManager.UsersBLL.Insert(clerk));
            UserRightDataTable rights = new UserRightDataTable();
            // Copies every admin right except those whose module is 送货管理, giving the clerk all
            // other rights.
            foreach (UserRightRow right in SysConfigManager.RightBLL.GetUserRightByUser(admin.UserID).Rows)
            {
                if (right.ModuleName == "送货管理") continue;
                UserRightRow copy = (UserRightRow)rights.NewRow();
                // ItemArray copies every column value, then UserID is overwritten with the
                // clerk's.
                copy.ItemArray = right.ItemArray;
                copy.UserID = clerk.UserID;
                rights.Rows.Add(copy);
            }
            SysConfigManager.RightBLL.Update(rights);

            using (MainFrm full = Open(admin))
            {
                Assert.True(Field<Control>(full, "labOpenDelBill").Visible);
                // With full rights, the open-bill label and every delivery menu link are visible.
                Assert.All(LinksVisible(full, "menuDeliveryManage"), Assert.True);
            }
            using (MainFrm limited = Open(clerk))
            {
                // Without delivery rights, the open-bill label and all delivery links are hidden,
                // while the base-info links stay visible.
                Assert.False(Field<Control>(limited, "labOpenDelBill").Visible);
                Assert.All(LinksVisible(limited, "menuDeliveryManage"), Assert.False);
                Assert.All(LinksVisible(limited, "menuBaseInfo"), Assert.True);
            }
        }

        [Fact]
        public void BackupCopiesTheBusinessDatabaseToTheChosenFile()
        {
            string backup = Path.Combine(TestDb.Folder, "backup" + Guid.NewGuid().ToString("N") + ".mdb");
            BllManager.CustBLL.GetCustomers();
            using (MainFrm frm = Open(User("admin")))
            {
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FileDialog owner = dialog.GetType().GetField("owner", Private)?.GetValue(dialog) as FileDialog;
                        // A form whose private owner field holds a FileDialog is taken as the save
                        // dialog: the backup path is typed into its file-name box and its save
                        // button is clicked.
                        if (owner != null)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(owner)).Text = backup;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(owner)).PerformClick();
                        }
                        else if (dialog.GetType().Name == "MessageBoxForm")
                        {
                            dialog.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                // The handler is invoked directly; the save dialog and message box it opens
                // modally are answered by the timer's ticks.
                frm.GetType().GetMethod("labBackupData_Click", Private).Invoke(frm, new object[] { null, EventArgs.Empty });
                timer.Dispose();
            }
            // The backup file must equal the business database file byte for byte.
            Assert.Equal(File.ReadAllBytes(ConnectionBase.BusinessDataConnection.DataSource), File.ReadAllBytes(backup));
        }
    }
}
