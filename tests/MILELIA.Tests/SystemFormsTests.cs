/*
 * Exercises the system settings forms by driving their private handlers and controls, then checks
 * what reached the database and SoftEnvironment. Every test in the run shares one database, so
 * each test that changes shared settings or data puts the old state back afterwards. Settings rows
 * are restored by copying back their ItemArray values, and the initialisation test copies the
 * whole database file back. Handlers are called through Call, which answers any message box with
 * OK so a prompt never blocks, and forms that may prompt on closing are closed the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MILELIA.Common;
using MILELIA.subForm;
using Xunit;
using static MILELIA.Tests.FormCalls;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;

namespace MILELIA.Tests
{
    /// <summary>
    /// 系统设置的窗体：我方信息、系统设置、开单设置、系统初始化、数据恢复、操作员与权限
    /// </summary>
    public class SystemFormsTests
    {
        /// <summary>
        /// Reading Folder ensures the database points at the temporary copy before the first test
        /// here runs.
        /// </summary>
        static SystemFormsTests() { _ = TestDb.Folder; }


        /// <summary>
        /// 调用窗体的私有方法；其间弹出的消息框都按“确定”关闭
        /// </summary>
        private static object Call(Form form, string method, params object[] args)
        {
            // Answering takes an action with no result, so the return value is carried out through
            // this captured local.
            object result = null;
            Answering(() => result = Invoke(form, method, args));
            return result;
        }


        /// <summary>
        /// 像点击那样调用窗体的处理方法
        /// </summary>
        private static void Click(Form form, string handler) { Call(form, handler, null, EventArgs.Empty); }

        /// <summary>
        /// Nested controls are searched too; a missing name throws on [0], and a control of another
        /// type throws on the cast.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }


        /// <summary>
        /// The employee is saved at once, and its new EmpID is returned so tests can look it up
        /// later.
        /// </summary>
        private static Guid AddEmployee(string name)
        {
            EmployeeDataTable emps = new EmployeeDataTable();
            EmployeeRow emp = emps.NewEmployeeRow();
            emp.EmpID = Guid.NewGuid();
            emp.EmpName = name;
            emps.Rows.Add(emp);
            BllManager.EmpBLL.Update(emps);
            return emp.EmpID;
        }

        [Fact]
        public void CompanyInfoIsSaved()
        {
            // The current company row is read first so its values can be written back at the end.
            MyInfoDataTable before = new MyInfoDataTable();
            SysConfigManager.MyInfoBLL.Fill(before);
            string name = Unique("公司");
            CompInfoFrm frm = new CompInfoFrm();
            frm.LoadData();
            Find<TextEdit>(frm, "CompanyName").Text = name;
            Find<TextEdit>(frm, "Phone").Text = "0755-1234567";
            Click(frm, "btnSave_Click");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // Changing only the name and phone must not ask for a restart.
            Assert.False(frm.NeedRestart);
            MyInfoDataTable after = new MyInfoDataTable();
            SysConfigManager.MyInfoBLL.Fill(after);
            Assert.Equal(name, ((MyInfoRow)after.Rows[0]).CompanyName);
            Assert.Equal("0755-1234567", ((MyInfoRow)after.Rows[0]).Phone);
            // The ID check shows that the save updated the existing company row instead of adding
            // another one.
            Assert.Equal(SoftEnvironment.CurrentCompanyInfoID, ((MyInfoRow)after.Rows[0]).ID);
            // Copying the old values into the freshly loaded row and updating it puts the original
            // company info back for later tests.
            after.Rows[0].ItemArray = before.Rows[0].ItemArray;
            SysConfigManager.MyInfoBLL.Update(after);
        }

        [Fact]
        public void SystemSettingsGoIntoSoftEnvironment()
        {
            // The in-memory settings row is captured so the finally block can restore it and write
            // it back, whatever the assertions do.
            object[] before = SoftEnvironment.SysConfig.ItemArray;
            try
            {
                SysConfigFrm frm = new SysConfigFrm();
                frm.LoadData();
                // The backup path is set to a folder that is known to exist, the test folder.
                Field<TextBox>(frm, "txtBackPath").Text = TestDb.Folder;
                Find<ComboBox>(frm, "MoneyFormat").Text = "#,##0.00";
                Field<CheckBox>(frm, "chkItalic").Checked = true;
                Click(frm, "btnSave_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The new money format must be in SoftEnvironment straight after saving, with no
                // reload.
                Assert.Equal("#,##0.00", SoftEnvironment.SysConfig.MoneyFormat);
                SystemConfigRow saved = (SystemConfigRow)SysConfigManager.SysConfigBLL.GetSysConfigTable().Rows[0];
                Assert.Equal("#,##0.00", saved.MoneyFormat);
                Assert.True(saved.MustFillItalic);
                Assert.Equal(TestDb.Folder, saved.AutoBackDBPath);
            }
            finally
            {
                SoftEnvironment.SysConfig.ItemArray = before;
                SysConfigManager.SysConfigBLL.Update(SoftEnvironment.SysConfig);
            }
        }

        [Fact]
        public void NoteSettingsAreSavedAndHandedToSoftEnvironment()
        {
            // Both the database row and the table held by SoftEnvironment are kept so that each
            // can be put back in finally.
            DeliveryConfigRow before = SysConfigManager.DelConfigBLL.GetDeliveryConfigTable()[0];
            DeliveryConfigDataTable envBefore = SoftEnvironment.DelConfigs;
            try
            {
                DelConfigFrm frm = new DelConfigFrm();
                frm.LoadData();
                bool abc = before.DisplayProdABC;
                // Inverting the current value makes the change visible whatever the starting
                // setting was.
                Find<CheckBox>(frm, "DisplayProdABC").Checked = !abc;
                // Settings without a named control are reached through the form's fields map,
                // keyed by setting name.
                Dictionary<string, Control> fields = Field<Dictionary<string, Control>>(frm, "fields");
                ((NumericUpDown)fields["MaxProdLine"]).Value = 25;
                ((ComboBox)fields["DefaultListDayNum"]).SelectedIndex = 1;
                Click(frm, "btnSave_Click");

                Assert.Equal(!abc, SoftEnvironment.DelConfig.DisplayProdABC);
                Assert.Equal(25, SoftEnvironment.DelConfig.MaxProdLine);
                DeliveryConfigRow saved = SysConfigManager.DelConfigBLL.GetDeliveryConfigTable()[0];
                Assert.Equal(!abc, saved.DisplayProdABC);
                Assert.Equal(25, saved.MaxProdLine);
                Assert.Equal(1, saved.DefaultListDayNum);
                // MoneyExpression was not touched, so the save must keep the default expression.
                Assert.Equal("[UnitPrice]*[Quantity]", saved.MoneyExpression);
            }
            finally
            {
                // A freshly read table receives the old values, so the update writes them as a
                // change to the existing row.
                DeliveryConfigDataTable table = SysConfigManager.DelConfigBLL.GetDeliveryConfigTable();
                table[0].ItemArray = before.ItemArray;
                SysConfigManager.DelConfigBLL.Update(table);
                SoftEnvironment.DelConfigs = envBefore;
            }
        }

        [Fact]
        public void FormulaEditorTakesAProductCustomField()
        {
            // The list receives the finished formula as a new row with text and expression
            // columns.
            DataTable list = new DataTable();
            list.Columns.Add("text");
            list.Columns.Add("expression");
            ExpressionEditorFrm frm = new ExpressionEditorFrm(list, "");
            frm.Show();
            // The expected result shows that the first button inserts [CustField2] and the second
            // inserts [Quantity], with the typed * placed at the caret between them.
            Find<SimpleButton>(frm, "simpleButton16").PerformClick();
            Find<TextBox>(frm, "textEdit1").SelectedText = "*";
            Find<SimpleButton>(frm, "simpleButton2").PerformClick();
            // Confirming must close the editor with OK and add the formula to the list.
            Click(frm, "simpleButton27_Click");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("[CustField2]*[Quantity]", list.Rows[0]["expression"]);
        }

        [Fact]
        public void RestoreBringsBackABackupMadeByCopyingTheDatabase()
        {
            // The business database file path is taken from the connection before that connection
            // is closed.
            string database = ConnectionBase.BusinessDataConnection.DataSource;
            Guid early = AddEmployee(Unique("备份前"));
            // The connection is closed before copying so the copied file is not held open; the
            // copy contains only the earlier employee.
            ConnectionBase.CloseBusinessConn();
            string backup = Path.Combine(TestDb.Folder, Unique("backup") + ".mdb");
            File.Copy(database, backup);
            // This employee exists only after the backup, so its absence later shows that the
            // restore worked.
            Guid late = AddEmployee(Unique("备份后"));

            RestoreDataFrm frm = new RestoreDataFrm();
            // A backup path that does not exist must fail without touching the data, so the later
            // employee is still there.
            Find<TextEdit>(frm, "txtFile").Text = Path.Combine(TestDb.Folder, "none.mdb");
            Click(frm, "btnRestore_Click");
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Assert.NotNull(BllManager.EmpBLL.GetEmployees().FindByEmpID(late));

            Find<TextEdit>(frm, "txtFile").Text = backup;
            Click(frm, "btnRestore_Click");
            // Restoring the real copy brings back the earlier employee and drops the later one.
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            EmployeeDataTable emps = BllManager.EmpBLL.GetEmployees();
            Assert.NotNull(emps.FindByEmpID(early));
            Assert.Null(emps.FindByEmpID(late));
        }

        [Fact]
        public void InitialisationEmptiesNotesThenAllDataButKeepsOperators()
        {
            string database = ConnectionBase.BusinessDataConnection.DataSource;
            // Initialisation wipes data that other tests use, so the file is copied with the
            // connection closed and copied back in finally.
            ConnectionBase.CloseBusinessConn();
            string copy = Path.Combine(TestDb.Folder, Unique("before-init") + ".mdb");
            File.Copy(database, copy);
            try
            {
                DeliveryDataTable notes = new DeliveryDataTable();
                DeliveryRow note = (DeliveryRow)notes.NewRow();
                // The note gets the program's default values and a detail line pointing at it, so
                // both tables have rows to empty.
                SoftEnvironment.SetDeliveryRowDefaultValue(note, DeliveryType.Delivery);
                notes.Rows.Add(note);
                BllManager.DelBLL.Update(notes);
                DeliveryDetailDataTable lines = new DeliveryDetailDataTable();
                DeliveryDetailRow line = lines.NewDeliveryDetailRow();
                line.ItemID = Guid.NewGuid();
                line.BillID = note.BillID;
                lines.AddDeliveryDetailRow(line);
                BllManager.DelDetailBLL.Update(lines);
                // An extra employee and the current operators are recorded before initialising, so
                // what survives can be checked.
                Guid extra = AddEmployee(Unique("雇员"));
                UsersDataTable users = SysConfigManager.UsersBLL.GetUsers();

                SysInitializeFrm frm = new SysInitializeFrm();
                // With the default option only notes and their details are emptied; employees
                // remain, so more than one is still there.
                Click(frm, "btnOK_Click");
                Assert.Equal(0, BllManager.DelBLL.GetDeliveries().Rows.Count);
                Assert.Equal(0, BllManager.DelDetailBLL.GetDeliveryDetails().Rows.Count);
                Assert.True(BllManager.EmpBLL.GetEmployees().Rows.Count > 1);

                frm = new SysInitializeFrm();
                // With rbAll chosen, all data is emptied: the extra employee and every customer
                // go, while employees linked to operators and the number of operators stay.
                Find<RadioButton>(frm, "rbAll").Checked = true;
                Click(frm, "btnOK_Click");
                EmployeeDataTable emps = BllManager.EmpBLL.GetEmployees();
                Assert.Null(emps.FindByEmpID(extra));
                Assert.All(users.Rows.Cast<UsersRow>().Where(u => !u.IsEmpIDNull()), u => Assert.NotNull(emps.FindByEmpID(u.EmpID)));
                Assert.Equal(0, BllManager.CustBLL.GetCustomers().Rows.Count);
                Assert.Equal(users.Rows.Count, SysConfigManager.UsersBLL.GetUsers().Rows.Count);
            }
            finally
            {
                // The connection is closed again so the saved copy can overwrite the database
                // file.
                ConnectionBase.CloseBusinessConn();
                File.Copy(copy, database, true);
            }
        }

        [Fact]
        public void OperatorWhoseViewRightIsRemovedLosesOnlyThatRight()
        {
            string name = Unique("操作员");
            UserInfoManageFrmEx frm = new UserInfoManageFrmEx();
            frm.Show();
            try
            {
                // A new operator is added, named, and given View and Modify on the 系统设置 function
                // of the 系统设置 module by editing the rights grid's table.
                Click(frm, "btnAdd_Click");
                Find<TextEdit>(frm, "txtUserName").EditValue = name;
                DataTable rights = (DataTable)Find<GridControl>(frm, "gridRights").DataSource;
                DataRow sysConfig = rights.Select("ModuleName = '系统设置' AND FunctionName = '系统设置'")[0];
                sysConfig["View"] = true;
                sysConfig["Modify"] = true;
                Click(frm, "btnSave_Click");
                // The saved user is looked up by name to get the ID that GetRight needs.
                Guid userID = ((UsersRow)SysConfigManager.UsersBLL.GetUserByName(name).Rows[0]).UserID;
                Assert.True(SoftEnvironment.GetRight(userID, "系统设置", "系统设置", RightType.View));
                // Rights that were not ticked stay off for the new operator.
                Assert.False(SoftEnvironment.GetRight(userID, "送货管理", "送货开单", RightType.View));

                // Saving the same operator again with View cleared must drop only that right, and
                // Modify is kept.
                sysConfig["View"] = false;
                Click(frm, "btnSave_Click");
                Assert.False(SoftEnvironment.GetRight(userID, "系统设置", "系统设置", RightType.View));
                Assert.True(SoftEnvironment.GetRight(userID, "系统设置", "系统设置", RightType.Modify));
            }
            finally
            {
                // Closing goes through Answering so any prompt raised on close is answered and
                // cannot block.
                Answering(frm.Close);
            }
        }

        [Fact]
        public void OperatorNameMustBeGivenAndUnique()
        {
            UserInfoManageFrmEx frm = new UserInfoManageFrmEx();
            frm.Show();
            try
            {
                // The operator count is taken first to prove that the rejected saves wrote
                // nothing.
                int count = SysConfigManager.UsersBLL.GetUsers().Rows.Count;
                Click(frm, "btnAdd_Click");
                // SaveData returns false for a new operator with no name, and again for the name
                // admin, which the test expects to exist already.
                Assert.False((bool)Call(frm, "SaveData"));
                Find<TextEdit>(frm, "txtUserName").EditValue = "admin";
                Assert.False((bool)Call(frm, "SaveData"));
                Assert.Equal(count, SysConfigManager.UsersBLL.GetUsers().Rows.Count);
                // Deleting the unsaved new operator must leave the form with no pending changes.
                Click(frm, "btnDelete_Click");
                Assert.False((bool)Call(frm, "HasChanges"));
            }
            finally
            {
                Answering(frm.Close);
            }
        }
    }
}
