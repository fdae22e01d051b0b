/*
 * Drives DeliveryFrmEx, the delivery and return note form, through its own handlers and grid
 * editors, then checks the notes, lines and products stored. AddCustomerAndProduct stores fresh
 * data, Open loads and shows a form, and SetLine fills a grid line. SaveNote ties these together
 * to save a one-line note and return the stored row. Current reads the note the form is on, while
 * Saved rereads it from the database and returns null when it was never stored. The operator is
 * set once for the class, but the note settings are reset before every test.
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
using DevExpress.XtraGrid.Columns;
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
    /// 送货单和退货单（DeliveryFrmEx）经窗体自己的保存流程，以及保存、修改前的检查
    /// </summary>
    public class DeliveryFrmExTests
    {
        static DeliveryFrmExTests()
        {
            _ = TestDb.Folder;
            // Every test runs as the first stored user, and tests that switch users put this one
            // back in finally.
            SoftEnvironment.CurrentUser = (UsersRow)SysConfigManager.UsersBLL.GetUsers().Rows[0];
        }

        public DeliveryFrmExTests()
        {
            // xUnit builds a new instance for each test, so this reset runs before every test.
            SoftEnvironment.DelConfigs = null;   // 用数据库中的开单设置（别的测试可能换过）
        }



        /// <summary>新客户和一个售价 12.50、进价 8 的新产品</summary>
        private static (Guid cust, Guid prod) AddCustomerAndProduct()
        {
            CustomerDataTable custs = BllManager.CustBLL.GetCustomers();
            CustomerRow cust = custs.NewCustomerRow();
            cust.CustID = Guid.NewGuid();
            // Each name carries its GUID, so every call makes a customer and a product that no
            // other test shares.
            cust.CustName = "客户" + cust.CustID.ToString("N");
            custs.Rows.Add(cust);
            BllManager.CustBLL.Update(custs);
            ProductDataTable prods = BllManager.ProdBLL.GetProductInfos();
            ProductRow prod = prods.NewProductRow();
            prod.ProdID = Guid.NewGuid();
            prod.ProdName = "产品" + prod.ProdID.ToString("N");
            // The amount tests multiply these prices: 3 units give 37.50 at retail and 24 at cost.
            prod.RetailPrice = 12.5m;
            prod.CostPrice = 8m;
            prods.Rows.Add(prod);
            BllManager.ProdBLL.Update(prods);
            return (cust.CustID, prod.ProdID);
        }

        /// <summary>如开单那样打开一张新单：加载数据并显示</summary>
        private static DeliveryFrmEx Open(DeliveryFrmEx frm)
        {
            // LoadData runs before Show, as when a note is opened. DoEvents then lets the messages
            // queued by showing be handled before the test acts.
            frm.LoadData();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>在第 row 行填产品（可为 null）和数量</summary>
        private static void SetLine(DeliveryFrmEx frm, int row, Guid? prod, decimal quantity)
        {
            GridView view = Field<GridView>(frm, "gridView1");
            // Any open cell editor is closed first, so its pending value is committed before the
            // values below are set.
            view.CloseEditor();
            // A null prod leaves the product cell as it is, which SaveRefusesALineWithoutProduct
            // and the typed-code test rely on.
            if (prod != null)
                view.SetRowCellValue(row, Field<GridColumn>(frm, "colProdID"), prod.Value);
            view.SetRowCellValue(row, Field<GridColumn>(frm, "colQuantity"), quantity);
        }

        /// <summary>
        /// This reads the DeliveryRow behind the binding source's current item and throws if there
        /// is none, so it is used only while a note is open.
        /// </summary>
        private static DeliveryRow Current(DeliveryFrmEx frm)
            => (DeliveryRow)((DataRowView)Field<BindingSource>(frm, "delBindingSource").Current).Row;

        /// <summary>
        /// FirstOrDefault gives null for a note that was never saved, which the refusal tests
        /// assert.
        /// </summary>
        private static DeliveryRow Saved(Guid billID)
            => BllManager.DelBLL.GetDeliveries().Rows.Cast<DeliveryRow>().FirstOrDefault(r => r.BillID == billID);

        private static DeliveryRow SaveNote(DeliveryType type, decimal quantity)
        {
            var (cust, prod) = AddCustomerAndProduct();
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(type)))
            {
                Field<GridLookUpEdit>(frm, "custLookUpEditor").EditValue = cust;
                SetLine(frm, 0, prod, quantity);
                // An empty message list means the save went through without a warning. Afterwards
                // the manager must be back at EditStatus.None.
                Assert.Empty(Answering(() => Click(frm, "tsbSave_Click")));
                Assert.Equal(EditStatus.None, Field<MaterialsManageBase>(frm, "manager").CurrentStatus);
                DeliveryRow saved = Saved(Current(frm).BillID);
                Assert.Equal(cust, saved.CustID);
                // Single also checks that exactly one line was saved, so empty grid rows must not
                // be stored.
                DeliveryDetailRow line = BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(saved.BillID).Rows.Cast<DeliveryDetailRow>().Single();
                Assert.Equal(prod, line.ProdID);
                return saved;
            }
        }

        [Fact]
        public void DeliveryNoteIsSavedWithItsLinesAndTotals()
        {
            DeliveryRow saved = SaveNote(DeliveryType.Delivery, 3);
            // 3 units at a retail price of 12.50 make 37.50, and at a cost of 8 make 24.
            Assert.Equal(37.5m, saved.EntireAmount);
            Assert.Equal(24m, saved.CostAmount);
            Assert.Equal(0, saved.DelType);
        }

        [Fact]
        public void ReturnNoteIsSavedWithNegativeAmounts()
        {
            DeliveryRow saved = SaveNote(DeliveryType.Return, 2);
            // A return of 2 units stores negative figures: -2 × 12.50 = -25 and -2 × 8 = -16. Its
            // line also holds a negative quantity, and its bill number starts with T.
            Assert.Equal(-25m, saved.EntireAmount);
            Assert.Equal(-16m, saved.CostAmount);
            Assert.StartsWith("T", saved.BillNO);
            Assert.Equal(-2, BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(saved.BillID).Rows.Cast<DeliveryDetailRow>().Single().Quantity);
        }

        [Fact]
        public void SaveRefusesANoteWithoutCustomer()
        {
            var (_, prod) = AddCustomerAndProduct();
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(DeliveryType.Delivery)))
            {
                SetLine(frm, 0, prod, 1);
                // Without a customer the only message is the warning. The note stays unsaved and
                // the form stays in AddNew.
                Assert.Equal(new[] { "还没有选择客户" }, Answering(() => Click(frm, "tsbSave_Click")));
                Assert.Null(Saved(Current(frm).BillID));
                Assert.Equal(EditStatus.AddNew, Field<MaterialsManageBase>(frm, "manager").CurrentStatus);
            }
        }

        [Fact]
        public void SaveRefusesALineWithoutProduct()
        {
            var (cust, _) = AddCustomerAndProduct();
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(DeliveryType.Delivery)))
            {
                Field<GridLookUpEdit>(frm, "custLookUpEditor").EditValue = cust;
                // The line has a quantity of 5 but no product.
                SetLine(frm, 0, null, 5);
                Assert.Equal(new[] { "产品名称不能为空" }, Answering(() => Click(frm, "tsbSave_Click")));
                Assert.Null(Saved(Current(frm).BillID));
            }
        }

        [Fact]
        public void ACancelledNoteIsNotEdited()
        {
            DeliveryRow note = SaveNote(DeliveryType.Delivery, 1);
            // This constructor opens the stored note by its BillID, and the test first checks that
            // the form lands on it.
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(note.BillID, 1, DeliveryType.Delivery)))
            {
                Assert.Equal(note.BillID, Current(frm).BillID);
                // Cancelling stores the note as Canceled with no message. A later Modify must show
                // one message and must not enter Editing.
                Assert.Empty(Answering(() => Click(frm, "tsbCanceled_Click")));
                Assert.Equal(BllStatus.Canceled, Saved(note.BillID).BillStatus);
                Assert.Single(Answering(() => Click(frm, "tsbModify_Click")));
                Assert.NotEqual(EditStatus.Editing, Field<MaterialsManageBase>(frm, "manager").CurrentStatus);
            }
        }

        [Fact]
        public void AProductMadeFromACodeDoesNotTakeTheNameTypedOnAnotherLine()
        {
            string name = Unique("石子"), code = Unique("P");
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(DeliveryType.Delivery)))
            {
                GridView view = Field<GridView>(frm, "gridView1");
                // Row 0 gets a product name typed into the product column and row 1 a new code
                // typed into the code column, each through the cell editor as a user would.
                foreach (var (row, column, text) in new[] { (0, "colProdID", name), (1, "colProdNO", code) })
                {
                    view.FocusedRowHandle = row;
                    view.FocusedColumn = Field<GridColumn>(frm, column);
                    view.ShowEditor();
                    ((TextEdit)view.ActiveEditor).Text = text;
                    view.CloseEditor();
                }
                // The product made from the code sits in the form's own product table and must not
                // take the name typed on row 0.
                ProductDataTable prods = (ProductDataTable)Field<BindingSource>(frm, "prodBindingSource").DataSource;
                ProductRow made = prods.Rows.Cast<ProductRow>().Single(p => !p.IsProdNONull() && p.ProdNO == code);
                Assert.NotEqual(name, made.ProdName);
            }
        }

        [Fact]
        public void AnOperatorWithNoEmployeeSavesANote()
        {
            UsersRow admin = SoftEnvironment.CurrentUser;
            UsersDataTable users = new UsersDataTable();
            UsersRow clerk = (UsersRow)users.NewRow();
            clerk.ItemArray = admin.ItemArray;
            // The copied user keeps everything except the employee, so the saved note must leave
            // BillMakerEmpID empty.
            clerk["EmpID"] = DBNull.Value;
            users.Rows.Add(clerk);
            SoftEnvironment.CurrentUser = clerk;
            try
            {
                Assert.True(SaveNote(DeliveryType.Delivery, 1).IsNull("BillMakerEmpID"));
            }
            finally { SoftEnvironment.CurrentUser = admin; }
        }

        [Fact]
        public void F2InTheLinesGridPrintsTheNote()
        {
            DeliveryRow note = SaveNote(DeliveryType.Delivery, 1);
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(note.BillID, 1, DeliveryType.Delivery)))
            {
                // The key goes to the DataGridView found among the grid control's child controls.
                DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").Controls.OfType<DataGridView>().Single();
                Message key = Message.Create(grid.Handle, 0x100, (IntPtr)Keys.F2, IntPtr.Zero);   // 如消息循环那样：先预处理，未处理的再交给窗口过程
                Assert.Equal(new[] { "SelectTemplateFrm" }, WithDialogs(() =>   // 选择模板后按“打印”
                {
                    // A message carrying Keys.F2 goes through PreProcessControlMessage first and,
                    // if that does not handle it, through the grid's WndProc. WithDialogs returns
                    // the dialogs opened: only the template choice is expected, and the note must
                    // then be marked as printed.
                    if (grid.PreProcessControlMessage(ref key) != PreProcessControlState.MessageProcessed)
                        Invoke(grid, "WndProc", key);
                }));
                Assert.True(Saved(note.BillID).IsPrinted);
            }
        }

        [Fact]
        public void AReturnNoteOfNoAmountOpensItselfAndNotTheFirstReturn()
        {
            // A first return is saved so that a lookup that ignores the BillID would find it
            // instead of the requested note.
            SaveNote(DeliveryType.Return, 1);
            DeliveryRow note = SaveNote(DeliveryType.Return, 2);
            note.EntireAmount = 0m;   // 如单价为 0 的退货
            // The zero amount is written back through Update, so the form reads it from the
            // database.
            BllManager.DelBLL.Update(note);
            // Opening by BillID must show the zero-amount return, not the first return stored.
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(note.BillID, 1, DeliveryType.Return)))
                Assert.Equal(note.BillID, Current(frm).BillID);
        }

        [Fact]
        public void ClearingTheUnitOnALineKeepsItOnTheProductOfOtherNotes()
        {
            var (cust, prod) = AddCustomerAndProduct();
            ProductDataTable prods = BllManager.ProdBLL.GetProductInfos();
            Guid unit = Guid.NewGuid();
            // The product is given a unit before the note is made.
            prods.FindByProdID(prod).ProdUnit = unit;
            BllManager.ProdBLL.Update(prods);
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(DeliveryType.Delivery)))
            {
                Field<GridLookUpEdit>(frm, "custLookUpEditor").EditValue = cust;
                SetLine(frm, 0, prod, 1);
                Field<GridView>(frm, "gridView1").SetRowCellValue(0, Field<GridColumn>(frm, "colProdUnit"), null);   // 如在单位框中按 Delete
                Assert.Empty(Answering(() => Click(frm, "tsbSave_Click")));
                DeliveryDetailRow line = BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(Current(frm).BillID).Rows.Cast<DeliveryDetailRow>().Single();
                ProductDataTable saved = BllManager.ProdBLL.GetProductInfos();
                Assert.Equal(unit, saved.FindByProdID(prod).ProdUnit);
                // Clearing the unit makes the line point to a different product that has no unit.
                // The original product keeps its unit for other notes.
                Assert.NotEqual(prod, line.ProdID);
                Assert.True(saved.FindByProdID(line.ProdID).IsProdUnitNull());
            }
        }

        [Fact]
        public void EnterInTheRemarkWithTheProductNameHiddenGoesOn()
        {
            SoftEnvironment.DelConfig.DisplayProdName = false;   // 开单设置中不显示产品名称
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(DeliveryType.Delivery)))
            {
                Field<TextBox>(frm, "txtDelNote").Focus();
                // A true result from ProcessDialogKey means the form handled Enter in the remark
                // box.
                Assert.True((bool)Invoke(frm, "ProcessDialogKey", Keys.Return));
            }
        }

        [Fact]
        public void CancelThenAddOnAnEmptyDatabaseGivesANoteWithLines()
        {
            BllManager.DelBLL.GetDeliveries();   // 测试库已建好
            // The database path is read while the connection exists, and the connection is closed
            // before the file is moved.
            string database = ConnectionBase.BusinessDataConnection.DataSource;
            ConnectionBase.CloseBusinessConn();
            string copy = database + ".keep";
            File.Move(database, copy);   // 像删掉 DataCollect.mdb 后启动：按脚本建一个空库
            try
            {
                using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(DeliveryType.Delivery)))
                {
                    // On the newly made database, cancelling the new note leaves no current note.
                    // Adding again must give a note with six lines, all tied to its BillID.
                    Assert.Empty(Answering(() => Click(frm, "tsbCancel_Click")));
                    Assert.Null(Field<BindingSource>(frm, "delBindingSource").Current);
                    Assert.Empty(Answering(() => Click(frm, "tsbAdd_ButtonClick")));
                    DeliveryDetailDataTable lines = (DeliveryDetailDataTable)Field<BindingSource>(frm, "delDetailBindingSource").DataSource;
                    Assert.Equal(6, lines.Count);
                    Assert.All(lines.Rows.Cast<DeliveryDetailRow>(), line => Assert.Equal(Current(frm).BillID, line.BillID));
                }
            }
            finally
            {
                // The connection to the newly made database is closed and the kept file is copied
                // back over it, so later tests see their data again.
                ConnectionBase.CloseBusinessConn();
                File.Copy(copy, database, true);
                File.Delete(copy);
            }
        }

        [Fact]
        public void ANewCodeTypedBeforeItsNameMakesOneProductOnTheLine()
        {
            var (cust, _) = AddCustomerAndProduct();
            // The code is N followed by the first eight hex digits of a new GUID, and the name is
            // built from it, so the stored product can be found by its code.
            string code = "N" + Guid.NewGuid().ToString("N").Substring(0, 8), name = "新品" + code;
            using (DeliveryFrmEx frm = Open(new DeliveryFrmEx(DeliveryType.Delivery)))
            {
                Field<GridLookUpEdit>(frm, "custLookUpEditor").EditValue = cust;
                GridView view = Field<GridView>(frm, "gridView1");
                // Here the code is typed before the name on the same row.
                foreach (var (column, text) in new[] { ("colProdNO", code), ("colProdID", name) })
                {
                    view.FocusedRowHandle = 0;
                    view.FocusedColumn = Field<GridColumn>(frm, column);
                    view.ShowEditor();
                    ((TextEdit)view.ActiveEditor).Text = text;
                    view.CloseEditor();
                }
                // A unit price of 5 and a quantity of 2 complete the line, and SetLine with null
                // leaves the typed product in place.
                view.SetRowCellValue(0, Field<GridColumn>(frm, "colUnitPrice"), 5m);
                SetLine(frm, 0, null, 2);
                Assert.Empty(Answering(() => Click(frm, "tsbSave_Click")));
                // Exactly one product with this code must be stored, carrying the typed name, and
                // the saved line must point to it.
                ProductRow prod = BllManager.ProdBLL.GetProductInfos().Rows.Cast<ProductRow>().Single(p => !p.IsProdNONull() && p.ProdNO == code);
                Assert.Equal(name, prod.ProdName);
                Assert.Equal(prod.ProdID, BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(Current(frm).BillID).Rows.Cast<DeliveryDetailRow>().Single().ProdID);
            }
        }
    }
}
