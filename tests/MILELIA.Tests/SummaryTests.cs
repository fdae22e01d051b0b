/*
 * Drives the sales summary forms and the main form's sales summary against the shared test
 * database, then checks their totals. Each test saves its own customer, products and delivery
 * notes through SaveNote. It opens a summary form with Open, sets the period and customer filter
 * and clicks query through Query, then reads the form's result table and its grid footer. Canceled
 * notes and notes just outside the period are saved beside the counted ones, so the expected
 * totals show what must be left out. Fresh unique names keep rows left by earlier tests out of
 * every filtered result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogicLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MILELIA.Common;
using MILELIA.subForm;
using Xunit;
using static MILELIA.Tests.FormCalls;
using static DataEntity.DataCollect;
using static DataEntity.SysConfig;

namespace MILELIA.Tests
{
    /// <summary>
    /// 销售开单汇总表（按客户、按产品）与销售汇总的合计
    /// </summary>
    public class SummaryTests
    {
        /// <summary>
        /// Reading Folder first points the database at the temporary copy before any test here
        /// opens a connection.
        /// </summary>
        static SummaryTests() { _ = TestDb.Folder; }


        private static CustomerRow NewCustomer()
        {
            // The row is only added to a detached table; it reaches the database when SaveNote
            // passes it to the delivery update together with the note.
            CustomerDataTable custs = new CustomerDataTable();
            CustomerRow cust = custs.NewCustomerRow();
            cust.CustID = Guid.NewGuid();
            // A unique name lets Query filter down to this test's customer, even though the
            // database keeps every earlier test's rows.
            cust.CustName = Unique("客户");
            cust.CustTypeID = Guid.Empty;
            cust.OrganizationKind = 0;
            custs.Rows.Add(cust);
            return cust;
        }

        private static ProductDataTable NewProducts(int count)
        {
            // Products likewise stay unsaved until SaveNote hands the whole table to the delivery
            // update.
            ProductDataTable prods = new ProductDataTable();
            for (int i = 0; i < count; i++)
            {
                ProductRow prod = prods.NewProductRow();
                prod.ProdID = Guid.NewGuid();
                prod.ProdName = Unique("产品");
                prods.AddProductRow(prod);
            }
            return prods;
        }

        /// <summary>
        /// 保存一张送货单（新客户、新产品随单保存），明细为 (产品, 数量, 重量, 金额)
        /// </summary>
        private static void SaveNote(CustomerRow cust, ProductDataTable prods, DateTime date, string status, params (ProductRow prod, double qty, double weight, decimal amount)[] lines)
        {
            DeliveryDataTable notes = new DeliveryDataTable();
            DeliveryRow note = (DeliveryRow)notes.NewRow();
            note.BillID = Guid.NewGuid();
            note.BillNO = Unique("SH");
            note.BillStatus = status;
            note.CustID = cust.CustID;
            // DeliveryDate is the date the period filters work on; MakeBillDate is only the
            // creation time.
            note.DeliveryDate = date;
            note.MakeBillDate = DateTime.Now;
            note.DelType = 0;
            notes.Rows.Add(note);
            DeliveryDetailDataTable details = new DeliveryDetailDataTable();
            // Every line points at the note through BillID and at its product through ProdID, so
            // prods must contain each l.prod being saved.
            foreach (var l in lines)
            {
                DeliveryDetailRow line = details.NewDeliveryDetailRow();
                line.ItemID = Guid.NewGuid();
                line.BillID = note.BillID;
                line.ProdID = l.prod.ProdID;
                line.Quantity = l.qty;
                line.Weight = l.weight;
                line.Amount = l.amount;
                details.AddDeliveryDetailRow(line);
            }
            // Note, customer, lines and products are saved in one call; a false result fails the
            // test here rather than later as a wrong total.
            Assert.True(BllManager.DelBLL.Update(note, cust, null, null, null, null, details, prods, null, null, null, null, null, null));
        }

        /// <summary>
        /// 像 MainFrm 那样取出汇总表的语句、汇总字段和合并字段，打开汇总窗体
        /// </summary>
        private static T Open<T>(string title) where T : SummaryFrm
        {
            // The title and the fixed report type pick one summary definition; the SQL row is
            // found by the same pair, and a missing definition leaves sql null and fails at
            // sql.FilterPreSql.
            string filter = string.Format("SummaryTitle='{0}' and SummaryType = '{1}'", title, "销售报表");
            SummarySqlRow sql = SoftEnvironment.SumSqlTable.FindBySummaryTitleSummaryType(title, "销售报表");
            List<SummaryFieldsRow> fields = SoftEnvironment.SumFieldsTable.Select(filter).Cast<SummaryFieldsRow>().ToList();
            List<string> merges = SoftEnvironment.SumMergesTable.Select(filter).Select(r => ((MergeFieldsRow)r).MergeFieldName).ToList();
            // The arguments must match a constructor of T in this order: title, field names, merge
            // names, format types, summary type, report file, the SQL before and after the filter,
            // and the source table; otherwise CreateInstance throws.
            T frm = (T)Activator.CreateInstance(typeof(T), title, fields.Select(f => f.SummaryFieldName).ToList(), merges,
                fields.Select(f => f.SummaryFormatType).ToList(), SummaryType.Cust, "reports/summary.frx", sql.FilterPreSql, sql.FilterBackSql, sql.FromTable);
            // The form is loaded here so that every caller receives it ready to query.
            frm.LoadData();
            return frm;
        }



        /// <summary>
        /// 选择期间和筛选值后查询
        /// </summary>
        private static DataTable Query(SummaryFrm frm, DateTime start, DateTime end, string filterColumn, string value)
        {
            // Both date editors are reached through the form's fields of these names and set to
            // the period bounds.
            Field<DateEdit>(frm, "dateStart").DateTime = start;
            Field<DateEdit>(frm, "dateEnd").DateTime = end;
            ((ComboBoxEdit)frm.Controls.Find("cmb" + filterColumn, true)[0]).Text = value;
            Click(frm, "btnQuery_Click");
            // The summary rows are read from the form's result table after the click, not from the
            // grid.
            return Field<DataTable>(frm, "result");
        }

        private static decimal FooterSum(SummaryFrm frm, string column)
        {
            // The grid footer total of a column is converted to decimal so it can be compared with
            // decimal literals, whatever numeric type the summary holds.
            return Convert.ToDecimal(Field<GridView>(frm, "gridView1").Columns[column].SummaryItem.SummaryValue);
        }

        [Fact]
        public void SummaryByCustomerSumsTheNotesOfThePeriodExceptCanceled()
        {
            // Worked totals: the first note's two lines give quantity 2+3 and weight 1.5+0, and
            // the note at 15:00 on the end date adds 5 and 2, so 10 and 3.5, with amount 20+30+50
            // = 100.
            CustomerRow cust = NewCustomer();
            ProductDataTable prods = NewProducts(1);
            ProductRow prod = prods[0];
            SaveNote(cust, prods, new DateTime(2011, 3, 1), BllStatus.Normal, (prod, 2, 1.5, 20m), (prod, 3, 0, 30m));
            SaveNote(cust, prods, new DateTime(2011, 3, 31, 15, 0, 0), BllStatus.Normal, (prod, 5, 2, 50m));
            // Neither the canceled note inside the period nor the note on the day after it may
            // change the totals.
            SaveNote(cust, prods, new DateTime(2011, 3, 10), BllStatus.Canceled, (prod, 100, 0, 1000m));
            SaveNote(cust, prods, new DateTime(2011, 4, 1), BllStatus.Normal, (prod, 7, 0, 70m));

            using (SummaryFrm2 frm = Open<SummaryFrm2>("销售开单汇总表(按客户)"))
            {
                DataTable result = Query(frm, new DateTime(2011, 3, 1), new DateTime(2011, 3, 31), "CustName", cust.CustName);

                // Only one customer is filtered, so exactly one summary row is expected.
                DataRow row = Assert.Single(result.Rows.Cast<DataRow>());
                Assert.Equal(cust.CustName, row["客户"]);
                Assert.Equal(10.0, row["数量"]);
                Assert.Equal(3.5, row["重量"]);
                Assert.Equal(100.0, row["金额"]);
                Assert.Equal(100m, FooterSum(frm, "金额"));
            }
        }

        [Fact]
        public void SummaryByProductSumsEachProductOfTheCustomer()
        {
            // other gets a note for the same product in the same period; its quantity 3 and amount
            // 33 must not show up in cust's rows.
            CustomerRow cust = NewCustomer(), other = NewCustomer();
            ProductDataTable prods = NewProducts(2);
            SaveNote(cust, prods, new DateTime(2012, 6, 3), BllStatus.Normal, (prods[0], 2, 0, 20m), (prods[1], 4, 0, 40m));
            SaveNote(cust, prods, new DateTime(2012, 6, 9), BllStatus.Normal, (prods[0], 1, 0, 12m));
            SaveNote(other, prods, new DateTime(2012, 6, 9), BllStatus.Normal, (prods[0], 3, 0, 33m));

            using (SummaryFrm frm = Open<SummaryFrm>("销售开单汇总表(按产品)"))
            {
                // For prods[0] the two notes give quantity 2+1 = 3 and amount 20+12 = 32; prods[1]
                // has 4 and 40, so the footers are 3+4 = 7 and 32+40 = 72.
                DataTable result = Query(frm, new DateTime(2012, 6, 1), new DateTime(2012, 6, 30), "CustName", cust.CustName);

                // Rows are expected in ascending product-name order, whatever order the products
                // were created in.
                Assert.Equal(new[] { prods[0].ProdName, prods[1].ProdName }.OrderBy(n => n), result.Rows.Cast<DataRow>().Select(r => (string)r["产品"]));
                Assert.Equal(3.0, result.Select("产品 = '" + prods[0].ProdName + "'")[0]["数量"]);
                Assert.Equal(32.0, result.Select("产品 = '" + prods[0].ProdName + "'")[0]["金额"]);
                Assert.Equal(40.0, result.Select("产品 = '" + prods[1].ProdName + "'")[0]["金额"]);
                Assert.Equal(7m, FooterSum(frm, "数量"));
                Assert.Equal(72m, FooterSum(frm, "金额"));
            }
        }

        /// <summary>
        /// 预览把汇总结果交给报表：窗口中列出汇总表的行
        /// </summary>
        [Fact]
        public void PreviewShowsTheSummaryRows()
        {
            CustomerRow cust = NewCustomer();
            ProductDataTable prods = NewProducts(1);
            SaveNote(cust, prods, new DateTime(2012, 8, 8), BllStatus.Normal, (prods[0], 1, 0, 10m));
            using (SummaryFrm2 frm = Open<SummaryFrm2>("销售开单汇总表(按客户+月份)"))
            {
                // The query fills the form's result table, which btnPreview_Click then hands to
                // the report.
                Query(frm, new DateTime(2012, 8, 1), new DateTime(2012, 8, 31), "CustName", cust.CustName);
                string shown = null;
                // The timer starts before the click so it can poll from the message loop while the
                // click is still running, closing the preview once a window whose title starts
                // with 报表预览 appears.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.StartsWith("报表预览"));
                    if (window == null) return;
                    // The recorded text is the window title followed by every tab page title; the
                    // assertion expects the report file name and a single Summary tab.
                    shown = window.Text + "|" + string.Join("|", window.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).Select(p => p.Text));
                    window.Close();
                };
                timer.Start();
                Click(frm, "btnPreview_Click");
                timer.Dispose();
                Assert.Equal("报表预览 - summary.frx|Summary (1)", shown);
            }
        }

        /// <summary>
        /// 今日/本月/年度销售汇总（MainFrm.TradsSummary）：期间内未取消的送货单数、数量、金额
        /// </summary>
        [Fact]
        public void SalesSummaryCountsTheNotCanceledNotesOfThePeriod()
        {
            // Counted: the first note's lines and the note at 18:00 on the end date make two
            // notes, with quantity 2+1+4 = 7 and amount 20+5+40 = 65; the canceled note and the
            // one after the period are left out.
            CustomerRow cust = NewCustomer();
            ProductDataTable prods = NewProducts(1);
            SaveNote(cust, prods, new DateTime(2013, 9, 1), BllStatus.Normal, (prods[0], 2, 0, 20m), (prods[0], 1, 0, 5m));
            SaveNote(cust, prods, new DateTime(2013, 9, 30, 18, 0, 0), BllStatus.Normal, (prods[0], 4, 0, 40m));
            SaveNote(cust, prods, new DateTime(2013, 9, 15), BllStatus.Canceled, (prods[0], 9, 0, 90m));
            SaveNote(cust, prods, new DateTime(2013, 10, 1), BllStatus.Normal, (prods[0], 8, 0, 80m));

            // TradsSummary runs with the first row of the users table as the current user.
            SoftEnvironment.CurrentUser = (UsersRow)SysConfigManager.UsersBLL.GetUsers().Rows[0];
            string said = null;
            using (MainFrm frm = new MainFrm())
            {
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Message boxes are matched by type name and their text is read from the
                    // private msgbox_text field; setting DialogResult closes each box so the
                    // invoked call can return.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        said = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // TradsSummary is private, so it is invoked by reflection with a null first
                // argument and the period bounds.
                typeof(MainFrm).GetMethod("TradsSummary", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { null, new DateTime(2013, 9, 1), new DateTime(2013, 9, 30) });
                timer.Dispose();
            }
            // The expected text formats quantity and amount with the configured formats, so the
            // check holds whatever QuantityFormat and MoneyFormat contain; lines are separated by
            // \n.
            Assert.Equal(string.Format("期间：2013-09-01 至 2013-09-30\n单据数：2\n数量：{0}\n金额：{1}",
                7m.ToString(SoftEnvironment.SysConfig.QuantityFormat), 65m.ToString(SoftEnvironment.SysConfig.MoneyFormat)), said);
        }
    }
}
