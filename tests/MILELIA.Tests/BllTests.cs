/*
 * Calls the BLL members the forms use directly against the test database and checks each result by
 * reading it back. Helpers build typed DataCollect rows and add them to a table without saving
 * them. Reload then fetches a note again by BillNO, so assertions see the saved values rather than
 * the in-memory row. Validation and status calls report refusals through a recorder from
 * ValidateOperResult.GetRecorder, and the tests read ValidateRecord messages and HasError
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BusinessLogicLayer;
using DataEntity;
using Xunit;
using static MILELIA.Tests.FormCalls;

namespace MILELIA.Tests
{
    /// <summary>
    /// 窗体调用的 BLL 成员：送货单的保存、状态设置、按分类列出客户、打印数据
    /// </summary>
    public class BllTests
    {
        /// <summary>
        /// The value is discarded; the read exists only so that TestDb is initialised before any
        /// test here uses the BLL.
        /// </summary>
        static BllTests() { _ = TestDb.Folder; }


        /// <summary>
        /// kind defaults to 0 for plain customers; the tests pass 1 for the rows they treat as
        /// suppliers.
        /// </summary>
        private static DataCollect.CustomerRow NewCustomer(DataCollect.CustomerDataTable table, string name, Guid typeID, int kind = 0)
        {
            var row = table.NewCustomerRow();
            row.CustID = Guid.NewGuid();
            row.CustName = name;
            row.CustTypeID = typeID;
            row.OrganizationKind = kind;
            table.Rows.Add(row);
            return row;
        }

        private static DataCollect.CustomerTypeRow NewType(DataCollect.CustomerTypeDataTable table, string name, Guid? parentID)
        {
            var row = table.NewCustomerTypeRow();
            row.CustTypeID = Guid.NewGuid();
            row.CustTypeName = name;
            // With no parentID, ParentCustTypeID stays null, which makes the row a top-level type;
            // otherwise the row is linked under the given parent.
            if (parentID.HasValue) row.ParentCustTypeID = parentID.Value;
            table.AddCustomerTypeRow(row);
            return row;
        }

        private static DataCollect.DeliveryRow NewNote(DataCollect.DeliveryDataTable table, Guid custID)
        {
            var note = (DataCollect.DeliveryRow)table.NewRow();
            note.BillID = Guid.NewGuid();
            note.BillNO = Unique("SH");
            note.BillStatus = BllStatus.Normal;
            note.CustID = custID;
            // The list-report assertion later expects monthone to be formatted from this fixed
            // delivery date, so the two must change together.
            note.DeliveryDate = new DateTime(2026, 4, 7);
            note.MakeBillDate = DateTime.Now;
            note.DelType = 0;
            table.Rows.Add(note);
            return note;
        }

        private static DataCollect.DeliveryRow Reload(DataCollect.DeliveryRow note)
        {
            // If no note with this BillNO is stored, Rows[0] throws IndexOutOfRangeException.
            return (DataCollect.DeliveryRow)BllManager.DelBLL.GetBillByBillNO(note.BillNO).Rows[0];
        }

        /// <summary>
        /// 保存一张新送货单：新客户、新车号、新业务员、新产品、新单位和两行明细在一个事务中保存，再逐项读回
        /// </summary>
        [Fact]
        public void NoteWithLinesAndNewDataIsSavedAndReadBack()
        {
            // Each related row is only added to its own table here; nothing reaches the database
            // until the single DelBLL.Update call below.
            var custs = BllManager.CustBLL.GetCustomers();
            var cust = NewCustomer(custs, Unique("客户"), Guid.Empty);
            var cars = BllManager.BaseBLL.GetDataByBaseInfoType("送货车号");
            var car = cars.NewBaseInfoRow();
            car.BaseInfoID = Guid.NewGuid();
            car.BaseInfoType = "送货车号";
            car.BaseContent = Unique("粤A");
            cars.AddBaseInfoRow(car);
            var emps = BllManager.EmpBLL.GetEmployees();
            var sales = emps.NewEmployeeRow();
            sales.EmpID = Guid.NewGuid();
            sales.EmpName = Unique("业务员");
            emps.Rows.Add(sales);
            var units = BllManager.BaseBLL.GetUnitTable();
            var unit = units.NewBaseInfoRow();
            unit.BaseInfoID = Guid.NewGuid();
            unit.BaseInfoType = "单位";
            unit.BaseContent = Unique("箱");
            units.AddBaseInfoRow(unit);
            var prods = BllManager.ProdBLL.GetProductInfos();
            var prod = prods.NewProductRow();
            prod.ProdID = Guid.NewGuid();
            prod.ProdName = Unique("产品");
            // The product refers to the unit row added just above, so both tables are handed to
            // the same Update.
            prod.ProdUnit = unit.BaseInfoID;
            prods.AddProductRow(prod);
            var note = NewNote(new DataCollect.DeliveryDataTable(), cust.CustID);
            note.CarID = car.BaseInfoID;
            note.SalesManID = sales.EmpID;
            // This 30 equals the sum of the two lines built below: quantity 1 at 10 plus quantity
            // 2 at 10, that is 10 + 20.
            note.EntireAmount = 30m;
            var lines = BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(note.BillID);
            for (int i = 1; i <= 2; i++)
            {
                var line = lines.NewDeliveryDetailRow();
                line.ItemID = Guid.NewGuid();
                line.BillID = note.BillID;
                line.ProdID = prod.ProdID;
                line.Quantity = i;
                line.UnitPrice = 10m;
                line.Amount = 10m * i;
                lines.AddDeliveryDetailRow(line);
            }
            var errMsg = new ValidateOperResult();
            // All four validations share one ValidateOperResult, and every one must pass before
            // Update is tried.
            Assert.True(BllManager.DelBLL.Validate(note, errMsg.GetRecorder()) && BllManager.CustBLL.Validate(cust, errMsg.GetRecorder())
                && BllManager.ProdBLL.ValidateTable(prods, errMsg.GetRecorder()) && BllManager.BaseBLL.ValidateTable(units, errMsg.GetRecorder()));

            // The null arguments are slots this note leaves empty, while the color, pack and
            // material tables are passed as freshly read tables.
            Assert.True(BllManager.DelBLL.Update(note, cust, car, sales, null, null, lines, prods, units,
                BllManager.BaseBLL.GetColorTable(), BllManager.BaseBLL.GetPackTable(), BllManager.BaseBLL.GetMaterialTable(), null, null));

            // A successful save leaves the caller's note Unchanged and the lines with no pending
            // changes, so Update accepted changes on the rows it was given.
            Assert.Equal(DataRowState.Unchanged, note.RowState);
            Assert.Null(lines.GetChanges());
            Assert.Equal(30m, Reload(note).EntireAmount);
            var saved = BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(note.BillID);
            // The amounts are sorted before comparing because the order in which the lines are
            // read back is not asserted.
            Assert.Equal(new[] { 10m, 20m }, saved.Rows.Cast<DataCollect.DeliveryDetailRow>().Select(r => r.Amount).OrderBy(a => a));
            Assert.Equal(2, BllManager.DelDetailBLL.GetBillItemsByProdID(prod.ProdID).Rows.Count);
            Assert.Single(BllManager.CustBLL.GetCustomersByName(cust.CustName).Rows);
            Assert.Contains(BllManager.BaseBLL.GetUnitTable().Rows.Cast<DataCollect.BaseInfoRow>(), r => r.BaseContent == unit.BaseContent);
            Assert.Equal(sales.EmpName, BllManager.EmpBLL.GetEmpNameByID(sales.EmpID));

            var print = ReportDataManager.ReportDataBll.GetDeliveryPrintData(note.BillID);
            var merged = print.MergeDelivery[0];
            // The print data carries the names, not the IDs, of the customer, car and salesman,
            // and the note's two lines appear in MergeDetail.
            Assert.Equal(new object[] { cust.CustName, car.BaseContent, sales.EmpName }, new object[] { merged.CustName, merged.CarNO, merged.SalesMan });
            Assert.Equal(2, print.MergeDetail.Rows.Count);
            Assert.NotEmpty(print.MyInfo.Rows);
            Assert.Single(print.DeliveryConfig.Rows);
            // An empty ID matches no note, so MergeDelivery comes back empty instead of throwing.
            Assert.Empty(ReportDataManager.ReportDataBll.GetDeliveryPrintData(Guid.Empty).MergeDelivery.Rows);

            // The report is built from the note read back by BillNO plus the full customer table,
            // and its first merged row must carry the same names as the print data.
            var list = (DelReport)ReportDataManager.ReportDataBll.GetDeliveryListDatas(BllManager.DelBLL.GetBillByBillNO(note.BillNO),
                BllManager.CustBLL.GetCustomers(), null, null);
            Assert.Equal(new object[] { note.BillNO, cust.CustName, car.BaseContent, sales.EmpName, "2026-04" },
                new object[] { list.MergeDelivery[0].BillNO, list.MergeDelivery[0].CustName, list.MergeDelivery[0].CarNO, list.MergeDelivery[0].SalesMan, list.MergeDelivery[0].monthone });
        }

        /// <summary>
        /// 验证：没有名称的新客户、名称改为空的产品分类不能保存，null 行和表通过
        /// </summary>
        [Fact]
        public void ValidationRefusesMissingNames()
        {
            var errMsg = new ValidateOperResult();
            var custs = new DataCollect.CustomerDataTable();
            NewCustomer(custs, Unique("客户"), Guid.Empty);
            // A name made of two spaces counts as missing, so only this row is recorded.
            var nameless = NewCustomer(custs, "  ", Guid.Empty);
            // The cast calls ValidateTable as it is declared on BLLBase.
            Assert.False(((BLLBase)BllManager.CustBLL).ValidateTable(custs, errMsg.GetRecorder()));
            // Single shows that exactly one error was recorded and that it points at the nameless
            // row, not at the named one.
            Assert.Same(nameless, errMsg.ValidateRecord.Single().Row);

            var types = new DataCollect.ProductTypeDataTable();
            types.Rows.Add(Guid.NewGuid(), Unique("分类"), null);
            // AcceptChanges makes the row Unchanged, so the check after the edit below works on a
            // modified row rather than an added one.
            types.AcceptChanges();
            Assert.True(BllManager.ProdTypeBLL.ValidateTable(types, errMsg.GetRecorder()));
            types.Rows[0]["CataName"] = "";
            Assert.False(BllManager.ProdTypeBLL.ValidateTable(types, errMsg.GetRecorder()));
            // Single here relies on GetRecorder clearing the records kept from the customer check
            // above.
            Assert.Equal("分类名称不能为空！", errMsg.ValidateRecord.Single().Message);

            // Null passes both checks without recording anything, so HasError is false;
            // DelDetailBLL.ValidateTable takes the result object itself, not a recorder.
            Assert.True(BllManager.BaseBLL.Validate(null, errMsg.GetRecorder()) && BllManager.DelDetailBLL.ValidateTable(null, errMsg));
            Assert.False(errMsg.HasError());
        }

        /// <summary>
        /// 作废、签回、反签回、收款、设打印状态，以及已作废不能签回或收款、已签回不能作废
        /// </summary>
        [Fact]
        public void NoteStatusesAreSetWithTheirRefusals()
        {
            // This takes the first stored employee, so the database must already hold at least
            // one.
            var empID = (Guid)BllManager.EmpBLL.GetEmployees().Rows[0]["EmpID"];
            var notes = new DataCollect.DeliveryDataTable();
            var canceled = NewNote(notes, Guid.NewGuid());
            var signed = NewNote(notes, Guid.NewGuid());
            // Both notes are saved with customer IDs that match no customer row, and Update
            // returns 2, one for each inserted note.
            Assert.Equal(2, BllManager.DelBLL.Update(notes));
            var errMsg = new ValidateOperResult();

            // A cancellation stores empID as CancelEmpID, which the Reload on the next line
            // checks.
            Assert.True(BllManager.DelBLL.SetBillStatus(BllStatus.Canceled, canceled, errMsg.GetRecorder(), true, empID));
            Assert.Equal(BllStatus.Canceled, Reload(canceled).BillStatus);
            Assert.Equal(empID, Reload(canceled).CancelEmpID);
            // A canceled note refuses both sign-back and payment; the refusal message comes first
            // in ValidateRecord, and IsReturned and IsOver stay false.
            Assert.False(BllManager.DelBLL.SetReturnStatus(true, canceled, errMsg.GetRecorder(), true));
            Assert.Contains("已作废", errMsg.ValidateRecord[0].Message);
            Assert.False(BllManager.DelBLL.SetBillOver(true, canceled, errMsg.GetRecorder(), true, empID));
            Assert.True(errMsg.HasError());
            Assert.False(Reload(canceled).IsReturned || Reload(canceled).IsOver);

            Assert.True(BllManager.DelBLL.SetReturnStatus(true, signed, errMsg.GetRecorder(), true));
            Assert.True(Reload(signed).IsReturned);
            // Once signed back, the note can't be canceled and keeps the Normal status.
            Assert.False(BllManager.DelBLL.SetBillStatus(BllStatus.Canceled, signed, errMsg.GetRecorder(), true));
            Assert.Contains("已签回", errMsg.ValidateRecord[0].Message);
            Assert.Equal(BllStatus.Normal, Reload(signed).BillStatus);
            // Undoing the sign-back clears IsReturned and resets ReturnDate to null, after which
            // payment is allowed and stores empID as ReceiveManEmpID.
            Assert.True(BllManager.DelBLL.SetReturnStatus(false, signed, errMsg.GetRecorder(), true));
            Assert.False(Reload(signed).IsReturned);
            Assert.True(Reload(signed).IsNull("ReturnDate"));
            Assert.True(BllManager.DelBLL.SetBillOver(true, signed, errMsg.GetRecorder(), true, empID));
            Assert.True(Reload(signed).IsOver);
            Assert.Equal(empID, Reload(signed).ReceiveManEmpID);
            Assert.True(BllManager.DelBLL.SetPrintStatus(true, signed, errMsg.GetRecorder(), true));
            Assert.True(Reload(signed).IsPrinted);
            Assert.False(errMsg.HasError());
        }

        [Fact]
        public void CustomerOnANoteAndSupplierOfAProductAreNotDeleted()
        {
            var custs = new DataCollect.CustomerDataTable();
            var onNote = NewCustomer(custs, Unique("客户"), Guid.NewGuid());
            var free = NewCustomer(custs, Unique("客户"), Guid.NewGuid());
            // Each customer gets its own new type ID; only the third is created with kind 1 and
            // checked through SupBLL.
            var supplier = NewCustomer(custs, Unique("供应商"), Guid.NewGuid(), 1);
            BllManager.CustBLL.Update(custs);
            // Only onNote gets a stored delivery note, and only supplier is named by a saved
            // product, so each of them has one dependent row.
            Assert.True(BllManager.DelBLL.Insert(NewNote(new DataCollect.DeliveryDataTable(), onNote.CustID)));
            var prods = new DataCollect.ProductDataTable();
            var prod = prods.NewProductRow();
            prod.ProdID = Guid.NewGuid();
            prod.SupplierID = supplier.CustID;
            prods.AddProductRow(prod);
            BllManager.ProdBLL.Update(prods);
            var errMsg = new ValidateOperResult().GetRecorder();

            Assert.True(BllManager.CustBLL.CanDelete(free, errMsg));
            Assert.False(BllManager.CustBLL.CanDelete(onNote, errMsg));
            Assert.False(BllManager.SupBLL.CanDelete(supplier, errMsg));
            // Both refusals go to the one recorder in call order, and each message quotes the
            // row's name, while the free customer adds nothing.
            Assert.Equal(new[] { "客户“" + onNote.CustName + "”已有送货单，不能删除！", "供应商“" + supplier.CustName + "”还有供货的产品，不能删除！" },
                errMsg.ValidateRecord.Select(i => i.Message));
        }

        /// <summary>
        /// 删除送货单时一并删除它的明细
        /// </summary>
        [Fact]
        public void DeletingANoteDeletesItsLines()
        {
            var note = NewNote(new DataCollect.DeliveryDataTable(), Guid.NewGuid());
            Assert.True(BllManager.DelBLL.Insert(note));
            var lines = new DataCollect.DeliveryDetailDataTable();
            // The line is added with a new ID followed by the note's BillID, so it belongs to the
            // note being deleted.
            lines.Rows.Add(Guid.NewGuid(), note.BillID);
            BllManager.DelDetailBLL.Update(lines);

            // These are copied first because reading fields from a row after Delete throws
            // DeletedRowInaccessibleException.
            string billNO = note.BillNO;
            Guid billID = note.BillID;
            note.Delete();
            // The row reaches DelBLL.Delete already marked Deleted, and both queries below must
            // then come back empty.
            Assert.True(BllManager.DelBLL.Delete(note));
            Assert.Empty(BllManager.DelBLL.GetBillByBillNO(billNO).Rows);
            Assert.Empty(BllManager.DelDetailBLL.GetDeliveryDetailsByDeliveryID(billID).Rows);
        }

        /// <summary>
        /// 按分类列出客户和供应商：包括各级子分类
        /// </summary>
        [Fact]
        public void ATypeListsTheCustomersOfItsSubtypes()
        {
            var types = new DataCollect.CustomerTypeDataTable();
            var top = NewType(types, Unique("分类"), null);
            var sub = NewType(types, Unique("子类"), top.CustTypeID);
            var subsub = NewType(types, Unique("子类"), sub.CustTypeID);
            BllManager.CustTypeBLL.Update(types);
            var custs = new DataCollect.CustomerDataTable();
            string[] names = { Unique("客户"), Unique("客户") };
            NewCustomer(custs, names[0], top.CustTypeID);
            NewCustomer(custs, names[1], subsub.CustTypeID);
            NewCustomer(custs, Unique("供应商"), sub.CustTypeID, 1);
            BllManager.CustBLL.Update(custs);

            var ids = new List<Guid>();
            // ids is filled parent first: top, then sub, then subsub, in the order the assertion
            // expects.
            BllManager.CustTypeBLL.GetCataIDsByCataID(top.CustTypeID, ids);
            Assert.Equal(new[] { top.CustTypeID, sub.CustTypeID, subsub.CustTypeID }, ids);
            // Listing from top takes in all the subtypes and returns the two kind-0 customers, but
            // not the kind-1 row under sub, which only GetSupsByCataID returns.
            var listed = BllManager.CustTypeBLL.GetCustsByCataID(top.CustTypeID, new DataCollect.CustomerDataTable());
            Assert.Equal(names.OrderBy(n => n), listed.Rows.Cast<DataCollect.CustomerRow>().Select(r => r.CustName).OrderBy(n => n));
            Assert.Single(BllManager.CustTypeBLL.GetSupsByCataID(top.CustTypeID, new DataCollect.CustomerDataTable()).Rows);
            // Listing from subsub finds only the customer placed there, so subtypes are followed
            // downward and never up to their parents.
            Assert.Single(BllManager.CustTypeBLL.GetCustsByCataID(subsub.CustTypeID, new DataCollect.CustomerDataTable()).Rows);
        }
    }
}
