/*
 * Runs the statement form against notes saved by each test and checks its grid, filter panel,
 * posted-state split, report previews, Excel export and column layout. Every test uses a new
 * customer and fresh GUIDs, so its own lines stand apart from other tests' data. OpenFor loads and
 * shows the form, picks the customer in the lookup, then calls the period handler with a bar item
 * captioned like the menu entry. That call fills mainView. Modal windows the handlers open are
 * answered from a timer by the local Answering.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraGrid.Views.Grid;
using MILELIA.Common;
using MILELIA.subForm;
using NPOI.HSSF.UserModel;
using Xunit;
using static MILELIA.Tests.FormCalls;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;

namespace MILELIA.Tests
{
    /// <summary>
    /// 对账单（StatementFrm）：在测试中保存的送货单上，经窗体自己的过滤、显示隐藏列、导出、预览和布局
    /// </summary>
    public class StatementTests
    {
        /// <summary>
        /// Runs the test-database setup before any data access and makes the first stored user
        /// current for the form's code.
        /// </summary>
        static StatementTests()
        {
            _ = TestDb.Folder;
            SoftEnvironment.CurrentUser = (UsersRow)SysConfigManager.UsersBLL.GetUsers().Rows[0];
        }



        /// <summary>
        /// 调用处理方法，其间弹出的模式窗口交给 answer 应答后关闭，返回它们的标题
        /// </summary>
        private static List<string> Answering(Action act, Action<Form> answer)
        {
            // Records each window's title, passes every visible modal form to answer, and closes
            // it if answer left it open. The timer sits in a using, so it is disposed even when
            // act throws.
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        texts.Add(f.Text);
                        answer(f);
                        if (f.Visible) f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        /// <summary>
        /// 为新客户保存一张送货单，每个金额一行（数量 1）
        /// </summary>
        private static DeliveryRow SaveNote(CustomerRow cust, DateTime date, string status, params decimal[] amounts)
            => SaveNote(cust, date, status, null, null, null, amounts);

        /// <summary>
        /// Builds one note with a line of quantity 1 per amount and a total equal to their sum;
        /// amounts 30 and 15.5 give two lines and EntireAmount 45.5. Note, customer, car, salesman,
        /// lines and product go through one Update call, which must report success. The agreement
        /// number, HT plus the bill number, is set only when a product is given.
        /// </summary>
        private static DeliveryRow SaveNote(CustomerRow cust, DateTime date, string status, BaseInfoRow car, EmployeeRow sales, ProductRow prod, params decimal[] amounts)
        {
            DeliveryRow note = (DeliveryRow)new DeliveryDataTable().NewRow();
            note.BillID = Guid.NewGuid();
            note.BillNO = "DZ" + Guid.NewGuid().ToString("N").Substring(0, 10);
            note.BillStatus = status;
            note.CustID = cust.CustID;
            note.DeliveryDate = date;
            note.MakeBillDate = date;
            note.DelType = 0;
            note.EntireAmount = amounts.Sum();
            if (car != null) note.CarID = car.BaseInfoID;
            if (sales != null) note.SalesManID = sales.EmpID;
            if (prod != null) note.AgreementNO = "HT" + note.BillNO;
            // The row is added to its own new DeliveryDataTable before saving.
            note.Table.Rows.Add(note);
            DeliveryDetailDataTable lines = BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(note.BillID);
            foreach (decimal amount in amounts)
            {
                DeliveryDetailRow line = lines.NewDeliveryDetailRow();
                line.ItemID = Guid.NewGuid();
                line.BillID = note.BillID;
                line.Quantity = 1;
                line.UnitPrice = amount;
                line.Amount = amount;
                if (prod != null) line.ProdID = prod.ProdID;
                lines.AddDeliveryDetailRow(line);
            }
            // The customer from NewCustomer has not been saved on its own; it is passed here
            // together with the note.
            Assert.True(BllManager.DelBLL.Update(note, cust, car, sales, null, null, lines, (ProductDataTable)prod?.Table, null, null, null, null, null, null));
            return note;
        }

        /// <summary>
        /// Adds a customer with a unique name and OrganizationKind 0 to the loaded table but
        /// doesn't save it.
        /// </summary>
        private static CustomerRow NewCustomer()
        {
            CustomerDataTable custs = BllManager.CustBLL.GetCustomers();
            CustomerRow cust = custs.NewCustomerRow();
            cust.CustID = Guid.NewGuid();
            cust.CustName = "对账客户" + Guid.NewGuid().ToString("N").Substring(0, 8);
            cust.OrganizationKind = 0;
            custs.Rows.Add(cust);
            return cust;
        }

        /// <summary>
        /// Returns the rows the grid shows, in view order, cast to MergeDelDetailRow.
        /// </summary>
        private static List<MergeDelDetailRow> Shown(GridView view)
            => Enumerable.Range(0, view.RowCount).Select(i => (MergeDelDetailRow)view.GetDataRow(i)).ToList();

        /// <summary>
        /// Selects the customer by name, then invokes the period handler with a bar item whose
        /// caption names the period. DoEvents runs pending messages before the grid is read.
        /// </summary>
        private static StatementFrm OpenFor(CustomerRow cust, string period)
        {
            StatementFrm frm = new StatementFrm();
            frm.LoadData();
            frm.Show();
            Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lkCustName2").EditValue = cust.CustName;
            frm.GetType().GetMethod("barButtonItem1_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm,
                new object[] { null, new DevExpress.XtraBars.ItemClickEventArgs(new DevExpress.XtraBars.BarButtonItem { Caption = period }, null) });
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// 一个客户本月的对账单：只列该客户本月未作废的送货单的明细，合计等于这些单据的金额；换成上月只剩上月的单据
        /// </summary>
        [Fact]
        public void StatementOfOneCustomerOverAPeriodTotalsItsNotes()
        {
            // Of the five notes, only first and second belong to this customer, are dated this
            // month and aren't canceled. They give three lines of 30, 15.5 and 20.
            CustomerRow cust = NewCustomer(), other = NewCustomer();
            DeliveryRow first = SaveNote(cust, DateTime.Today, BllStatus.Normal, 30m, 15.5m);
            DeliveryRow second = SaveNote(cust, DateTime.Today, BllStatus.Normal, 20m);
            DeliveryRow lastMonth = SaveNote(cust, DateTime.Today.AddMonths(-1), BllStatus.Normal, 100m);
            SaveNote(cust, DateTime.Today, BllStatus.Canceled, 50m);
            SaveNote(other, DateTime.Today, BllStatus.Normal, 70m);

            using (StatementFrm frm = OpenFor(cust, "本月"))
            {
                GridView view = Field<GridView>(frm, "mainView");
                List<MergeDelDetailRow> rows = Shown(view);
                // Bill numbers are compared after sorting; first appears twice, once for each of
                // its lines.
                Assert.Equal(new[] { first.BillNO, first.BillNO, second.BillNO }.OrderBy(n => n), rows.Select(r => r.BillNO).OrderBy(n => n));
                Assert.All(rows, r => Assert.Equal(cust.CustName, r.CustName));
                Assert.Equal(first.EntireAmount + second.EntireAmount, rows.Sum(r => r.Amount));
                // UpdateSummary recomputes the footer: 30 + 15.5 + 20 = 65.5, and three lines of
                // quantity 1 make 3.
                view.UpdateSummary();
                Assert.Equal(65.5m, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "colAmount").SummaryItem.SummaryValue);
                Assert.Equal(3m, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "colQuantity").SummaryItem.SummaryValue);

                // Switching the period to 上月 must leave only the note dated one month back.
                frm.GetType().GetMethod("barButtonItem1_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm,
                    new object[] { null, new DevExpress.XtraBars.ItemClickEventArgs(new DevExpress.XtraBars.BarButtonItem { Caption = "上月" }, null) });
                Assert.Equal(new[] { lastMonth.BillNO }, Shown(view).Select(r => r.BillNO));
            }
        }

        /// <summary>
        /// 过滤面板：业务员、送货车号、包含产品、合同编号各自只留下有它的单据
        /// </summary>
        [Fact]
        public void FilterPanelNarrowsBySalesmanCarProductAndAgreement()
        {
            // An eight-digit tag makes the car, salesman and product names unique to this run.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            CustomerRow cust = NewCustomer();
            BaseInfoDataTable cars = BllManager.BaseBLL.GetDataByBaseInfoType("送货车号");
            BaseInfoRow car = cars.NewBaseInfoRow();
            car.BaseInfoID = Guid.NewGuid();
            car.BaseInfoType = "送货车号";
            car.BaseContent = "粤A" + tag;
            // The car, salesman and product are not saved here; they are passed with the marked
            // note to SaveNote.
            cars.AddBaseInfoRow(car);
            EmployeeRow sales = BllManager.EmpBLL.GetEmployees().NewEmployeeRow();
            sales.EmpID = Guid.NewGuid();
            sales.EmpName = "业务员" + tag;
            sales.Table.Rows.Add(sales);
            ProductRow prod = new ProductDataTable().NewProductRow();
            prod.ProdID = Guid.NewGuid();
            prod.ProdName = "产品" + tag;
            prod.Table.Rows.Add(prod);
            DeliveryRow marked = SaveNote(cust, DateTime.Today, BllStatus.Normal, car, sales, prod, 4m);
            // A second note with none of these values gives every filter something to exclude.
            SaveNote(cust, DateTime.Today, BllStatus.Normal, 6m);

            using (StatementFrm frm = OpenFor(cust, "本月"))
            {
                GridView view = Field<GridView>(frm, "mainView");
                Assert.Equal(2, view.RowCount);
                // For each editor: set the marked note's value, filter and expect only that note,
                // then reset the editor, filter again and expect both notes.
                foreach (var pick in new (string Editor, object Value)[] { ("cmbSalesMan", sales.EmpName), ("cmbCarNO", car.BaseContent),
                    ("lkProdName", prod.ProdName), ("txtAugreementNO", marked.AgreementNO) })
                {
                    var editor = Field<DevExpress.XtraEditors.BaseEdit>(frm, pick.Editor);
                    editor.EditValue = pick.Value;
                    Click(frm, "btnFilter_Click");
                    Assert.Equal(new[] { marked.BillNO }, Shown(view).Select(r => r.BillNO));
                    // Lookup editors are reset to 不限, the other editors to an empty string.
                    editor.EditValue = editor is DevExpress.XtraEditors.LookUpEditBase ? "不限" : "";
                    Click(frm, "btnFilter_Click");
                    Assert.Equal(2, view.RowCount);
                }
            }
        }

        /// <summary>
        /// 过账状态：已过账的单据只在“已过帐”中列出，“未过账”中不再列出
        /// </summary>
        [Fact]
        public void PostedNotesAreListedApart()
        {
            CustomerRow cust = NewCustomer();
            DeliveryRow open = SaveNote(cust, DateTime.Today, BllStatus.Normal, 10m);
            DeliveryRow posted = SaveNote(cust, DateTime.Today, BllStatus.Normal, 12m);
            // SetBillOver(true, ...) posts the second note before the form opens, so by default
            // only the open note is listed.
            Assert.True(BllManager.DelBLL.SetBillOver(true, posted, new ValidateOperResult(), true, null));

            using (StatementFrm frm = OpenFor(cust, "本月"))
            {
                GridView view = Field<GridView>(frm, "mainView");
                Assert.Equal(new[] { open.BillNO }, Shown(view).Select(r => r.BillNO));
                // Setting cmbOver to index 2 refreshes the grid with no button click; only the
                // posted note must then appear.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cmbOver").SelectedIndex = 2;
                Assert.Equal(new[] { posted.BillNO }, Shown(view).Select(r => r.BillNO));
            }
        }

        /// <summary>
        /// 三种对账单格式经报表替身预览，注册的数据就是表格中过滤后的行
        /// </summary>
        [Fact]
        public void ThreeTemplatesPreviewTheFilteredLines()
        {
            CustomerRow cust = NewCustomer();
            // One note with lines of 8 and 9, so every preview should carry two data rows.
            SaveNote(cust, DateTime.Today, BllStatus.Normal, 8m, 9m);
            using (StatementFrm frm = OpenFor(cust, "本月"))
            {
                List<string> tabs = new List<string>();
                // Collects the tab captions of each preview window; each must name MergeDelDetail
                // with a row count of 2.
                Action<Form> answer = f => tabs.AddRange(f.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).Select(p => p.Text));
                // All three template handlers run inside one Answering call, so the titles come
                // back in click order.
                List<string> shown = Answering(() =>
                {
                    Click(frm, "tsbBaseStyle_ItemClick");
                    Click(frm, "tsbProfession1_ItemClick");
                    Click(frm, "tsbProfession2_ItemClick");
                }, answer);

                Assert.Equal(new[] { "报表预览 - 对账单（基本型）.frx", "报表预览 - 对账单（专业型1）.frx", "报表预览 - 对账单（专业型2）.frx" }, shown);
                Assert.Equal(Enumerable.Repeat("MergeDelDetail (2)", 3), tabs);
            }
        }

        /// <summary>
        /// 导出 EXCEL：保存对话框中给出的文件里是表格显示的行
        /// </summary>
        [Fact]
        public void ExportWritesTheShownLines()
        {
            CustomerRow cust = NewCustomer();
            SaveNote(cust, DateTime.Today, BllStatus.Normal, 5m, 6m);
            // The export file goes into the test folder under a unique name.
            string file = Path.Combine(TestDb.Folder, "对账单" + Guid.NewGuid().ToString("N") + ".xls");
            using (StatementFrm frm = OpenFor(cust, "本月"))
            {
                Answering(() => Click(frm, "tsbExport_ItemClick"), f =>
                {
                    // In the save dialog, the editable combo box is taken as the file-name box;
                    // the path is typed in and the accept button pressed.
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                    ((Button)f.AcceptButton).PerformClick();
                });
            }
            using (FileStream s = File.OpenRead(file))
            {
                // Row 0 holds the headers and rows 1 and 2 the two lines, so LastRowNum is 2. The
                // amount column is found by its 金额 header, and 5 + 6 must total 11.
                var sheet = new HSSFWorkbook(s).GetSheetAt(0);
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal(cust.CustName, sheet.GetRow(1).GetCell(0).StringCellValue);
                int amount = sheet.GetRow(0).Cells.First(c => c.StringCellValue == "金额").ColumnIndex;
                Assert.Equal(11d, sheet.GetRow(1).GetCell(amount).NumericCellValue + sheet.GetRow(2).GetCell(amount).NumericCellValue);
            }
        }

        /// <summary>
        /// 显示/隐藏列改动表格的列，关闭时保存的布局在再次打开时恢复
        /// </summary>
        [Fact]
        public void HiddenAndShownColumnsAreKeptAfterReopening()
        {
            // The layout file for mainView under the application's Layout folder; it is deleted in
            // finally so later tests start with the default columns.
            string layout = Path.Combine(Application.StartupPath, "Layout", LayoutItem.StatementFrm_mainView + ".xml");
            try
            {
                using (StatementFrm frm = new StatementFrm())
                {
                    frm.LoadData();
                    frm.Show();
                    // The show/hide dialog unticks product name, ticks note, then confirms with
                    // its OK handler.
                    Answering(() => Click(frm, "tsbDisplayHideColumn_ItemClick"), f =>
                    {
                        Field<CheckBox>(f, "chkProdName").Checked = false;
                        Field<CheckBox>(f, "chkNote").Checked = true;
                        Click(f, "btnOk_Click");
                    });
                    Assert.False(Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "colProdName").Visible);
                    // Closing the form writes the layout file that the second instance's LoadData
                    // reads, even though that instance is never shown.
                    frm.Close();
                }
                using (StatementFrm frm = new StatementFrm())
                {
                    frm.LoadData();
                    Assert.False(Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "colProdName").Visible);
                    Assert.True(Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "colNote").Visible);
                }
            }
            finally
            {
                File.Delete(layout);
            }
        }
    }
}
