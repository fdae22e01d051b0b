/*
 * Exercises the business-logic layer directly, without forms. Rows are built in typed DataCollect
 * tables, saved through the BLLs exposed by BllManager and SysConfigManager, and read back through
 * their query methods. Rows<T> and Row<T> turn a returned DataTable into typed rows, and
 * NewCustomer builds a customer or supplier row. Names come from Unique, so rows left in the
 * shared database by other tests cannot match.
 */
using System;
using System.Linq;
using BusinessLogicLayer;
using DataEntity;
using Xunit;
using static MILELIA.Tests.FormCalls;

namespace MILELIA.Tests
{
    /// <summary>
    /// 数据层：BllManager 和各 BLL 在数据库替身上的保存与查询
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Reading TestDb.Folder makes TestDb initialise before any test here uses the BLLs.
        /// </summary>
        static DataLayerTests() { _ = TestDb.Folder; }


        /// <summary>
        /// Cast&lt;T&gt; throws if a row is not a T, so T must be the table's typed row class.
        /// </summary>
        private static System.Collections.Generic.List<T> Rows<T>(System.Data.DataTable table) { return table.Rows.Cast<T>().ToList(); }

        /// <summary>
        /// A DataRow cannot be cast to an unconstrained T directly, so the cast goes through
        /// object. A wrong T throws InvalidCastException.
        /// </summary>
        private static T Row<T>(System.Data.DataTable table, int index) { return (T)(object)table.Rows[index]; }

        /// <summary>
        /// The row is added to a fresh table before it is returned, so it is attached and in the
        /// Added state when a BLL saves it. The first test uses kind 0 for customers and 1 for
        /// suppliers.
        /// </summary>
        private static DataCollect.CustomerRow NewCustomer(string name, int kind)
        {
            var table = new DataCollect.CustomerDataTable();
            var row = table.NewCustomerRow();
            row.CustID = Guid.NewGuid();
            row.CustName = name;
            row.OrganizationKind = kind;
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void CustomersAndSuppliersAreSavedAndReadApart()
        {
            string custName = Unique("客户"), supName = Unique("供应商");
            // Customers go through CustBLL and suppliers through SupBLL. Each name lookup must
            // then see only rows of its own kind.
            Assert.True(BllManager.CustBLL.Insert(NewCustomer(custName, 0)));
            Assert.True(BllManager.SupBLL.Insert(NewCustomer(supName, 1)));

            Assert.Single(BllManager.CustBLL.GetCustomersByName(custName).Rows);
            Assert.Empty(BllManager.CustBLL.GetCustomersByName(supName).Rows);
            Assert.Single(BllManager.SupBLL.GetSupplierByName(supName).Rows);
            Assert.Empty(BllManager.SupBLL.GetSupplierByName(custName).Rows);
            Assert.Contains(Rows<DataCollect.CustomerRow>(BllManager.CustBLL.GetCustomers()), r => r.CustName == custName);
            Assert.DoesNotContain(Rows<DataCollect.CustomerRow>(BllManager.CustBLL.GetCustomers()), r => r.CustName == supName);
        }

        [Fact]
        public void DeliveryWithLinesIsFoundByBillNumberAndStatus()
        {
            var cust = NewCustomer(Unique("客户"), 0);
            BllManager.CustBLL.Insert(cust);
            var notes = new DataCollect.DeliveryDataTable();
            var note = (DataCollect.DeliveryRow)notes.NewRow();
            note.BillID = Guid.NewGuid();
            note.BillNO = Unique("SH");
            note.BillStatus = BllStatus.Normal;
            note.CustID = cust.CustID;
            note.DeliveryDate = new DateTime(2026, 3, 5);
            note.MakeBillDate = DateTime.Now;
            note.DelType = 0;
            note.EntireAmount = 123.45m;
            notes.Rows.Add(note);
            // The note is saved before its lines, which carry its BillID.
            Assert.True(BllManager.DelBLL.Insert(note));

            var lines = new DataCollect.DeliveryDetailDataTable();
            // Quantities 1 and 2 at a unit price of 10 give amounts of 10 and 20, so the saved
            // lines must total 30.
            for (int i = 1; i <= 2; i++)
            {
                var line = lines.NewDeliveryDetailRow();
                line.ItemID = Guid.NewGuid();
                line.BillID = note.BillID;
                line.Quantity = i;
                line.UnitPrice = 10m;
                line.Amount = 10m * i;
                lines.AddDeliveryDetailRow(line);
            }
            // Update returns the number of rows it saved, here the two new lines.
            Assert.Equal(2, BllManager.DelDetailBLL.Update(lines));

            var found = BllManager.DelBLL.GetBillByBillNO(note.BillNO);
            Assert.Single(found.Rows);
            Assert.Equal(cust.CustID, Row<DataCollect.DeliveryRow>(found, 0).CustID);
            Assert.Equal(123.45m, Row<DataCollect.DeliveryRow>(found, 0).EntireAmount);
            Assert.Equal(new DateTime(2026, 3, 5), Row<DataCollect.DeliveryRow>(found, 0).DeliveryDate);
            Assert.Contains(Rows<DataCollect.DeliveryRow>(BllManager.DelBLL.GetDeliveriesByStatus(BllStatus.Normal)), r => r.BillID == note.BillID);
            Assert.DoesNotContain(Rows<DataCollect.DeliveryRow>(BllManager.DelBLL.GetDeliveriesByStatus(BllStatus.Canceled)), r => r.BillID == note.BillID);
            // IsNull skips lines with no BillID first, because reading BillID from a typed row
            // that holds DBNull throws.
            var saved = Rows<DataCollect.DeliveryDetailRow>(BllManager.DelDetailBLL.GetDeliveryDetails()).Where(r => !r.IsNull("BillID") && r.BillID == note.BillID).ToList();
            Assert.Equal(30m, saved.Sum(r => r.Amount));
        }

        [Fact]
        public void ProductMaxNumberIsTheHighestSaved()
        {
            var table = new DataCollect.ProductDataTable();
            // The numbers are added out of order. MaxNO must return ZZ0010, which is also the
            // highest by string order because all three have the same width.
            foreach (string no in new[] { "ZZ0002", "ZZ0010", "ZZ0009" })
            {
                var p = table.NewProductRow();
                p.ProdID = Guid.NewGuid();
                p.ProdNO = no;
                p.ProdName = Unique("产品");
                table.AddProductRow(p);
            }
            // Select() with no filter passes every row in the table to Update.
            Assert.Equal(3, BllManager.ProdBLL.Update(table.Select()));
            Assert.Equal("ZZ0010", BllManager.ProdBLL.MaxNO());
        }

        [Fact]
        public void BaseInfoIsReadByType()
        {
            var table = new DataCollect.BaseInfoDataTable();
            string unit = Unique("箱"), color = Unique("红");
            // Rows of two types are saved together, so the read by 单位 must return only its own
            // row.
            foreach (var pair in new[] { Tuple.Create("单位", unit), Tuple.Create("颜色", color) })
            {
                var r = table.NewBaseInfoRow();
                r.BaseInfoID = Guid.NewGuid();
                r.BaseInfoType = pair.Item1;
                r.BaseContent = pair.Item2;
                table.AddBaseInfoRow(r);
            }
            Assert.Equal(2, BllManager.BaseBLL.Update(table.Select()));
            var units = Rows<DataCollect.BaseInfoRow>(BllManager.BaseBLL.GetDataByBaseInfoType("单位"));
            Assert.Contains(units, r => r.BaseContent == unit);
            Assert.DoesNotContain(units, r => r.BaseContent == color);
        }

        [Fact]
        public void UsersAreFoundByNameWithTheirRights()
        {
            // The test database must already hold one user named admin with at least one right,
            // and an unknown name must give an empty table.
            var users = Rows<SysConfig.UsersRow>(SysConfigManager.UsersBLL.GetUserByName("admin"));
            Assert.Single(users);
            var rights = Rows<SysConfig.UserRightRow>(SysConfigManager.RightBLL.GetUserRightByUser(users[0].UserID));
            Assert.NotEmpty(rights);
            Assert.All(rights, r => Assert.Equal(users[0].UserID, r.UserID));
            Assert.Empty(SysConfigManager.UsersBLL.GetUserByName(Unique("nobody")).Rows);
        }
    }
}
