/*
 * Drives the customer import and delete forms through their own handlers against the test
 * database, then checks what was stored. WriteExcel builds an .xls file in the test folder. Import
 * hands that file to an ImportCustomerFrm by setting its private workbook and column combos the
 * way a user would, presses OK and returns the messages shown. The tests then read areas, types,
 * customers and prices back through BllManager. Tests that depend on rights set
 * SoftEnvironment.CurrentUser first, and the rights test puts the first user back when it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogicLayer;
using MILELIA.Common;
using MILELIA.subForm;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static MILELIA.Tests.FormCalls;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;

namespace MILELIA.Tests
{
    /// <summary>
    /// 往来单位：从 Excel 导入（ImportCustomerFrm）与删除（CustomerManageFrmEx），经窗体自己的代码
    /// </summary>
    public class CustomerManageTests
    {
        /// <summary>
        /// Reading TestDb.Folder makes TestDb initialise before any test in this class touches the
        /// data layer or the folder.
        /// </summary>
        static CustomerManageTests()
        {
            _ = TestDb.Folder;
        }





        /// <summary>
        /// 写一个 Excel 文件：第一行是表头，之后每行 名称、电话、地区、分类
        /// </summary>
        private static string WriteExcel(params string[][] rows)
        {
            // Unique keeps each file name and each test's values apart, so all tests can share one
            // test database and folder.
            string path = Path.Combine(TestDb.Folder, Unique("客户") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("客户");
            string[] head = { "名称", "电话", "地区", "分类" };
            // The loop runs rows.Length + 1 times: r = 0 writes the header and r ≥ 1 writes rows[r
            // - 1]. For example, two data rows give sheet rows 0, 1 and 2.
            for (int r = 0; r <= rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                string[] values = r == 0 ? head : rows[r - 1];
                // A null value leaves its cell uncreated, so the sheet holds a truly empty cell
                // there, as the no-name and no-phone cases need.
                for (int c = 0; c < values.Length; c++)
                    if (values[c] != null) row.CreateCell(c).SetCellValue(values[c]);
            }
            using (FileStream file = File.Create(path)) book.Write(file);
            return path;
        }

        /// <summary>
        /// 打开文件、选工作表、设列对应，如同在 ImportCustomerFrm 上操作，再按“确定”
        /// </summary>
        private static List<string> Import(string path, bool mapName)
        {
            using (ImportCustomerFrm frm = new ImportCustomerFrm(0))
            {
                // The form's load handler runs first, as when the form is shown. The combos are
                // then set through SelectedItem, which selects nothing unless the value is already
                // among their Items.
                Click(frm, "ImportExcelFrm_Load");
                // The opened workbook goes straight into the private workbook field and the sheet
                // name is added to cmbSheets by hand, so btnOk_Click reads this file.
                frm.GetType().GetField("workbook", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, WorkbookFactory.Create(path));
                ComboBox sheets = Field<ComboBox>(frm, "cmbSheets");
                sheets.Items.Add("客户");
                sheets.SelectedIndex = 0;
                // With mapName false the name column stays unmapped, which
                // ImportRefusesRowsWithoutName expects to be refused.
                if (mapName) Field<ComboBox>(frm, "cmbCustName").SelectedItem = "A";
                Field<ComboBox>(frm, "cmbCustPhone").SelectedItem = "B";
                Field<ComboBox>(frm, "cmbCustArea").SelectedItem = "C";
                Field<ComboBox>(frm, "cmbCustType").SelectedItem = "D";
                // The returned list holds the message texts shown while OK is handled, and the
                // tests compare against it.
                return Answering(() => Click(frm, "btnOk_Click"));
            }
        }

        [Fact]
        public void ImportAddsCustomersWithTheirNewAreasAndTypes()
        {
            string name1 = Unique("甲"), name2 = Unique("乙"), area = Unique("华东"), type = Unique("批发");
            // Both rows share one new area and one new type, and the second row has no phone. The
            // import must therefore create each area and type once and accept an empty phone.
            List<string> said = Import(WriteExcel(new[] { name1, "0571-1", area, type }, new[] { name2, null, area, type }), true);

            Assert.Equal(new[] { "导入了2条数据！" }, said);
            // Single fails if the import stored the area or the type twice.
            BaseInfoRow areaRow = BllManager.BaseBLL.GetDataByBaseInfoType("地区").Rows.Cast<BaseInfoRow>().Single(r => r.BaseContent == area);
            CustomerTypeRow typeRow = BllManager.CustTypeBLL.GetCustTypes().Rows.Cast<CustomerTypeRow>().Single(r => r.CustTypeName == type);
            // Ordering by AutoID puts the customers back in import order, name1 then name2.
            CustomerRow[] custs = BllManager.CustBLL.GetCustByAreaID(areaRow.BaseInfoID).Rows.Cast<CustomerRow>().OrderBy(r => r.AutoID).ToArray();
            Assert.Equal(new[] { name1, name2 }, custs.Select(r => r.CustName));
            Assert.All(custs, r => Assert.Equal(typeRow.CustTypeID, r.CustTypeID));
            Assert.Equal("0571-1", custs[0].CustPhone);
            // Each imported customer must get its own customer number.
            Assert.NotEqual(custs[0].CustNO, custs[1].CustNO);
        }

        [Fact]
        public void ImportRefusesRowsWithoutName()
        {
            string area = Unique("华北");
            // The second row has no name, so the whole file must be refused.
            List<string> said = Import(WriteExcel(new[] { Unique("丙"), "1", area, "x" }, new[] { null, "2", area, "x" }), true);

            Assert.Single(said);
            Assert.Contains("不能为空", said[0]);
            // Even the valid first row's new area must not be stored: a refused import saves
            // nothing.
            Assert.DoesNotContain(BllManager.BaseBLL.GetDataByBaseInfoType("地区").Rows.Cast<BaseInfoRow>(), r => r.BaseContent == area);
            Assert.Equal(new[] { "客户名称列必须有对应项!" }, Import(WriteExcel(new[] { Unique("丁"), "1", area, "x" }), false));
        }

        [Fact]
        public void DeleteRemovesTheFocusedCustomer()
        {
            // The customer is saved with empty area and type IDs and one price row, so deleting it
            // must also remove its CustomerPrice rows.
            CustomerDataTable table = new CustomerDataTable();
            CustomerRow cust = table.NewCustomerRow();
            cust.CustID = Guid.NewGuid();
            cust.CustName = Unique("删");
            cust.CustAreaID = Guid.Empty;
            cust.CustTypeID = Guid.Empty;
            table.Rows.Add(cust);
            BllManager.CustBLL.Update(table);
            CustomerPriceDataTable prices = new CustomerPriceDataTable();
            CustomerPriceRow price = (CustomerPriceRow)prices.NewRow();
            price.CustID = cust.CustID;
            price.ProdID = Guid.NewGuid();
            price.UnitPrice = 3m;
            prices.Rows.Add(price);
            BllManager.CustPriceBLL.Update(prices);
            SoftEnvironment.CurrentUser = (UsersRow)SysConfigManager.UsersBLL.GetUsers().Rows[0];

            using (CustomerManageFrmEx frm = new CustomerManageFrmEx(0))
            {
                frm.Show();
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                // The grid lists every customer, so the new one's row handle is found by CustID.
                // Single fails if that customer appears more than once.
                int handle = Enumerable.Range(0, view.RowCount).Single(i => ((CustomerRow)view.GetDataRow(i)).CustID == cust.CustID);
                view.FocusedRowHandle = handle;
                List<string> said = Answering(() => Click(frm, "tsbDel_ItemClick"));

                // The only message expected is the confirmation question, with no error after it.
                Assert.Equal(new[] { "你要删除所选项目吗?" }, said);
                Assert.DoesNotContain(Enumerable.Range(0, view.RowCount), i => ((CustomerRow)view.GetDataRow(i)).CustID == cust.CustID);
                Assert.Null(BllManager.CustBLL.GetCustomers().FindByCustID(cust.CustID));
                Assert.Equal(0, BllManager.CustPriceBLL.GetCustomerPriceByCustID(cust.CustID).Rows.Count);   // 它的价格随之删除
            }
        }

        [Fact]
        public void AnOperatorWithoutTheAddRightCannotImport()
        {
            UsersRow admin = (UsersRow)SysConfigManager.UsersBLL.GetUsers().Rows[0];
            UsersDataTable users = new UsersDataTable();
            UsersRow clerk = (UsersRow)users.NewRow();
            // Copying the first user's ItemArray gives a complete user row. Only the new UserID
            // differs, so no right rows belong to it.
            clerk.ItemArray = admin.ItemArray;
            clerk.UserID = Guid.NewGuid();   // 没有任何权限
            users.Rows.Add(clerk);
            SoftEnvironment.CurrentUser = clerk;
            // The finally puts the first user back, because CurrentUser is static and the other
            // tests run as that user.
            try
            {
                foreach (int kind in new[] { 0, 1 })   // 客户、供应商
                    using (CustomerManageFrmEx frm = new CustomerManageFrmEx(kind))
                    {
                        frm.Show();
                        Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(frm, "tsbImport").Enabled);
                        Assert.False(Field<ToolStripMenuItem>(frm, "tsmImport").Enabled);
                    }
            }
            finally { SoftEnvironment.CurrentUser = admin; }
        }
    }
}
