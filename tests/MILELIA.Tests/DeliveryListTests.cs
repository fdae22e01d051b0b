/*
 * Drives the delivery-query form and the batch sign-back form through their own private handlers
 * against the test database, then checks which notes the grid lists and what was stored. Each test
 * first saves its own notes through DelBLL, using fresh GUIDs and unique bill numbers. It then
 * opens the form, calling LoadData before Show, reads private fields with Field and fires handlers
 * with Click. Answering or WithDialogs close the boxes and dialogs a handler opens. Handle maps a
 * saved note to its grid row so the test can focus or tick it, and results are re-read from the
 * database by bill number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogicLayer;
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
    /// 送货查询（DelListFrmOld）的过滤与批量签回（AbatchReturnFrm），经窗体自己的代码
    /// </summary>
    public class DeliveryListTests
    {
        /// <summary>
        /// Evaluating TestDb.Folder only for its side effect runs before any data access. The first
        /// stored user then becomes the current user, which the forms read; this throws if the
        /// users table is empty.
        /// </summary>
        static DeliveryListTests()
        {
            _ = TestDb.Folder;
            SoftEnvironment.CurrentUser = (UsersRow)SysConfigManager.UsersBLL.GetUsers().Rows[0];
        }



        /// <summary>
        /// Saves one delivery note with a fresh BillID, a bill number of T plus ten hex digits, an
        /// empty customer and DelType 0. The returned row stays attached to its table, so a test
        /// can change fields and Update it again.
        /// </summary>
        private static DeliveryRow AddNote(string status, DateTime date)
        {
            DeliveryDataTable table = new DeliveryDataTable();
            DeliveryRow note = (DeliveryRow)table.NewRow();
            note.BillID = Guid.NewGuid();
            note.BillNO = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            note.BillStatus = status;
            note.CustID = Guid.Empty;
            note.DeliveryDate = date;
            note.MakeBillDate = date;
            note.DelType = 0;
            table.Rows.Add(note);
            BllManager.DelBLL.Update(table);
            return note;
        }

        /// <summary>
        /// Adds the new customer to the full table returned by GetCustomers and saves that whole
        /// table; Unique keeps the name distinct from earlier runs.
        /// </summary>
        private static Guid AddCustomer()
        {
            CustomerDataTable custs = BllManager.CustBLL.GetCustomers();
            CustomerRow cust = custs.NewCustomerRow();
            cust.CustID = Guid.NewGuid();
            cust.CustName = Unique("客户");
            custs.Rows.Add(cust);
            BllManager.CustBLL.Update(custs);
            return cust.CustID;
        }

        /// <summary>
        /// Scans the visible grid rows for the note's BillID and returns the first matching row
        /// index, or -1 when the grid doesn't show the note; tests use -1 to assert that a filter
        /// left a note out.
        /// </summary>
        private static int Handle(GridView view, DeliveryRow note)
            => Enumerable.Range(0, view.RowCount).Where(i => ((DeliveryRow)view.GetDataRow(i)).BillID == note.BillID).DefaultIfEmpty(-1).First();

        /// <summary>
        /// The three notes differ only in status and date. With the default period and status index
        /// 2, only the canceled note dated today passes both filters.
        /// </summary>
        [Fact]
        public void ListFiltersByThePeriodAndTheStatus()
        {
            DeliveryRow canceledNow = AddNote(BllStatus.Canceled, DateTime.Today);
            DeliveryRow normalNow = AddNote(BllStatus.Normal, DateTime.Today);
            DeliveryRow canceledLastYear = AddNote(BllStatus.Canceled, DateTime.Today.AddYears(-1));
            using (DelListFrmOld frm = new DelListFrmOld())
            {
                frm.LoadData();
                frm.Show();
                GridView view = Field<GridView>(frm, "gridView1");
                // 开单设置的默认列表天数（种子数据为 6：本月）
                Assert.Equal("本月", Field<DevExpress.XtraEditors.DropDownButton>(frm, "dropDownButton1").Text);
                Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cmbBillStatus").SelectedIndex = 2;
                // The search runs under Answering, so any message box it raises is closed instead
                // of blocking the test.
                Answering(() => Click(frm, "btnSearch_Click"));

                Assert.NotEqual(-1, Handle(view, canceledNow));
                Assert.Equal(-1, Handle(view, normalNow));
                Assert.Equal(-1, Handle(view, canceledLastYear));
            }
        }

        /// <summary>
        /// A return note (DelType 1, amount -10) is first viewed and cancelled, then signed back
        /// from the list; the stored row must still end up marked as returned.
        /// </summary>
        [Fact]
        public void AReturnNoteViewedFromTheListKeepsTheMarkSetAfterwards()
        {
            DeliveryRow note = AddNote(BllStatus.Normal, DateTime.Today);
            note.CustID = AddCustomer();
            note.DelType = 1;
            note.EntireAmount = -10m;
            // Update runs again because AddNote saved the note before these fields were changed.
            BllManager.DelBLL.Update(note);
            using (DelListFrmOld frm = new DelListFrmOld())
            {
                frm.LoadData();
                frm.Show();
                GridView view = Field<GridView>(frm, "gridView1");
                view.FocusedRowHandle = Handle(view, note);
                // Viewing must open exactly one dialog, a DeliveryFrmEx, which is answered with
                // Cancel.
                Assert.Equal(new[] { "DeliveryFrmEx" }, WithDialogs(() => Click(frm, "tsmLook_Click"), f => f.DialogResult = DialogResult.Cancel));   // 看过后关闭
                // Focus is set to the note again before signing back, so the return handler acts
                // on this same note.
                view.FocusedRowHandle = Handle(view, note);
                // The sign-back must raise no message box, and the re-read row must carry
                // IsReturned.
                Assert.Empty(Answering(() => Click(frm, "tsbReturn_ItemClick")));
                Assert.True(((DeliveryRow)BllManager.DelBLL.GetBillByBillNO(note.BillNO).Rows[0]).IsReturned);
            }
        }

        /// <summary>
        /// One normal and one canceled note are ticked. Only the normal one is saved as returned
        /// and leaves the grid, and a single message reports the count together with the refusal.
        /// </summary>
        [Fact]
        public void BatchReturnSignsBackTheTickedNotesAndShowsTheRefusal()
        {
            DeliveryRow normal = AddNote(BllStatus.Normal, DateTime.Today);
            DeliveryRow canceled = AddNote(BllStatus.Canceled, DateTime.Today);
            using (AbatchReturnFrm frm = new AbatchReturnFrm())
            {
                frm.LoadData();
                frm.Show();
                GridView view = Field<GridView>(frm, "gridView1");
                // Ticking writes true into the grid's Checked column at each note's row index.
                view.SetRowCellValue(Handle(view, normal), view.Columns["Checked"], true);
                view.SetRowCellValue(Handle(view, canceled), view.Columns["Checked"], true);

                List<string> said = Answering(() => Click(frm, "btnReturn_Click"));

                // Expected text is "1 note signed back", then, on a new line, the refusal naming
                // the canceled bill number.
                Assert.Equal(new[] { "签回了1张单据。\r\n单号为“" + canceled.BillNO + "”的单据已作废，不能签回！" }, said);
                Assert.Equal(-1, Handle(view, normal));
                Assert.NotEqual(-1, Handle(view, canceled));
                Assert.True(((DeliveryRow)BllManager.DelBLL.GetBillByBillNO(normal.BillNO).Rows[0]).IsReturned);
                Assert.False(((DeliveryRow)BllManager.DelBLL.GetBillByBillNO(canceled.BillNO).Rows[0]).IsReturned);
            }
        }

        /// <summary>
        /// Four notes of one customer, two of them returns, must all be signed back, and then all
        /// marked over, while the list is filtered first by the unsigned status and then by the
        /// unsettled status.
        /// </summary>
        [Fact]
        public void BatchActionsReachEveryNoteOfAListFilteredByTheirStatus()
        {
            Guid cust = AddCustomer();
            DeliveryRow[] notes = Enumerable.Range(0, 4).Select(i => AddNote(BllStatus.Normal, DateTime.Today)).ToArray();
            notes[2].DelType = 1;   // 其中一张金额为 0 的退货单先看过：另一张退货单不能因此留在编辑中
            notes[2].EntireAmount = 0m;
            notes[3].DelType = 1;
            notes[3].EntireAmount = -5m;
            foreach (DeliveryRow note in notes)
            {
                note.CustID = cust;
                // Each note is saved again with the shared customer, so the customer filter finds
                // all four.
                BllManager.DelBLL.Update(note);
            }
            using (DelListFrmOld frm = new DelListFrmOld())
            {
                frm.LoadData();
                frm.Show();
                // Limiting the list to the new customer keeps other tests' notes out of the
                // expected count of four.
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "lkCustName2").EditValue = cust;
                GridView view = Field<GridView>(frm, "gridView1");
                view.FocusedRowHandle = Handle(view, notes[2]);
                WithDialogs(() => Click(frm, "tsmLook_Click"), f => f.DialogResult = DialogResult.Cancel);
                // After viewing is cancelled, no row of the bound table may still hold a Proposed
                // version, that is, no row may be left inside an open edit.
                Assert.DoesNotContain(((DataTable)Field<BindingSource>(frm, "delBindingSource").DataSource).Rows.Cast<DataRow>(), r => r.HasVersion(DataRowVersion.Proposed));
                // 未签回的单据批量签回、未结账的批量收款：改过的单据离开列表，其余的一张也不能漏
                foreach (var (status, batch) in new[] { ("cmbReturnStatus", "tsbBatchReturn_ItemClick"), ("cmbPaymentStatus", "tsbBatchOver_ItemClick") })
                {
                    // Index 2 picks the not-yet-done choice. Resetting to 0 after the batch means
                    // the next pass is filtered by the other combo only.
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, status).SelectedIndex = 2;
                    Answering(() => Click(frm, "btnSearch_Click"));
                    // All four notes must be listed before the batch runs, so none can be skipped
                    // by it.
                    Assert.Equal(4, Field<BindingSource>(frm, "delBindingSource").Count);
                    Assert.Empty(Answering(() => Click(frm, batch)));
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(frm, status).SelectedIndex = 0;
                }
                // Each note is re-read from the database by bill number; every one must be both
                // returned and over.
                DeliveryRow[] saved = notes.Select(n => (DeliveryRow)BllManager.DelBLL.GetBillByBillNO(n.BillNO).Rows[0]).ToArray();
                Assert.All(saved, n => Assert.True(n.IsReturned));
                Assert.All(saved, n => Assert.True(n.IsOver));
            }
        }
    }
}
